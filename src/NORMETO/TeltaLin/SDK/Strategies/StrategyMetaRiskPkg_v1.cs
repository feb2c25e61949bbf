/*
 * Keeps four risk doubles, ow to oz, which the constructor sets once. Both orderings compare ow
 * right here with <, > and ==, use a comparer only when none of them holds, and pass a tie to
 * PackageComparers for the rest. The hash folds oz, oy, ox and ow in that order through comp. The
 * typed Equals goes to AreRiskMetricsEqual, and Equals(Object) reaches the same helper through it.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Comparison;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Package record of a strategy's risk figures, ow to oz, in StrategyMetaPkg_v1. It orders by
    /// ow, then hands ox to oz to PackageComparers; Equals(StrategyMetaRiskPkg_v1) goes there too.
    /// The hash and the comparer equality are written here.
    /// </summary>
    [Serializable]
    public sealed class StrategyMetaRiskPkg_v1 : IEquatable<StrategyMetaRiskPkg_v1>, IStructuralEquatable, IComparable<StrategyMetaRiskPkg_v1>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double ow;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double ox;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double oy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double oz;

        public StrategyMetaRiskPkg_v1(double ow, double ox, double oy, double oz)
        {
            this.ow = ow;
            this.ox = ox;
            this.oy = oy;
            this.oz = oz;
        }
        /// <summary>
        /// Null ranks below any instance and two nulls tie.
        /// </summary>
        public Int32 CompareTo(StrategyMetaRiskPkg_v1 obj)
        {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj == null)
                return 1;
            double localValue = this.ow;
            double second = obj.ow;
            int index;
            // Example: ow 0.1 against 0.2 gives -1 and the helper is skipped, while equal ow
            // values fall through to CompareRiskMetrics. A NaN in ow on either side makes all
            // three tests false, and then the generic comparer decides.
            if (localValue < second)
                index = -1;
            else if (localValue > second)
                index = 1;
            else if (localValue == second)
                index = 0;
            else
                index = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(LanguagePrimitives.GenericComparer, localValue, second);
            if (index < 0)
                return index;
            if (index > 0)
                return index;
            return PackageComparers.CompareRiskMetrics(this, obj, null);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not a StrategyMetaRiskPkg_v1.
            return this.CompareTo((StrategyMetaRiskPkg_v1)obj);
        }
        /// <summary>
        /// Same steps as the typed overload, but comp settles a NaN in ow and goes on to the
        /// helper. The cast throws InvalidCastException for another type.
        /// </summary>
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            StrategyMetaRiskPkg_v1 risk = (StrategyMetaRiskPkg_v1)obj;
            if (this == null)
                return risk == null ? 0 : -1;
            if (risk == null)
                return 1;
            double localValue = this.ow;
            double second = risk.ow;
            int index;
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
            return PackageComparers.CompareRiskMetricsWithComparer(comp, this, risk, null);
        }
        /// <summary>
        /// Example: if oz hashes to 0, the first step leaves -1640531527. Each later step adds the
        /// next field's hash to that value shifted left 6 plus shifted right 2, then adds the
        /// constant.
        /// </summary>
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.oz) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.oy) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.ox) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.ow) + ((hash << 6) + (hash >> 2)));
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
            // Plain ==: a NaN never matches here, unlike AreRiskMetricsEqual.
            StrategyMetaRiskPkg_v1 that = obj as StrategyMetaRiskPkg_v1;
            // A null obj or another type yields false at the as test.
            return that != null && this.ow == that.ow && this.ox == that.ox && this.oy == that.oy && this.oz == that.oz;
        }
        public Boolean Equals(StrategyMetaRiskPkg_v1 obj)
        {
            if (this == null)
                return obj == null;
            return obj != null && PackageComparers.AreRiskMetricsEqual(this, obj, null);
        }
        /// <summary>
        /// A non-null match goes to the typed overload and so to AreRiskMetricsEqual.
        /// </summary>
        public override sealed Boolean Equals(Object obj)
        {
            StrategyMetaRiskPkg_v1 risk = obj as StrategyMetaRiskPkg_v1;
            return risk != null && this.Equals(risk);
        }
    }
}
