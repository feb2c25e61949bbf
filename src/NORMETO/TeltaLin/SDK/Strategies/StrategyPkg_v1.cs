/*
 * Keeps one strategy node in eighteen fields that the constructor sets once. Through pl a node can
 * contain further StrategyPkg_v1 nodes, so one value can describe a whole tree. pi settles the
 * order alone only when it ranks this record lower; any other pi result is passed with the pair to
 * a PackageComparers helper. Both equalities test pi and then pj before calling their helper, and
 * a helper computes the whole hash.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using Comparison;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Package record of a strategy, version 1: a tree that holds its parameters, sub-strategies,
    /// dated instrument schedules, group constraints, labels and meta package. It orders and
    /// equates by pi (and pj) first, then hands on to PackageComparers.
    /// </summary>
    [Serializable]
    public sealed class StrategyPkg_v1 : IEquatable<StrategyPkg_v1>, IStructuralEquatable, IComparable<StrategyPkg_v1>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Optional int that leads ordering and equality. Under F# option rules a None sorts before
        /// any Some.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> pi;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string pj;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<Parameters_v1> pk;
        /// <summary>
        /// Optional child strategies of this same type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<StrategyPkg_v1>> pl;
        /// <summary>
        /// Optional list that pairs a DateTime with a list of InstrumentPkg_v1.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<Tuple<DateTime, FSharpList<InstrumentPkg_v1>>>> pm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double pn;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double po;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<int> pp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<GroupConstraint>> pq;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> pr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> ps;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> pt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> pu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> pv;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> pw;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> px;
        /// <summary>
        /// Optional list of (double, int) pairs.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<Tuple<double, int>>> py;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<StrategyMetaPkg_v1> pz;

        /// <summary>
        /// Stores each argument as given with no checks, so pj and any option field may be null.
        /// </summary>
        public StrategyPkg_v1(FSharpOption<int> pi, string pj, FSharpOption<Parameters_v1> pk, FSharpOption<FSharpList<StrategyPkg_v1>> pl, FSharpOption<FSharpList<Tuple<DateTime, FSharpList<InstrumentPkg_v1>>>> pm, double pn, double po, FSharpOption<int> pp, FSharpOption<FSharpList<GroupConstraint>> pq, FSharpOption<string> pr, FSharpOption<string> ps, FSharpOption<string> pt, FSharpOption<string> pu, FSharpOption<string> pv, FSharpOption<string> pw, FSharpOption<string> px, FSharpOption<FSharpList<Tuple<double, int>>> py, FSharpOption<StrategyMetaPkg_v1> pz)
        {
            this.pi = pi;
            this.pj = pj;
            this.pk = pk;
            this.pl = pl;
            this.pm = pm;
            this.pn = pn;
            this.po = po;
            this.pp = pp;
            this.pq = pq;
            this.pr = pr;
            this.ps = ps;
            this.pt = pt;
            this.pu = pu;
            this.pv = pv;
            this.pw = pw;
            this.px = px;
            this.py = py;
            this.pz = pz;
        }
        /// <summary>
        /// Example: pi None against Some 3 gives a negative num, which is returned at once. Some 5
        /// against Some 3, or equal pi values, reach CompareStrategyDetails with num, and its
        /// return is the final result.
        /// </summary>
        public Int32 CompareTo(StrategyPkg_v1 obj)
        {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj == null)
                return 1;
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, this.pi, obj.pi);
            // A negative pi result is final; zero or positive goes on with it to the helper.
            return num < 0 ? num : PackageComparers.CompareStrategyDetails(this, obj, num, null);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not a StrategyPkg_v1.
            return this.CompareTo((StrategyPkg_v1)obj);
        }
        /// <summary>
        /// Same steps as the typed overload, with comp used for pi and for the helper. The cast
        /// throws InvalidCastException for another type.
        /// </summary>
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            StrategyPkg_v1 strategyPkg = (StrategyPkg_v1)obj;
            if (this == null)
                return strategyPkg == null ? 0 : -1;
            if (strategyPkg == null)
                return 1;
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, this.pi, strategyPkg.pi);
            return num < 0 ? num : PackageComparers.CompareStrategyDetailsWithComparer(comp, this, strategyPkg, num, null);
        }
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            // Null hashes to 0; otherwise HashStrategyPkgWithComparer gives the whole hash using
            // comp.
            return this == null ? 0 : PackageComparers.HashStrategyPkgWithComparer(comp, this, null);
        }
        public override sealed Int32 GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// pi is matched with comp and pj with the ordinal String.Equals, under which two nulls
        /// match. The &amp;&amp; chain stops at the first mismatch, so the helper only runs when pi
        /// and pj both match.
        /// </summary>
        public Boolean Equals(Object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            StrategyPkg_v1 that = obj as StrategyPkg_v1;
            return that != null
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, this.pi, that.pi)
                && String.Equals(this.pj, that.pj)
                && PackageComparers.StrategyPkgEqualsWithComparer(this, that, comp, null);
        }
        /// <summary>
        /// Same chain as the comparer overload, but F# ER equality matches pi and StrategyPkgEquals
        /// does the rest.
        /// </summary>
        public Boolean Equals(StrategyPkg_v1 obj)
        {
            if (this == null)
                return obj == null;
            return obj != null
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(this.pi, obj.pi)
                && String.Equals(this.pj, obj.pj)
                && PackageComparers.StrategyPkgEquals(this, obj, null);
        }
        /// <summary>
        /// A non-StrategyPkg_v1 obj, null included, yields false; otherwise the typed overload
        /// decides.
        /// </summary>
        public override sealed Boolean Equals(Object obj)
        {
            StrategyPkg_v1 strategyPkg = obj as StrategyPkg_v1;
            return strategyPkg != null && this.Equals(strategyPkg);
        }
    }
}
