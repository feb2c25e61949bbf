/*
 * Keeps seven strategy parameters that the constructor sets once and supplies what the comparison
 * interfaces need. Both CompareTo overloads send every non-null pair straight to
 * CompareParameters; the comparer overload also passes comp along. The hash folds the fields in
 * reverse order, mu first and mo last. The comparer equality tests all seven fields inline, while
 * the typed one passes them to ParametersEquals, so the two can disagree on NaN.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Comparison;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Package record of a strategy's parameters: the numbers mo and mp, the count mq, the flags
    /// mr and ms, the count mt and the flag mu. Ordering and Equals(Parameters) go through
    /// PackageComparers; the hash and the comparer equality are written here.
    /// </summary>
    [Serializable]
    public sealed class Parameters : IEquatable<Parameters>, IStructuralEquatable, IComparable<Parameters>, IComparable, IStructuralComparable
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double mo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal double mp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int mq;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool mr;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool ms;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal int mt;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal bool mu;

        /// <summary>
        /// Stores each argument as given; no range or sign is checked.
        /// </summary>
        public Parameters(double mo, double mp, int mq, bool mr, bool ms, int mt, bool mu)
        {
            this.mo = mo;
            this.mp = mp;
            this.mq = mq;
            this.mr = mr;
            this.ms = ms;
            this.mt = mt;
            this.mu = mu;
        }
        /// <summary>
        /// Null ranks below any instance and two nulls tie. No field is read here, so the whole
        /// order comes from CompareParameters.
        /// </summary>
        public Int32 CompareTo(Parameters obj)
        {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj == null)
                return 1;
            return PackageComparers.CompareParameters(this, obj, null);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not a Parameters.
            return this.CompareTo((Parameters)obj);
        }
        /// <summary>
        /// The cast throws InvalidCastException for another type. A null obj makes this instance
        /// rank higher.
        /// </summary>
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            Parameters parameters = (Parameters)obj;
            if (this == null)
                return parameters == null ? 0 : -1;
            if (parameters == null)
                return 1;
            return PackageComparers.CompareParameters(comp, this, parameters, null);
        }
        /// <summary>
        /// Folds mu, mt, ms, mr, mq, mp and mo in that order. Ints enter as their own value,
        /// booleans as 1 or 0, and doubles through comp. Example: with mu true, the first step
        /// gives -1640531527 + 1 = -1640531526.
        /// </summary>
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            if (this == null)
                return 0;
            int hash = 0;
            hash = -1640531527 + ((this.mu ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (this.mt + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((this.ms ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + ((this.mr ? 1 : 0) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (this.mq + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.mp) + ((hash << 6) + (hash >> 2)));
            hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, this.mo) + ((hash << 6) + (hash >> 2)));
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
            // Plain == on mo and mp: a NaN never matches here, unlike ParametersEquals.
            Parameters that = obj as Parameters;
            // A null obj or another type fails the as test and yields false before any field is
            // read.
            return that != null && this.mo == that.mo && this.mp == that.mp && this.mq == that.mq
                && this.mr == that.mr && this.ms == that.ms && this.mt == that.mt && this.mu == that.mu;
        }
        /// <summary>
        /// Null handling matches CompareTo; ParametersEquals matches the fields.
        /// </summary>
        public Boolean Equals(Parameters obj)
        {
            if (this == null)
                return obj == null;
            return obj != null && PackageComparers.ParametersEquals(this, obj, null);
        }
        /// <summary>
        /// A non-Parameters obj, null included, yields false; otherwise the call goes to the typed
        /// overload and so to ParametersEquals.
        /// </summary>
        public override sealed Boolean Equals(Object obj)
        {
            Parameters parameters = obj as Parameters;
            return parameters != null && this.Equals(parameters);
        }
    }
}
