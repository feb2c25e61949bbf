/*
 * Keeps one master package as nine fields that the constructor sets once, and gives it ordering,
 * equality and hashing. Ordering ranks by qb first, using the default or the supplied comparer,
 * and passes a tie on qb to a PackageComparers helper. Only the typed Equals checks qb itself; the
 * comparer Equals leaves the whole match to its helper. The hash mixes all nine fields right here,
 * from qj back to qb, so it does not depend on the helpers. GetHashCode() and CompareTo(Object) do
 * no work of their own: they route to the comparer and typed overloads.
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
    /// Package record of a master package, version 1, with its optional list of instructions. It
    /// orders by qb first, then hands on to PackageComparers; the hash is written here.
    /// </summary>
    [Serializable]
    public sealed class MasterPkg_v1 : IEquatable<MasterPkg_v1>, IStructuralEquatable, IComparable<MasterPkg_v1>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// Optional text that decides the order first. Under F# option rules a None here sorts
        /// before any Some.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> qb;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal DateTime qc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double qd;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool qe;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool qf;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string qg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> qh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> qi;
        /// <summary>
        /// Optional list of InstructionPkg. The hash folds it in first, before any other field.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<FSharpList<InstructionPkg>> qj;

        /// <summary>
        /// Stores each argument as given with no checks, so a null qg or a null option is kept as
        /// it is.
        /// </summary>
        public MasterPkg_v1(FSharpOption<string> qb, DateTime qc, double qd, bool qe, bool qf, string qg, FSharpOption<string> qh, FSharpOption<double> qi, FSharpOption<FSharpList<InstructionPkg>> qj)
        {
            this.qb = qb;
            this.qc = qc;
            this.qd = qd;
            this.qe = qe;
            this.qf = qf;
            this.qg = qg;
            this.qh = qh;
            this.qi = qi;
            this.qj = qj;
        }
        /// <summary>
        /// Null ranks below any instance and two nulls tie. Otherwise qb decides under the default
        /// F# generic comparer. Example: Some "B" against Some "C" returns a negative number and
        /// CompareMasterPkg never runs; only a tie on qb reaches it.
        /// </summary>
        public Int32 CompareTo(MasterPkg_v1 obj)
        {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj == null)
                return 1;
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.qb, obj.qb);
            if (num < 0)
                return num;
            if (num > 0)
                return num;
            return PackageComparers.CompareMasterPkg(this, obj, null);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not a MasterPkg_v1.
            return this.CompareTo((MasterPkg_v1)obj);
        }
        /// <summary>
        /// Takes the same steps as the typed overload, but qb and the helper both use comp. The
        /// cast throws InvalidCastException for another type, and a null obj makes this instance
        /// rank higher (returns 1).
        /// </summary>
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            MasterPkg_v1 masterPkg = (MasterPkg_v1)obj;
            if (this == null)
                return masterPkg == null ? 0 : -1;
            if (masterPkg == null)
                return 1;
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.qb, masterPkg.qb);
            if (num < 0)
                return num;
            if (num > 0)
                return num;
            return PackageComparers.CompareMasterPkgWithComparer(comp, this, masterPkg, null);
        }
        /// <summary>
        /// Starts at zero and folds the fields from qj back to qb. Each step adds the field's hash
        /// to the old hash shifted left 6 plus the old hash shifted right 2, then adds the fixed
        /// constant. Example: if qj hashes to 5, the first step gives -1640531527 + 5 =
        /// -1640531522, because the old hash is still 0.
        /// </summary>
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            int hash = 0;
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<InstructionPkg>>>(comp, this.qj) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<double>>(comp, this.qi) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.qh) + ((hash << 6) + (hash >> 2)));
            // qg is a plain string, not read through comp: null counts as 0 and any other value
            // uses string.GetHashCode.
            hash = -1640531527 + ((this.qg == null ? 0 : this.qg.GetHashCode()) + ((hash << 6) + (hash >> 2)));
            // Booleans enter as 1 for true and 0 for false.
            hash = -1640531527 + ((this.qf ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((this.qe ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.qd) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, this.qc) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, this.qb) + ((hash << 6) + (hash >> 2)));
            return hash;
        }
        public override sealed Int32 GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        /// <summary>
        /// A null obj or another type yields false. Nothing is compared here;
        /// MasterPkgEqualsWithComparer decides the match with comp.
        /// </summary>
        public Boolean Equals(Object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            MasterPkg_v1 that = obj as MasterPkg_v1;
            return that != null && PackageComparers.MasterPkgEqualsWithComparer(this, that, comp, null);
        }
        /// <summary>
        /// qb is compared first with F# ER equality, and the &amp;&amp; stops at a mismatch, so
        /// MasterPkgEquals only sees records whose qb already match.
        /// </summary>
        public Boolean Equals(MasterPkg_v1 obj)
        {
            if (this == null)
                return obj == null;
            return obj != null
                && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(this.qb, obj.qb)
                && PackageComparers.MasterPkgEquals(this, obj, null);
        }
        /// <summary>
        /// Any object that is not a MasterPkg_v1, null included, yields false before the typed
        /// overload runs.
        /// </summary>
        public override sealed Boolean Equals(Object obj)
        {
            MasterPkg_v1 masterPkg = obj as MasterPkg_v1;
            return masterPkg != null && this.Equals(masterPkg);
        }
    }
}
