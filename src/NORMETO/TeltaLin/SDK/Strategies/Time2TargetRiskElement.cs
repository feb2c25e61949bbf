/*
 * Holds one immutable result made of eight values: a start value and date, a drawdown value and
 * date, a realized return, a target date, a last date and a found flag. The constructor sets all
 * of them once, and getter-only properties read them. The class is marked as an F# record, so
 * ToString prints it with F# structured formatting. Ordering compares StartValue first and, unless
 * that result is negative, hands the result on to PackageComparers. Equality checks StartValue
 * inline, counting two NaN values as equal, and hashing defers entirely to PackageComparers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Comparison;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Serializable lets serializers that honor the attribute process the eight storage fields, and
    /// the RecordType flag is what F# reflection reads to treat this class as a record.
    /// </summary>
    [Serializable]
    [CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class Time2TargetRiskElement : IEquatable<Time2TargetRiskElement>, IStructuralEquatable, IComparable<Time2TargetRiskElement>, IComparable, IStructuralComparable
    {


        /// <summary>
        /// This is the backing field for StartValue, hidden from debugger views so only the
        /// property shows there. Because it is internal, code elsewhere in the assembly can still
        /// write it after construction, and the same holds for every storage field below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double StartValueStorage;
        /// <summary>
        /// Index 0 marks StartValue as the first record field, and the indices 0 to 7 on these
        /// properties follow the constructor's parameter order.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public double StartValue
        {
            get
            {
                return this.StartValueStorage;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime StartDateStorage;
        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public DateTime StartDate
        {
            get
            {
                return this.StartDateStorage;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double DrawdownValueStorage;
        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public double DrawdownValue
        {
            get
            {
                return this.DrawdownValueStorage;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime DrawdownDateStorage;
        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public DateTime DrawdownDate
        {
            get
            {
                return this.DrawdownDateStorage;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double RealizedReturnStorage;
        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public double RealizedReturn
        {
            get
            {
                return this.RealizedReturnStorage;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime TargetDateStorage;
        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public DateTime TargetDate
        {
            get
            {
                return this.TargetDateStorage;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime LastDateStorage;
        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public DateTime LastDate
        {
            get
            {
                return this.LastDateStorage;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool FoundStorage;
        /// <summary>
        /// Index 7 makes Found the last of the eight record fields.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public bool Found
        {
            get
            {
                return this.FoundStorage;
            }
        }
        /// <summary>
        /// Each argument is copied into its storage field without checks, so NaN values, default
        /// dates or a LastDate earlier than StartDate are kept exactly as given.
        /// </summary>
        public Time2TargetRiskElement(double startValue, DateTime startDate, double drawdownValue, DateTime drawdownDate, double realizedReturn, DateTime targetDate, DateTime lastDate, bool found)
        {
            this.StartValueStorage = startValue;
            this.StartDateStorage = startDate;
            this.DrawdownValueStorage = drawdownValue;
            this.DrawdownDateStorage = drawdownDate;
            this.RealizedReturnStorage = realizedReturn;
            this.TargetDateStorage = targetDate;
            this.LastDateStorage = lastDate;
            this.FoundStorage = found;
        }
        public override String ToString()
        {
            // The %+A format prints the record with its field names and values in F# structured
            // layout, and a new format object is built on every call.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<Time2TargetRiskElement, String>>(new PrintfFormat<FSharpFunc<Time2TargetRiskElement, String>, Unit, String, String, Time2TargetRiskElement>("%+A")).Invoke(this);
        }
        /// <summary>
        /// A StartValue of 1.0 against 2.0 returns -1 at once. A StartValue of 2.0 against 1.0
        /// gives 1, and 3.0 against 3.0 gives 0, and both of those go on to PackageComparers with
        /// that value. A null argument gives 1.
        /// </summary>
        public Int32 CompareTo(Time2TargetRiskElement obj)
        {
            Int32 num;
            if (this == null)
            {
                num = obj == null ? 0 : -1;
            }
            else if (obj == null)
            {
                num = 1;
            }
            else
            {
                // This comparer is used only in the NaN branch below.
                IComparer genericComparer = LanguagePrimitives.GenericComparer;
                double num4 = this.StartValueStorage;
                double num5 = obj.StartValueStorage;
                int num3;
                if (num4 < num5)
                {
                    num3 = -1;
                }
                else if (num4 > num5)
                {
                    num3 = 1;
                }
                else if (num4 == num5)
                {
                    num3 = 0;
                }
                else
                {
                    // This branch is reached only when at least one StartValue is NaN, because
                    // every ordinary comparison above was false, and the generic comparer then
                    // decides the order.
                    num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer, num4, num5);
                }
                // A negative StartValue result is final. Zero or positive is handed on to
                // PackageComparers.CompareTime2TargetRiskElement together with that result.
                num = num3 < 0 ? num3 : PackageComparers.CompareTime2TargetRiskElement(this, obj, num3, null);
            }
            return num;
        }
        public Int32 CompareTo(Object obj)
        {
            // The cast throws InvalidCastException for an object of another type, while null casts
            // to null, so CompareTo((object)null) returns 1.
            return this.CompareTo((Time2TargetRiskElement)obj);
        }
        /// <summary>
        /// The steps match CompareTo(Time2TargetRiskElement), except that the caller's comparer is
        /// used for NaN StartValues and is passed on to PackageComparers.
        /// </summary>
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            Time2TargetRiskElement time2TargetRiskElement = (Time2TargetRiskElement)obj;
            Int32 num;
            if (this == null)
            {
                num = (time2TargetRiskElement == null) ? 0 : -1;
            }
            else if (time2TargetRiskElement == null)
            {
                num = 1;
            }
            else
            {
                double num2 = this.StartValueStorage;
                double num3 = time2TargetRiskElement.StartValueStorage;
                int num4;
                if (num2 < num3)
                {
                    num4 = -1;
                }
                else if (num2 > num3)
                {
                    num4 = 1;
                }
                else if (num2 == num3)
                {
                    num4 = 0;
                }
                else
                {
                    num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, num2, num3);
                }
                // As in the typed overload, only a negative StartValue result returns directly.
                num = num4 < 0 ? num4 : PackageComparers.CompareTime2TargetRiskElementWithComparer(comp, this, time2TargetRiskElement, num4, null);
            }
            return num;
        }
        /// <summary>
        /// The whole hash comes from PackageComparers using the supplied comparer, and no field is
        /// mixed in here.
        /// </summary>
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            Int32 result;
            if (this == null)
            {
                result = 0;
            }
            else
            {
                result = PackageComparers.HashTime2TargetRiskElementWithComparer(comp, this, null);
            }
            return result;
        }
        public override sealed Int32 GetHashCode()
        {
            // F#'s generic equality comparer is passed, so the plain hash equals the structural
            // hash taken with that comparer.
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// Unlike Equals(Object), this overload does no type check of its own, and obj and the
        /// comparer go straight to PackageComparers.
        /// </summary>
        public Boolean Equals(Object obj, IEqualityComparer comp)
        {
            Boolean result;
            if (this == null)
            {
                result = (obj == null);
            }
            else
            {
                result = PackageComparers.Time2TargetRiskElementEqualsWithComparer(this, obj, comp, null);
            }
            return result;
        }
        public Boolean Equals(Time2TargetRiskElement obj)
        {
            Boolean result;
            if (this == null)
            {
                result = (obj == null);
            }
            else if (obj == null)
            {
                result = false;
            }
            else
            {
                double num = this.StartValueStorage;
                double num2 = obj.StartValueStorage;
                // num != num is true only for NaN. So two records whose StartValue are both NaN
                // count as equal here, where NaN == NaN alone would be false. The remaining fields
                // are then checked by Time2TargetRiskElementEquals.
                result = (((num != num && num2 != num2) || num == num2) && PackageComparers.Time2TargetRiskElementEquals(this, obj, null));
            }
            return result;
        }
        public override sealed Boolean Equals(Object obj)
        {
            // The as operator yields null both for null and for an object of any other type, so
            // both cases return false without reaching the typed Equals.
            Time2TargetRiskElement time2TargetRiskElement = obj as Time2TargetRiskElement;
            Boolean result;
            if (time2TargetRiskElement == null)
            {
                result = false;
            }
            else
            {
                result = this.Equals(time2TargetRiskElement);
            }
            return result;
        }
    }
}
