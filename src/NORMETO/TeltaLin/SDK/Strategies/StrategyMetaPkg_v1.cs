using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Package record of a strategy's meta data, StrategyPkg_v1's optional pz: its cash rates,
    /// then its risk figures. No helper covers it, so every member is written here, each part
    /// handed to that part's own record.
    /// </summary>
    [Serializable]
    public sealed class StrategyMetaPkg_v1 : IEquatable<StrategyMetaPkg_v1>, IStructuralEquatable, IComparable<StrategyMetaPkg_v1>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal StrategyMetaCashRatesPkg_v1 cashRates;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal StrategyMetaRiskPkg_v1 risk;

        public StrategyMetaPkg_v1(StrategyMetaCashRatesPkg_v1 cashRates, StrategyMetaRiskPkg_v1 risk)
        {
            this.cashRates = cashRates;
            this.risk = risk;
        }
        public Int32 CompareTo(StrategyMetaPkg_v1 obj)
        {
            // The same order as the comparer overload, with the default generic comparer.
            return this.CompareTo(obj, LanguagePrimitives.GenericComparer);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not a StrategyMetaPkg_v1.
            return this.CompareTo((StrategyMetaPkg_v1)obj);
        }
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            StrategyMetaPkg_v1 meta = (StrategyMetaPkg_v1)obj;
            if (this == null)
                return meta == null ? 0 : -1;
            if (meta == null)
                return 1;
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<StrategyMetaCashRatesPkg_v1>(comp, this.cashRates, meta.cashRates);
            if (num < 0)
                return num;
            if (num > 0)
                return num;
            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<StrategyMetaRiskPkg_v1>(comp, this.risk, meta.risk);
        }
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<StrategyMetaRiskPkg_v1>(comp, this.risk) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<StrategyMetaCashRatesPkg_v1>(comp, this.cashRates) + ((hash << 6) + (hash >> 2)));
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
            StrategyMetaPkg_v1 that = obj as StrategyMetaPkg_v1;
            return that != null
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<StrategyMetaCashRatesPkg_v1>(comp, this.cashRates, that.cashRates)
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<StrategyMetaRiskPkg_v1>(comp, this.risk, that.risk);
        }
        public Boolean Equals(StrategyMetaPkg_v1 obj)
        {
            if (this == null)
                return obj == null;
            // Each part's own Equals(T), so two NaNs in the same field of a part count as equal.
            return obj != null && Object.Equals(this.cashRates, obj.cashRates) && Object.Equals(this.risk, obj.risk);
        }
        public override sealed Boolean Equals(Object obj)
        {
            StrategyMetaPkg_v1 meta = obj as StrategyMetaPkg_v1;
            return meta != null && this.Equals(meta);
        }
    }
}
