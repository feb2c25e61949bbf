/*
 * Holds an instrument record with the same three fields as InstrumentPkg_v06, ql, qm and qn, but
 * does all its ordering inline rather than through a helper. The typed CompareTo forwards to the
 * comparer overload with the default generic comparer, so both orders agree: ql, then qm, then qn,
 * with the first non-zero result returned. Hashing and the two equality rules match
 * InstrumentPkg_v06 field for field. The two types never compare or equate to each other, since
 * each cast or type test accepts only its own type.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Package record of an instrument, version 1, the element of StrategyPkg_v1's dated
    /// instrument schedules. It has the fields and rules of InstrumentPkg_v06: ql, qm, then qn.
    /// No helper covers it, so every member is written here.
    /// </summary>
    [Serializable]
    public sealed class InstrumentPkg_v1 : IEquatable<InstrumentPkg_v1>, IStructuralEquatable, IComparable<InstrumentPkg_v1>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double ql;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double qm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<int>> qn;

        public InstrumentPkg_v1(double ql, double qm, FSharpOption<FSharpList<int>> qn)
        {
            this.ql = ql;
            this.qm = qm;
            this.qn = qn;
        }
        /// <summary>
        /// A null obj is handled by the comparer overload, which ranks it below this one.
        /// </summary>
        public Int32 CompareTo(InstrumentPkg_v1 obj)
        {
            // The same order as the comparer overload, with the default generic comparer.
            return this.CompareTo(obj, LanguagePrimitives.GenericComparer);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not an InstrumentPkg_v1.
            return this.CompareTo((InstrumentPkg_v1)obj);
        }
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            // A null obj survives the cast; another type throws InvalidCastException.
            InstrumentPkg_v1 instrumentPkg = (InstrumentPkg_v1)obj;
            if (this == null)
                return instrumentPkg == null ? 0 : -1;
            if (instrumentPkg == null)
                return 1;
            // For ql 1.0 against 2.0 the first test gives -1 and the method returns; for 1.0
            // against 1.0 the result is 0 and qm decides.
            double localValue = this.ql;
            double second = instrumentPkg.ql;
            int index;
            // Only a NaN on one side reaches comp.
            if (localValue < second)
                index = -1;
            else if (localValue > second)
                index = 1;
            else if (localValue == second)
                index = 0;
            else
                index = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, localValue, second);
            if (index < 0)
                return index;
            if (index > 0)
                return index;
            // qm is reached only when ql tied, and it follows the same three-test pattern with
            // comp as the NaN fallback.
            localValue = this.qm;
            second = instrumentPkg.qm;
            if (localValue < second)
                index = -1;
            else if (localValue > second)
                index = 1;
            else if (localValue == second)
                index = 0;
            else
                index = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, localValue, second);
            if (index < 0)
                return index;
            if (index > 0)
                return index;
            // With both doubles tied, qn alone decides: under F# comparison None orders before
            // Some, and two lists compare element by element, with a shorter prefix first.
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<int>>>(comp, this.qn, instrumentPkg.qn);
        }
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            int hash = 0;
            // The fold and field order are the same as in InstrumentPkg_v06, qn first and ql last,
            // so under the same comparer records with equal fields hash alike across the two
            // types.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<int>>>(comp, this.qn) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.qm) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.ql) + ((hash << 6) + (hash >> 2)));
            return hash;
        }
        public override sealed Int32 GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        public Boolean Equals(Object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            // Plain == on ql and qm: a NaN never matches here.
            InstrumentPkg_v1 that = obj as InstrumentPkg_v1;
            // Unlike the typed overload, a NaN in ql or qm makes even a record compared with
            // itself unequal here.
            return that != null && this.ql == that.ql && this.qm == that.qm
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<int>>>(comp, this.qn, that.qn);
        }
        /// <summary>
        /// x != x is true only for NaN, so each pair passes when both values are NaN or both are
        /// equal.
        /// </summary>
        public Boolean Equals(InstrumentPkg_v1 obj)
        {
            if (this == null)
                return obj == null;
            // Two NaNs in the same number field count as equal here.
            return obj != null
                && ((this.ql != this.ql && obj.ql != obj.ql) || this.ql == obj.ql)
                && ((this.qm != this.qm && obj.qm != obj.qm) || this.qm == obj.qm)
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpList<int>>>(this.qn, obj.qn);
        }
        public override sealed Boolean Equals(Object obj)
        {
            // Anything not an InstrumentPkg_v1, null or an InstrumentPkg_v06 included, gives
            // false.
            InstrumentPkg_v1 instrumentPkg = obj as InstrumentPkg_v1;
            return instrumentPkg != null && this.Equals(instrumentPkg);
        }
    }
}
