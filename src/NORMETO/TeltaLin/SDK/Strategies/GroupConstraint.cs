/*
 * Holds one group constraint record of an int ml and two doubles mm and mn. Both CompareTo
 * overloads rank a null argument below this one and pass non-null pairs to
 * PackageComparers.CompareGroupConstraints, with or without the caller's comparer. Hashes fold mn,
 * then mm, then ml. Equality has two NaN rules: the comparer overload uses plain ==, while
 * Equals(GroupConstraint) and Equals(Object) treat two NaNs in one field as equal.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Comparison;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Package record of one group constraint in StrategyPkg_v1: ml, then the numbers mm and mn.
    /// Ordering goes through PackageComparers; hash and equality are written here.
    /// </summary>
    [Serializable]
    public sealed class GroupConstraint : IEquatable<GroupConstraint>, IStructuralEquatable, IComparable<GroupConstraint>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int ml;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double mm;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double mn;

        public GroupConstraint(int ml, double mm, double mn)
        {
            this.ml = ml;
            this.mm = mm;
            this.mn = mn;
        }
        public Int32 CompareTo(GroupConstraint obj)
        {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj == null)
                return 1;
            return PackageComparers.CompareGroupConstraints(this, obj, null);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not a GroupConstraint.
            return this.CompareTo((GroupConstraint)obj);
        }
        /// <summary>
        /// The cast lets a null obj through, and it then ranks below this one; any other type
        /// throws InvalidCastException.
        /// </summary>
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            GroupConstraint groupConstraint = (GroupConstraint)obj;
            if (this == null)
                return groupConstraint == null ? 0 : -1;
            if (groupConstraint == null)
                return 1;
            return PackageComparers.CompareGroupConstraints(comp, this, groupConstraint, null);
        }
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            int hash = 0;
            // Starting from 0 with mn's hash H, this step gives -1640531527 + H; each later step
            // adds the next field's hash to the running value shifted left 6 plus the running
            // value shifted right 2, wrapping on overflow in an unchecked context.
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.mn) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.mm) + ((hash << 6) + (hash >> 2)));
            // ml is an int, so it joins the fold as its own value with no hash call.
            hash = -1640531527 + (this.ml + ((hash << 6) + (hash >> 2)));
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
            // Plain == on the numbers: a NaN never matches here.
            GroupConstraint that = obj as GroupConstraint;
            return that != null && this.ml == that.ml && this.mm == that.mm && this.mn == that.mn;
        }
        /// <summary>
        /// x != x holds only for NaN, so each number test passes when both sides are NaN or both
        /// compare equal.
        /// </summary>
        public Boolean Equals(GroupConstraint obj)
        {
            if (this == null)
                return obj == null;
            // Two NaNs in the same number field count as equal here.
            return obj != null && this.ml == obj.ml
                && ((this.mm != this.mm && obj.mm != obj.mm) || this.mm == obj.mm)
                && ((this.mn != this.mn && obj.mn != obj.mn) || this.mn == obj.mn);
        }
        public override sealed Boolean Equals(Object obj)
        {
            // Anything not a GroupConstraint, null included, gives false; a match goes to the
            // typed Equals and its NaN rule.
            GroupConstraint groupConstraint = obj as GroupConstraint;
            return groupConstraint != null && this.Equals(groupConstraint);
        }
    }
}
