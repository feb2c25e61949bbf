/*
 * Keeps eight cash-rate doubles, og to oo, which the constructor sets once. Ordering is done right
 * here: the typed overload routes through the comparer overload with F#'s default generic
 * comparer, and that overload walks the fields in order and stops at the first difference. Hashing
 * and both equalities go to PackageComparers. The typed route uses AreCashRateLevelsEqual, while
 * the structural route uses IsEqualCashRates.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Comparison;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Package record of a strategy's cash rates, og to oo, in StrategyMetaPkg_v1. The hash and
    /// both equalities go through PackageComparers; the ordering, which no helper covers, is
    /// written here.
    /// </summary>
    [Serializable]
    public sealed class StrategyMetaCashRatesPkg_v1 : IEquatable<StrategyMetaCashRatesPkg_v1>, IStructuralEquatable, IComparable<StrategyMetaCashRatesPkg_v1>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double og;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double oh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double oi;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double oj;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double ok;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double ol;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double om;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double oo;

        public StrategyMetaCashRatesPkg_v1(double og, double oh, double oi, double oj, double ok, double ol, double om, double oo)
        {
            this.og = og;
            this.oh = oh;
            this.oi = oi;
            this.oj = oj;
            this.ok = ok;
            this.ol = ol;
            this.om = om;
            this.oo = oo;
        }
        public Int32 CompareTo(StrategyMetaCashRatesPkg_v1 obj)
        {
            // The same order as the comparer overload, with the default generic comparer.
            return this.CompareTo(obj, LanguagePrimitives.GenericComparer);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not a StrategyMetaCashRatesPkg_v1.
            return this.CompareTo((StrategyMetaCashRatesPkg_v1)obj);
        }
        /// <summary>
        /// The cast throws InvalidCastException for another type. Null ranks below any instance,
        /// and two nulls tie.
        /// </summary>
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            StrategyMetaCashRatesPkg_v1 cashRates = (StrategyMetaCashRatesPkg_v1)obj;
            if (this == null)
                return cashRates == null ? 0 : -1;
            if (cashRates == null)
                return 1;
            // Fields in order og to oo; the first that differs decides. Only a NaN on one side
            // reaches comp.
            double[] values = { this.og, this.oh, this.oi, this.oj, this.ok, this.ol, this.om, this.oo };
            // Both arrays list the fields in the same order, so index i pairs each field with its
            // counterpart.
            double[] others = { cashRates.og, cashRates.oh, cashRates.oi, cashRates.oj, cashRates.ok, cashRates.ol, cashRates.om, cashRates.oo };
            for (int i = 0; i < values.Length; i++)
            {
                double localValue = values[i];
                double second = others[i];
                int index;
                // Example: og 1.0 against 1.0 gives 0 and the loop goes on; oh 0.5 against 0.7
                // gives -1, which is returned at once, and the later fields are never compared.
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
            }
            // Reached only when all eight pairs tie.
            return 0;
        }
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            // Null hashes to 0; otherwise ComputeCashRatesHash works out the value with comp.
            return this == null ? 0 : PackageComparers.ComputeCashRatesHash(comp, this, null);
        }
        public override sealed Int32 GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        public Boolean Equals(Object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            // obj is passed on as it came, with no type or null test here.
            return PackageComparers.IsEqualCashRates(this, obj, null);
        }
        public Boolean Equals(StrategyMetaCashRatesPkg_v1 obj)
        {
            if (this == null)
                return obj == null;
            // A null obj yields false before AreCashRateLevelsEqual runs.
            return obj != null && PackageComparers.AreCashRateLevelsEqual(this, obj, null);
        }
        /// <summary>
        /// Only a non-null StrategyMetaCashRatesPkg_v1 reaches the typed overload, so
        /// AreCashRateLevelsEqual decides, not IsEqualCashRates.
        /// </summary>
        public override sealed Boolean Equals(Object obj)
        {
            StrategyMetaCashRatesPkg_v1 cashRates = obj as StrategyMetaCashRatesPkg_v1;
            return cashRates != null && this.Equals(cashRates);
        }
    }
}
