/*
 * Holds one portfolio strategy's descriptor as an immutable record: an integer ID, a code string
 * and eight strings that name functions. The constructor sets every field once, and read-only
 * properties expose them. Ordering and equality test the ID here first, then hand both records to
 * StrategyMetaOperations helpers for the rest. Hashing is delegated entirely to that class, and
 * ToString renders the record through F# structured formatting.
 */
namespace NORMETO.TeltaLin.SDK.Strategies
{
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.FSharp.Collections;
    using Microsoft.FSharp.Core;
    using System.Collections;
    using System.Collections.Generic;
    using System.Diagnostics;
    using Comparison;

    /// <summary>
    /// The RecordType mapping lets F# code and F# reflection treat this class as a record, and
    /// Serializable allows its fields to be serialized.
    /// </summary>
    [Serializable, CompilationMapping(SourceConstructFlags.RecordType)]
    public sealed class PortfolioStrategyMeta : IEquatable<PortfolioStrategyMeta>, IStructuralEquatable, IComparable<PortfolioStrategyMeta>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The backing fields are hidden from debugger views, so only the public properties appear
        /// there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int strategyId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string strategyCode;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string exposureFunction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string riskFunction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string informationRatioFunction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string weightFilterFunction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string instrumentFilterFunction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string indicatorCalculationFunction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string rateCompoundingFunction;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string analyseFunction;

        /// <summary>
        /// Field indices 0 to 9 give the record's field order for F# reflection, and they match the
        /// order of the constructor's parameters.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.Field, 0)]
        public int ID
        {
            get
            {
                return this.strategyId;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 1)]
        public string Code
        {
            get
            {
                return this.strategyCode;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 2)]
        public string ExposureFunctionName
        {
            get
            {
                return this.exposureFunction;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 3)]
        public string RiskFunctionName
        {
            get
            {
                return this.riskFunction;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 4)]
        public string InformationRatioFunctionName
        {
            get
            {
                return this.informationRatioFunction;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 5)]
        public string WeightFilterFunctionName
        {
            get
            {
                return this.weightFilterFunction;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 6)]
        public string InstrumentFilterFunctionName
        {
            get
            {
                return this.instrumentFilterFunction;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 7)]
        public string IndicatorCalculationFunctionName
        {
            get
            {
                return this.indicatorCalculationFunction;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 8)]
        public string RateCompoundingFunctionName
        {
            get
            {
                return this.rateCompoundingFunction;
            }
        }

        [CompilationMapping(SourceConstructFlags.Field, 9)]
        public string AnalyseFunctionName
        {
            get
            {
                return this.analyseFunction;
            }
        }

        /// <summary>
        /// Each argument is stored as given, with no null or range checks, so any code or function
        /// name may be null.
        /// </summary>
        public PortfolioStrategyMeta(int iD, string code, string exposureFunctionName, string riskFunctionName, string informationRatioFunctionName, string weightFilterFunctionName, string instrumentFilterFunctionName, string indicatorCalculationFunctionName, string rateCompoundingFunctionName, string analyseFunctionName)
        {
            this.strategyId = iD;
            this.strategyCode = code;
            this.exposureFunction = exposureFunctionName;
            this.riskFunction = riskFunctionName;
            this.informationRatioFunction = informationRatioFunctionName;
            this.weightFilterFunction = weightFilterFunctionName;
            this.instrumentFilterFunction = instrumentFilterFunctionName;
            this.indicatorCalculationFunction = indicatorCalculationFunctionName;
            this.rateCompoundingFunction = rateCompoundingFunctionName;
            this.analyseFunction = analyseFunctionName;
        }

        public override string ToString()
        {
            // The %+A format prints the record in F#'s structured layout, with each field name and
            // value. A format function is built and then invoked on this instance.
            return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<PortfolioStrategyMeta, string>>(new PrintfFormat<FSharpFunc<PortfolioStrategyMeta, string>, Unit, string, string, PortfolioStrategyMeta>("%+A")).Invoke(this);
        }

        /// <summary>
        /// Orders by strategyId first: for IDs 3 and 7, num is -1 and is returned at once. A zero
        /// or positive num, such as 1 for IDs 7 and 3, is not returned here. It is passed with both
        /// records to CompareRemaining, which produces the final result. A null argument makes this
        /// instance sort after it, returning 1.
        /// </summary>
        public int CompareTo(PortfolioStrategyMeta obj)
        {
            if (this != null)
            {
                if (obj != null)
                {
                    int num2 = this.strategyId;
                    int num3 = obj.strategyId;
                    int num = (num2 < num3) ? -1 : ((num2 > num3) ? 1 : 0);
                    if (num < 0)
                    {
                        return num;
                    }
                    return StrategyMetaOperations.CompareRemaining(this, obj, num, null);
                }
                return 1;
            }
            if (obj != null)
            {
                return -1;
            }
            return 0;
        }

        public int CompareTo(object obj)
        {
            // A null argument stays null through the cast and yields 1. An object of any other
            // type makes the cast throw InvalidCastException.
            return this.CompareTo((PortfolioStrategyMeta) obj);
        }

        /// <summary>
        /// Uses the same ID-first order as the typed CompareTo, but the rest of the comparison goes
        /// to CompareRemainingWith. The supplied comparer is not forwarded; null is passed instead.
        /// </summary>
        public int CompareTo(object obj, IComparer comp)
        {
            // This cast throws for objects of another type, whereas Equals(object,
            // IEqualityComparer) returns false for them.
            PortfolioStrategyMeta portfolioStrategyMeta = (PortfolioStrategyMeta) obj;
            if (this != null)
            {
                if (portfolioStrategyMeta != null)
                {
                    int num2 = this.strategyId;
                    int num3 = portfolioStrategyMeta.strategyId;
                    int num = (num2 < num3) ? -1 : ((num2 > num3) ? 1 : 0);
                    if (num < 0)
                    {
                        return num;
                    }
                    return StrategyMetaOperations.CompareRemainingWith(this, portfolioStrategyMeta, num, null);
                }
                return 1;
            }
            if (portfolioStrategyMeta != null)
            {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The comparer argument is not used. HashFields receives this record and null, so both
        /// GetHashCode overloads return the same value for a given record.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp)
        {
            if (this != null)
            {
                return StrategyMetaOperations.HashFields(this, null);
            }
            return 0;
        }

        public sealed override int GetHashCode()
        {
            // Routes the standard hash through the comparer overload so both paths share one
            // computation.
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// Returns false for null or for any object that is not a PortfolioStrategyMeta. Otherwise,
        /// differing IDs give false at once, and equal IDs defer to EqualsRemainingWith. As with
        /// hashing, null is passed in place of the supplied comparer.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp)
        {
            if (this != null)
            {
                PortfolioStrategyMeta meta = obj as PortfolioStrategyMeta;
                if (meta != null)
                {
                    if (this.strategyId == meta.strategyId)
                    {
                        return StrategyMetaOperations.EqualsRemainingWith(this, meta, null);
                    }
                    return false;
                }
                return false;
            }
            return (obj == null);
        }

        public bool Equals(PortfolioStrategyMeta obj)
        {
            // This typed overload does not compare the ID itself. EqualsFields receives both
            // records and decides equality from them.
            return ((this == null) ? (obj == null) : ((obj != null) && StrategyMetaOperations.EqualsFields(this, obj, null)));
        }

        public sealed override bool Equals(object obj)
        {
            // The as cast turns null and objects of other types into false without throwing, and
            // then reuses the typed Equals for real records.
            PortfolioStrategyMeta objA = obj as PortfolioStrategyMeta;
            return ((objA != null) && this.Equals(objA));
        }
    }
}
