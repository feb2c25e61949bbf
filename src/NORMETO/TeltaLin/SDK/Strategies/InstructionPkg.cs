/*
 * Holds one instruction record of ten fields: mc is a plain string, mb and md to mf are optional
 * strings, and mg to mk are optional doubles. Ordering always compares mb first; a negative result
 * ends there, and any other result is passed on to PackageComparers.CompareInstructionFields.
 * Hashing and typed equality are left wholly to PackageComparers. The comparer overload of Equals
 * matches mb and mc itself before it calls PackageComparers.InstructionEquals.
 */
using System;
using System.Collections;
using System.Diagnostics;
using Microsoft.FSharp.Core;
using Comparison;

namespace NORMETO.TeltaLin.SDK.Strategies
{
    /// <summary>
    /// Package record of one instruction, an element of MasterPkg_v1's instruction list. It
    /// orders, equates and hashes by mb first, then hands on to PackageComparers.
    /// </summary>
    [Serializable]
    public sealed class InstructionPkg : IEquatable<InstructionPkg>, IStructuralEquatable, IComparable<InstructionPkg>, IComparable, IStructuralComparable
    {
        /// <summary>
        /// The first key of both CompareTo overloads.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> mb;
        /// <summary>
        /// The only field not wrapped in an option; Equals with a comparer matches it by ordinal,
        /// null-safe String.Equals.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal string mc;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> md;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> me;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<string> mf;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> mg;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> mh;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> mi;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> mj;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        internal FSharpOption<double> mk;

        public InstructionPkg(FSharpOption<string> mb, string mc, FSharpOption<string> md, FSharpOption<string> me, FSharpOption<string> mf, FSharpOption<double> mg, FSharpOption<double> mh, FSharpOption<double> mi, FSharpOption<double> mj, FSharpOption<double> mk)
        {
            this.mb = mb;
            this.mc = mc;
            this.md = md;
            this.me = me;
            this.mf = mf;
            this.mg = mg;
            this.mh = mh;
            this.mi = mi;
            this.mj = mj;
            this.mk = mk;
        }
        /// <summary>
        /// A null argument ranks below this one and gives 1 before any field is read.
        /// </summary>
        public Int32 CompareTo(InstructionPkg obj)
        {
            if (this == null)
                return obj == null ? 0 : -1;
            if (obj == null)
                return 1;
            // Under F# generic comparison None orders before any Some, and two Some values compare
            // their strings ordinally, so a None mb ranks lowest.
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, this.mb, obj.mb);
            // A negative mb result is final; zero or positive goes on with it to the helper.
            return num < 0 ? num : PackageComparers.CompareInstructionFields(this, obj, num, null);
        }
        public Int32 CompareTo(Object obj)
        {
            // Throws InvalidCastException if obj is not an InstructionPkg.
            return this.CompareTo((InstructionPkg)obj);
        }
        public Int32 CompareTo(Object obj, IComparer comp)
        {
            InstructionPkg instructionPkg = (InstructionPkg)obj;
            if (this == null)
                return instructionPkg == null ? 0 : -1;
            if (instructionPkg == null)
                return 1;
            // This works like the typed overload but uses the caller's comparer for mb and for the
            // helper; a null obj passes the cast and ranks below this one.
            int num = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, this.mb, instructionPkg.mb);
            return num < 0 ? num : PackageComparers.CompareInstructionFields(comp, this, instructionPkg, num, null);
        }
        public Int32 GetHashCode(IEqualityComparer comp)
        {
            // No field is read here; the helper computes the hash with comp.
            return this == null ? 0 : PackageComparers.GetInstructionHashCode(comp, this, null);
        }
        public override sealed Int32 GetHashCode()
        {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }
        public Boolean Equals(Object obj, IEqualityComparer comp)
        {
            if (this == null)
                return obj == null;
            InstructionPkg that = obj as InstructionPkg;
            // Short-circuits in field order: a different mb or mc returns false before the helper
            // is called.
            return that != null
                && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, this.mb, that.mb)
                && String.Equals(this.mc, that.mc)
                && PackageComparers.InstructionEquals(this, that, comp, null);
        }
        public Boolean Equals(InstructionPkg obj)
        {
            if (this == null)
                return obj == null;
            // Unlike the comparer overload, mb and mc are not checked here; the whole decision
            // belongs to the two-instance InstructionEquals.
            return obj != null && PackageComparers.InstructionEquals(this, obj, null);
        }
        public override sealed Boolean Equals(Object obj)
        {
            // A null or non-InstructionPkg obj gives false; otherwise the typed Equals decides.
            InstructionPkg instructionPkg = obj as InstructionPkg;
            return instructionPkg != null && this.Equals(instructionPkg);
        }
    }
}
