/*
 * Keeps the nine v1 parameters of a strategy, which the constructor sets once. Every non-null
 * ordering request, with or without a comparer, ends in the same CompareParameterV1Extended call,
 * so a supplied comp never changes the result. The hash folds the fields from ne back to mw. The
 * two equalities differ only on NaN: the comparer one uses plain ==, while the typed one also
 * accepts a NaN in the same field on both sides.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Comparison;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Package record of the v1 strategy parameters, StrategyPkg_v1's optional pk. Both orderings
    /// go through PackageComparers.CompareParameterV1Extended, which has no comparer overload;
    /// hash and equality are written here.
    /// </summary>
    [Serializable]
    public sealed class Parameters_v1 : IEquatable<Parameters_v1>, IStructuralEquatable, IComparable<Parameters_v1>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// One of the three doubles, with nd and ne, that the typed Equals treats as matching when
        /// both sides hold NaN.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double mw;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int mx;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool my;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool mz;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int na;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool nb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int nc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double nd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double ne;

        /// <summary>
        /// Stores each argument as given, with no checks.
        /// </summary>
        public Parameters_v1(double mw, int mx, bool my, bool mz, int na, bool nb, int nc, double nd, double ne)
        {
            this.mw = mw;
            this.mx = mx;
            this.my = my;
            this.mz = mz;
            this.na = na;
            this.nb = nb;
            this.nc = nc;
            this.nd = nd;
            this.ne = ne;
        }
        /// <summary>
        /// Null ranks below any instance and two nulls tie. Otherwise the helper alone decides.
        /// </summary>
        public Int32 CompareTo(Parameters_v1 obj)
        {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj == null)
                return 1;
            return PackageComparers.CompareParameterV1Extended(this, obj, null);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not a Parameters_v1.
            return this.CompareTo((Parameters_v1)obj);
        }
        /// <summary>
        /// The cast throws InvalidCastException for another type. comp is accepted, but the call
        /// below is the same one the typed overload makes.
        /// </summary>
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            Parameters_v1 parameters = (Parameters_v1)obj;
            if (this == null)
                return parameters == null ? 0 : -1;
            if (parameters == null)
                return 1;
            return PackageComparers.CompareParameterV1Extended(this, parameters, null);
        }
        /// <summary>
        /// Folds ne, nd, nc, nb, na, mz, my, mx and mw in that order. Doubles go through comp, ints
        /// enter as their value and booleans as 1 or 0. Example: if ne hashes to 0, the first step
        /// leaves exactly -1640531527.
        /// </summary>
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.ne) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.nd) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (this.nc + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((this.nb ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (this.na + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((this.mz ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((this.my ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (this.mx + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.mw) + ((hash << 6) + (hash >> 2)));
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
            // Plain == on mw, nd and ne: a NaN never matches here.
            Parameters_v1 that = obj as Parameters_v1;
            // A null obj or another type yields false at the as test.
            return that != null && this.mw == that.mw && this.mx == that.mx && this.my == that.my
                && this.mz == that.mz && this.na == that.na && this.nb == that.nb && this.nc == that.nc
                && this.nd == that.nd && this.ne == that.ne;
        }
        /// <summary>
        /// Example: with mw NaN on both sides, the first clause of its test passes. With NaN
        /// against 1.0, both clauses fail, so the records count as different.
        /// </summary>
        public Boolean Equals(Parameters_v1 obj)
        {
            if (this == null)
                return obj == null;
            // Two NaNs in the same number field count as equal here.
            return obj != null
                && ((this.mw != this.mw && obj.mw != obj.mw) || this.mw == obj.mw)
                && this.mx == obj.mx && this.my == obj.my && this.mz == obj.mz
                && this.na == obj.na && this.nb == obj.nb && this.nc == obj.nc
                && ((this.nd != this.nd && obj.nd != obj.nd) || this.nd == obj.nd)
                && ((this.ne != this.ne && obj.ne != obj.ne) || this.ne == obj.ne);
        }
        /// <summary>
        /// A non-Parameters_v1 obj, null included, yields false; otherwise the typed overload
        /// decides with its NaN rule.
        /// </summary>
        public override sealed Boolean Equals(Object obj)
        {
            Parameters_v1 parameters = obj as Parameters_v1;
            return parameters != null && this.Equals(parameters);
        }
    }
}
