/*
 * Supplies field-by-field ordering, equality and hashing for InstructionPkg, GroupConstraint,
 * Parameters and Parameters_v1 values, as static helpers that take the instance as @this. Each
 * compare method walks a fixed field order and returns the first nonzero result, so earlier fields
 * dominate later ones. Long chains are split across helpers that call each other:
 * CompareInstructionFields ends in CompareInstructionNumbers, CompareParameters ends in a flags
 * helper, and CompareParameterV1Extended ends in CompareParameterV1 and then
 * CompareParameterV1Numbers. Several methods come in two overloads: one uses F#'s
 * LanguagePrimitives.GenericComparer, and the other passes a caller's IComparer into each generic
 * comparison. Every method takes a trailing F# Unit argument that it never reads; the internal
 * calls pass null for it.
 */
using System;

using System.Diagnostics;

using System.Collections;

using System.Collections.Concurrent;

using System.Collections.Generic;




using Microsoft.FSharp.Collections;

using Microsoft.FSharp.Control;

using Microsoft.FSharp.Core;


using Microsoft.FSharp.Linq.RuntimeHelpers;

using NORMETO.TeltaLin.SDK.Strategies;

namespace Comparison
{
    internal static partial class PackageComparers
    {
        /// <summary>
        /// The DebuggerBrowsable attribute hides this field from debugger variable windows. Being
        /// static, it holds one value for the whole process, and every thread sees that same value.
        /// </summary>
        [ DebuggerBrowsable( DebuggerBrowsableState.Never) ]
        internal static RegisterCode CurrentRegisterCode;

        /// <summary>
        /// A process-wide map from string keys to untyped object values. ConcurrentDictionary lets
        /// several threads add and read entries without an outside lock. Because the field is
        /// readonly, only the reference is fixed; the entries inside can still change.
        /// </summary>
        [ DebuggerBrowsable( DebuggerBrowsableState.Never) ]
        internal static readonly System.Collections.Concurrent.ConcurrentDictionary<string,object> SharedCache = new System.Collections.Concurrent.ConcurrentDictionary<string,object>();

        /// <summary>
        /// A plain static int, hidden from the debugger in the same way as the two fields above.
        /// </summary>
        [ DebuggerBrowsable( DebuggerBrowsableState.Never) ]
        internal static int CallCounter;

        /// <summary>
        /// Orders two InstructionPkg values by mg, then mh, mi, mj and mk, using F#'s structural
        /// GenericComparer. It returns the first nonzero result as it comes, without mapping it to
        /// -1 or 1, so callers should test only the sign. Both arguments are dereferenced with no
        /// null check. This is the tail of CompareInstructionFields, which has already found mc,
        /// md, me and mf equal. mb takes no part in this ordering.
        /// </summary>
        internal static int CompareInstructionNumbers(InstructionPkg @this, InstructionPkg obj, Microsoft.FSharp.Core.Unit unitVar) {
            // Only a tie on mg (result 0) lets the chain reach mh. For example, mg of 1 against 2
            // returns a negative value and no later field is read.
            var c = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, @this.mg, obj.mg);
            if (c < 0) {
                return c;
            }
            else {
                if (c > 0) {
                    return c;
                }
                else {
                    var f = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, @this.mh, obj.mh);
                    if (f < 0) {
                        return f;
                    }
                    else {
                        if (f > 0) {
                            return f;
                        }
                        else {
                            var i = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, @this.mi, obj.mi);
                            if (i < 0) {
                                return i;
                            }
                            else {
                                if (i > 0) {
                                    return i;
                                }
                                else {
                                    var j = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, @this.mj, obj.mj);
                                    if (j < 0) {
                                        return j;
                                    }
                                    else {
                                        if (j > 0) {
                                            return j;
                                        }
                                        else {
                                            // This is the last key, so its result becomes the
                                            // whole result, including 0 when all five fields tie.
                                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, @this.mk, obj.mk);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Starts the InstructionPkg ordering. It compares mc by ordinal string order, then md, me
        /// and mf, and hands any remaining tie to CompareInstructionNumbers. The n argument is a
        /// comparison result supplied by the caller. Only a positive n is returned at once; 0 or a
        /// negative n is ignored and the fields decide.
        /// </summary>
        internal static int CompareInstructionFields(InstructionPkg @this, InstructionPkg obj, int n, Microsoft.FSharp.Core.Unit unitVar) {
            // For example, n = 3 returns 3 without touching either instance. With n = -2 the
            // method carries on exactly as it would for n = 0.
            if (n > 0) {
                return n;
            }
            else {
                // CompareOrdinal compares UTF-16 code units with no culture rules, so "B" (66)
                // sorts before "a" (97). A null string sorts before any non-null one, and two
                // nulls tie. The size of the result can exceed 1, so only its sign carries
                // meaning.
                var c = System.String.CompareOrdinal(@this.mc, obj.mc);
                if (c < 0) {
                    return c;
                }
                else {
                    if (c > 0) {
                        return c;
                    }
                    else {
                        // md, me and mf go through F#'s structural comparer, which orders F#
                        // records, unions, tuples and arrays element by element and uses
                        // IComparable for other types.
                        var f = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, @this.md, obj.md);
                        if (f < 0) {
                            return f;
                        }
                        else {
                            if (f > 0) {
                                return f;
                            }
                            else {
                                var i = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, @this.me, obj.me);
                                if (i < 0) {
                                    return i;
                                }
                                else {
                                    if (i > 0) {
                                        return i;
                                    }
                                    else {
                                        var j = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer, @this.mf, obj.mf);
                                        if (j < 0) {
                                            return j;
                                        }
                                        else {
                                            if (j > 0) {
                                                return j;
                                            }
                                            else {
                                                // mc, md, me and mf are all equal at this point, so
                                                // the remaining five fields decide. The null passed
                                                // here fills the unread Unit argument.
                                                return CompareInstructionNumbers(@this, obj, null);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same mg-to-mk order as the GenericComparer overload above, but sends each
        /// comparison through the supplied IComparer. This keeps an enclosing structural
        /// comparison's own comparer in force for nested values. Results are passed through as they
        /// are.
        /// </summary>
        internal static int CompareInstructionNumbers(System.Collections.IComparer comp, InstructionPkg @this, InstructionPkg objTemp, Microsoft.FSharp.Core.Unit unitVar) {
            var c = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.mg, objTemp.mg);
            if (c < 0) {
                return c;
            }
            else {
                if (c > 0) {
                    return c;
                }
                else {
                    var f = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.mh, objTemp.mh);
                    if (f < 0) {
                        return f;
                    }
                    else {
                        if (f > 0) {
                            return f;
                        }
                        else {
                            var i = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.mi, objTemp.mi);
                            if (i < 0) {
                                return i;
                            }
                            else {
                                if (i > 0) {
                                    return i;
                                }
                                else {
                                    var j = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.mj, objTemp.mj);
                                    if (j < 0) {
                                        return j;
                                    }
                                    else {
                                        if (j > 0) {
                                            return j;
                                        }
                                        else {
                                            // This is the final tie-break; a 0 here means all five
                                            // fields compare equal under comp.
                                            return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.mk, objTemp.mk);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// IComparer overload of CompareInstructionFields. A positive n is returned at once.
        /// Otherwise it compares mc by ordinal order, then md, me and mf through comp, and then
        /// calls CompareInstructionNumbers with the same comp. mc never goes through comp, so a
        /// caller's comparer cannot change how the strings order.
        /// </summary>
        internal static int CompareInstructionFields(System.Collections.IComparer comp, InstructionPkg @this, InstructionPkg objTemp, int n, Microsoft.FSharp.Core.Unit unitVar) {
            if (n > 0) {
                return n;
            }
            else {
                // Same ordinal rules as the other overload: null sorts first, and case and culture
                // are not folded.
                var c = System.String.CompareOrdinal(@this.mc, objTemp.mc);
                if (c < 0) {
                    return c;
                }
                else {
                    if (c > 0) {
                        return c;
                    }
                    else {
                        var f = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.md, objTemp.md);
                        if (f < 0) {
                            return f;
                        }
                        else {
                            if (f > 0) {
                                return f;
                            }
                            else {
                                var i = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.me, objTemp.me);
                                if (i < 0) {
                                    return i;
                                }
                                else {
                                    if (i > 0) {
                                        return i;
                                    }
                                    else {
                                        var j = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, @this.mf, objTemp.mf);
                                        if (j < 0) {
                                            return j;
                                        }
                                        else {
                                            if (j > 0) {
                                                return j;
                                            }
                                            else {
                                                // Passing comp on keeps the last five fields under
                                                // the same comparer as md, me and mf.
                                                return CompareInstructionNumbers(comp, @this, objTemp, null);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Folds the hashes of ten fields into one int, in this order: mk, mj, mi, mh, mg, mf, me,
        /// md, then mc, then mb. At each step it computes c = -1640531527 + fieldHash + ((c
        /// &lt;&lt; 6) + (c &gt;&gt; 2)). The running state is shifted and mixed into every step,
        /// so the same field values placed in a different order give a different hash. The
        /// arithmetic is unchecked, so any sum that overflows wraps around instead of throwing.
        /// </summary>
        internal static int GetInstructionHashCode(System.Collections.IEqualityComparer comp, InstructionPkg @this, Microsoft.FSharp.Core.Unit unitVar) {
            // The seed is 0, so the first mixing term is also 0. After mk the state is just
            // -1640531527 plus mk's hash; for example, a hash of 5 gives -1640531522.
            var c = 0;
            // Each field is hashed through comp, so the caller's equality comparer decides how
            // nested values such as arrays or records are hashed.
            var f = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.mk);
            // c >> 2 on an int is an arithmetic shift, so a negative state keeps its sign in that
            // term. c << 6 drops the top six bits, and adding the two terms can wrap.
            var j = ((c<<6) + (c>>2));
            c = -1640531527 + f + j;
            var p = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.mj);
            var s = ((c<<6) + (c>>2));
            c = -1640531527 + p + s;
            var t = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.mi);
            var u = ((c<<6) + (c>>2));
            c = -1640531527 + t + u;
            var v = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.mh);
            var w = ((c<<6) + (c>>2));
            c = -1640531527 + v + w;
            var aa = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.mg);
            var ab = ((c<<6) + (c>>2));
            c = -1640531527 + aa + ab;
            var ac = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.mf);
            var ad = ((c<<6) + (c>>2));
            c = -1640531527 + ac + ad;
            var ae = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.me);
            var af = ((c<<6) + (c>>2));
            c = -1640531527 + ae + af;
            var ag = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.md);
            var ah = ((c<<6) + (c>>2));
            c = -1640531527 + ag + ah;
            // mc is hashed directly with string.GetHashCode, not through comp, and a null mc
            // contributes 0. On .NET Core string hashes are randomized per process, so this result
            // is stable only within one run.
            var ai = @this.mc;
            int aj;
            if (ai != null) {
                aj = ai.GetHashCode();
            }
            else {
                aj = 0;
            }
            var al = ((c<<6) + (c>>2));
            c = -1640531527 + aj + al;
            // mb is the last field mixed in. The compare methods never read mb, but this hash
            // does.
            var am = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic(comp, @this.mb);
            var an = ((c<<6) + (c>>2));
            c = -1640531527 + am + an;
            // The final mixed state is returned as it is, with no further scrambling.
            return c;
        }

        /// <summary>
        /// Checks md, me, mf, mg, mh, mi, mj and mk in that order through comp and returns false at
        /// the first mismatch. It reads neither mb nor mc, so two values that differ only in those
        /// fields count as equal here.
        /// </summary>
        internal static bool InstructionEquals(InstructionPkg @this, InstructionPkg that, System.Collections.IEqualityComparer comp, Microsoft.FSharp.Core.Unit unitVar) {
            // The nested ifs short-circuit: once md differs, no later field's equality is
            // computed.
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.md, that.md)) {
                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.me, that.me)) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.mf, that.mf)) {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.mg, that.mg)) {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.mh, that.mh)) {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.mi, that.mi)) {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.mj, that.mj)) {
                                        // All earlier fields matched, so mk alone decides the
                                        // result.
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic(comp, @this.mk, that.mk);
                                    }
                                    else {
                                        return false;
                                    }
                                }
                                else {
                                    return false;
                                }
                            }
                            else {
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Comparer-free equality over all ten fields, mb and mc included, stopping at the first
        /// difference. F#'s ER form of generic equality treats NaN as equal to NaN for
        /// floating-point values, so a value that contains NaN still equals itself.
        /// </summary>
        internal static bool InstructionEquals(InstructionPkg @this, InstructionPkg obj, Microsoft.FSharp.Core.Unit unitVar) {
            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.mb, obj.mb)) {
                // The static String.Equals does an ordinal, case-sensitive comparison and accepts
                // nulls. Two null mc values are equal; null against "" is not.
                if (System.String.Equals(@this.mc, obj.mc)) {
                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.md, obj.md)) {
                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.me, obj.me)) {
                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.mf, obj.mf)) {
                                if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.mg, obj.mg)) {
                                    if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.mh, obj.mh)) {
                                        if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.mi, obj.mi)) {
                                            if (Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.mj, obj.mj)) {
                                                // Reaching mk means nine fields already matched, so
                                                // mk's equality is the answer.
                                                return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic(@this.mk, obj.mk);
                                            }
                                            else {
                                                return false;
                                            }
                                        }
                                        else {
                                            return false;
                                        }
                                    }
                                    else {
                                        return false;
                                    }
                                }
                                else {
                                    return false;
                                }
                            }
                            else {
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Orders GroupConstraint values by ml, then mm, then mn. When the operators settle a key
        /// it returns exactly -1, 0 or 1. ml is tested with &lt; and &gt; only. mm and mn are also
        /// tested with ==, and they fall back to the generic comparer only when none of the three
        /// tests holds.
        /// </summary>
        internal static int CompareGroupConstraints(GroupConstraint @this, GroupConstraint obj, Microsoft.FSharp.Core.Unit unitVar) {
            int z;
            var x = @this.ml;
            var y = obj.ml;
            // Two-step sign: x < y gives -1; otherwise x > y gives 1 and anything else gives 0.
            // For example, ml of 4 against 4 yields 0, and mm is compared next.
            if (x < y) {
                z = -1;
            }
            else {
                z = (x > y ? 1 : 0);
            }
            if (z < 0) {
                return z;
            }
            else {
                if (z > 0) {
                    return z;
                }
                else {
                    // The comparer is fetched here but used only on the fallback path below.
                    var e = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int aa;
                    var ab = @this.mm;
                    var ac = obj.mm;
                    if (ab < ac) {
                        aa = -1;
                    }
                    else {
                        if (ab > ac) {
                            aa = 1;
                        }
                        else {
                            // If the values are floating-point, this else is reached only when at
                            // least one of them is NaN, because NaN makes <, > and == all false.
                            // The generic comparer then settles the order instead of treating the
                            // two as equal.
                            if (ab == ac) {
                                aa = 0;
                            }
                            else {
                                aa = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(e, ab, ac);
                            }
                        }
                    }
                    if (aa < 0) {
                        return aa;
                    }
                    else {
                        if (aa > 0) {
                            return aa;
                        }
                        else {
                            // The same four-way test is applied to mn, which is the final key.
                            var g = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                            var ad = @this.mn;
                            var ae = obj.mn;
                            if (ad < ae) {
                                return -1;
                            }
                            else {
                                if (ad > ae) {
                                    return 1;
                                }
                                else {
                                    // Equal mn values after equal ml and mm mean the two
                                    // constraints tie completely.
                                    if (ad == ae) {
                                        return 0;
                                    }
                                    else {
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(g, ad, ae);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// IComparer overload with the same ml, mm, mn order. comp is used only on the fallback
        /// path, where mm or mn are neither less, greater nor equal. For ordinary numbers, comp has
        /// no effect on the result.
        /// </summary>
        internal static int CompareGroupConstraints(System.Collections.IComparer comp, GroupConstraint @this, GroupConstraint objTemp, Microsoft.FSharp.Core.Unit unitVar) {
            int z;
            var a = @this.ml;
            var b = objTemp.ml;
            if (a < b) {
                z = -1;
            }
            else {
                z = (a > b ? 1 : 0);
            }
            if (z < 0) {
                return z;
            }
            else {
                if (z > 0) {
                    return z;
                }
                else {
                    int aa;
                    var d = @this.mm;
                    var e = objTemp.mm;
                    if (d < e) {
                        aa = -1;
                    }
                    else {
                        if (d > e) {
                            aa = 1;
                        }
                        else {
                            if (d == e) {
                                aa = 0;
                            }
                            else {
                                // A NaN-style mm pair is settled by the caller's comparer here,
                                // not by GenericComparer.
                                aa = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, d, e);
                            }
                        }
                    }
                    if (aa < 0) {
                        return aa;
                    }
                    else {
                        if (aa > 0) {
                            return aa;
                        }
                        else {
                            var g = @this.mn;
                            var h = objTemp.mn;
                            if (g < h) {
                                return -1;
                            }
                            else {
                                if (g > h) {
                                    return 1;
                                }
                                else {
                                    if (g == h) {
                                        return 0;
                                    }
                                    else {
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, g, h);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tail of the Parameters ordering: mr, then ms, then mt, then mu. Booleans are mapped to 0
        /// and 1 before comparing, so false sorts before true. mt is compared with plain &lt; and
        /// &gt;.
        /// </summary>
        internal static int CompareParameterFlags(Parameters @this, Parameters obj, Microsoft.FSharp.Core.Unit unitVar) {
            var d = @this.mr;
            var e = obj.mr;
            int af;
            // For example, mr false against true compares 0 with 1 and returns -1 at once, and ms,
            // mt and mu are not read.
            if ((d ? 1 : 0) < (e ? 1 : 0)) {
                af = -1;
            }
            else {
                af = ((d ? 1 : 0) > (e ? 1 : 0) ? 1 : 0);
            }
            if (af < 0) {
                return af;
            }
            else {
                if (af > 0) {
                    return af;
                }
                else {
                    var h = @this.ms;
                    var i = obj.ms;
                    int ae;
                    if ((h ? 1 : 0) < (i ? 1 : 0)) {
                        ae = -1;
                    }
                    else {
                        ae = ((h ? 1 : 0) > (i ? 1 : 0) ? 1 : 0);
                    }
                    if (ae < 0) {
                        return ae;
                    }
                    else {
                        if (ae > 0) {
                            return ae;
                        }
                        else {
                            int ad;
                            // mt is reached only when both mr and ms tie.
                            var l = @this.mt;
                            var m = obj.mt;
                            if (l < m) {
                                ad = -1;
                            }
                            else {
                                ad = (l > m ? 1 : 0);
                            }
                            if (ad < 0) {
                                return ad;
                            }
                            else {
                                if (ad > 0) {
                                    return ad;
                                }
                                else {
                                    var p = @this.mu;
                                    var q = obj.mu;
                                    if ((p ? 1 : 0) < (q ? 1 : 0)) {
                                        return -1;
                                    }
                                    else {
                                        if ((p ? 1 : 0) > (q ? 1 : 0)) {
                                            return 1;
                                        }
                                        else {
                                            // Both flags are equal here, so this yields 0 and ends
                                            // the whole Parameters comparison as a tie.
                                            return ((p ? 1 : 0) == (q ? 1 : 0) ? 0 : 1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Orders Parameters by mo, mp and mq, then defers to CompareParameterFlags for mr, ms, mt
        /// and mu, giving seven keys in all. mo and mp use the four-way &lt;, &gt;, == test with a
        /// GenericComparer fallback; mq uses plain &lt; and &gt;.
        /// </summary>
        internal static int CompareParameters(Parameters @this, Parameters obj, Microsoft.FSharp.Core.Unit unitVar) {
            var c = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            int z;
            var d = @this.mo;
            var e = obj.mo;
            if (d < e) {
                z = -1;
            }
            else {
                if (d > e) {
                    z = 1;
                }
                else {
                    if (d == e) {
                        z = 0;
                    }
                    else {
                        // Reached only when mo values are neither less, greater nor equal, as
                        // happens when a floating-point value is NaN.
                        z = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(c, d, e);
                    }
                }
            }
            if (z < 0) {
                return z;
            }
            else {
                if (z > 0) {
                    return z;
                }
                else {
                    var g = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int aa;
                    var h = @this.mp;
                    var i = obj.mp;
                    if (h < i) {
                        aa = -1;
                    }
                    else {
                        if (h > i) {
                            aa = 1;
                        }
                        else {
                            if (h == i) {
                                aa = 0;
                            }
                            else {
                                aa = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(g, h, i);
                            }
                        }
                    }
                    if (aa < 0) {
                        return aa;
                    }
                    else {
                        if (aa > 0) {
                            return aa;
                        }
                        else {
                            int ad;
                            var l = @this.mq;
                            var m = obj.mq;
                            if (l < m) {
                                ad = -1;
                            }
                            else {
                                ad = (l > m ? 1 : 0);
                            }
                            if (ad < 0) {
                                return ad;
                            }
                            else {
                                if (ad > 0) {
                                    return ad;
                                }
                                else {
                                    // Ties on mo, mp and mq leave the flags and mt to decide.
                                    return CompareParameterFlags(@this, obj, null);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same field order and logic as CompareParameterFlags (mr, ms, mt, mu). It is the tail
        /// called by the IComparer overload of CompareParameters. It needs no comparer, because
        /// none of these fields is compared through one.
        /// </summary>
        internal static int CompareParameterFlagsWithTemp(Parameters @this, Parameters objTemp, Microsoft.FSharp.Core.Unit unitVar) {
            var c = @this.mr;
            var d = objTemp.mr;
            int af;
            // false maps to 0 and true to 1, so a true mr sorts after a false one.
            if ((c ? 1 : 0) < (d ? 1 : 0)) {
                af = -1;
            }
            else {
                af = ((c ? 1 : 0) > (d ? 1 : 0) ? 1 : 0);
            }
            if (af < 0) {
                return af;
            }
            else {
                if (af > 0) {
                    return af;
                }
                else {
                    var f = @this.ms;
                    var g = objTemp.ms;
                    int ae;
                    if ((f ? 1 : 0) < (g ? 1 : 0)) {
                        ae = -1;
                    }
                    else {
                        ae = ((f ? 1 : 0) > (g ? 1 : 0) ? 1 : 0);
                    }
                    if (ae < 0) {
                        return ae;
                    }
                    else {
                        if (ae > 0) {
                            return ae;
                        }
                        else {
                            int ad;
                            var i = @this.mt;
                            var j = objTemp.mt;
                            if (i < j) {
                                ad = -1;
                            }
                            else {
                                ad = (i > j ? 1 : 0);
                            }
                            if (ad < 0) {
                                return ad;
                            }
                            else {
                                if (ad > 0) {
                                    return ad;
                                }
                                else {
                                    var l = @this.mu;
                                    var m = objTemp.mu;
                                    if ((l ? 1 : 0) < (m ? 1 : 0)) {
                                        return -1;
                                    }
                                    else {
                                        if ((l ? 1 : 0) > (m ? 1 : 0)) {
                                            return 1;
                                        }
                                        else {
                                            return ((l ? 1 : 0) == (m ? 1 : 0) ? 0 : 1);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// IComparer overload of CompareParameters. comp is consulted only on the fallback path for
        /// mo and mp; mq and the flags are compared directly, whatever comparer is supplied.
        /// </summary>
        internal static int CompareParameters(System.Collections.IComparer comp, Parameters @this, Parameters objTemp, Microsoft.FSharp.Core.Unit unitVar) {
            int z;
            var c = @this.mo;
            var d = objTemp.mo;
            if (c < d) {
                z = -1;
            }
            else {
                if (c > d) {
                    z = 1;
                }
                else {
                    if (c == d) {
                        z = 0;
                    }
                    else {
                        // The caller's comparer settles a mo pair that the three operators could
                        // not order.
                        z = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, c, d);
                    }
                }
            }
            if (z < 0) {
                return z;
            }
            else {
                if (z > 0) {
                    return z;
                }
                else {
                    int aa;
                    var f = @this.mp;
                    var g = objTemp.mp;
                    if (f < g) {
                        aa = -1;
                    }
                    else {
                        if (f > g) {
                            aa = 1;
                        }
                        else {
                            if (f == g) {
                                aa = 0;
                            }
                            else {
                                aa = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(comp, f, g);
                            }
                        }
                    }
                    if (aa < 0) {
                        return aa;
                    }
                    else {
                        if (aa > 0) {
                            return aa;
                        }
                        else {
                            var i = @this.mq;
                            var j = objTemp.mq;
                            int ab;
                            if (i < j) {
                                ab = -1;
                            }
                            else {
                                ab = (i > j ? 1 : 0);
                            }
                            if (ab < 0) {
                                return ab;
                            }
                            else {
                                if (ab > 0) {
                                    return ab;
                                }
                                else {
                                    // After mo, mp and mq tie, the comparer-free flags helper
                                    // finishes the chain.
                                    return CompareParameterFlagsWithTemp(@this, objTemp, null);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tests all seven Parameters fields for equality, in the same order the compare methods
        /// use. mo and mp get extra handling so that two NaN values count as equal, matching F#'s
        /// ER equality. The other fields use plain ==.
        /// </summary>
        internal static bool ParametersEquals(Parameters @this, Parameters obj, Microsoft.FSharp.Core.Unit unitVar) {
            var c = @this.mo;
            var d = obj.mo;
            bool ab;
            // c != c holds only when c is NaN, and then ab is true exactly when d is NaN too.
            // Trace: NaN against NaN gives ab true and the check passes. NaN against 1.0 gives ab
            // false and c == d false, so the result is false. For any c that is not NaN, ab is
            // false and plain == decides.
            if (c != c) {
                ab = !(d == d);
            }
            else {
                ab = false;
            }
            if (ab || c == d) {
                var i = @this.mp;
                var j = obj.mp;
                bool aa;
                // The same NaN rule is applied to mp: two NaN values match, while NaN against a
                // number does not.
                if (i != i) {
                    aa = !(j == j);
                }
                else {
                    aa = false;
                }
                if (aa || i == j) {
                    // mq and the remaining flags have no NaN case, so == is enough.
                    if (@this.mq == obj.mq) {
                        if (@this.mr == obj.mr) {
                            if (@this.ms == obj.ms) {
                                if (@this.mt == obj.mt) {
                                    return @this.mu == obj.mu;
                                }
                                else {
                                    return false;
                                }
                            }
                            else {
                                return false;
                            }
                        }
                        else {
                            return false;
                        }
                    }
                    else {
                        return false;
                    }
                }
                else {
                    return false;
                }
            }
            else {
                return false;
            }
        }

        /// <summary>
        /// Last stage of the Parameters_v1 ordering. nc is compared with plain &lt; and &gt;, then
        /// nd and ne with the four-way test and a GenericComparer fallback. It returns -1, 0 or 1
        /// unless that fallback is taken.
        /// </summary>
        internal static int CompareParameterV1Numbers(Parameters_v1 @this, Parameters_v1 obj, Microsoft.FSharp.Core.Unit unitVar) {
            int z;
            var x = @this.nc;
            var y = obj.nc;
            // For example, nc of 2 against 7 gives -1, and nd and ne are not read.
            if (x < y) {
                z = -1;
            }
            else {
                z = (x > y ? 1 : 0);
            }
            if (z < 0) {
                return z;
            }
            else {
                if (z > 0) {
                    return z;
                }
                else {
                    var e = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                    int aa;
                    var ab = @this.nd;
                    var ac = obj.nd;
                    if (ab < ac) {
                        aa = -1;
                    }
                    else {
                        if (ab > ac) {
                            aa = 1;
                        }
                        else {
                            if (ab == ac) {
                                aa = 0;
                            }
                            else {
                                // Reached only when the nd values cannot be ordered by <, > or ==,
                                // as with a NaN floating-point value.
                                aa = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(e, ab, ac);
                            }
                        }
                    }
                    if (aa < 0) {
                        return aa;
                    }
                    else {
                        if (aa > 0) {
                            return aa;
                        }
                        else {
                            var g = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
                            var ad = @this.ne;
                            var ae = obj.ne;
                            if (ad < ae) {
                                return -1;
                            }
                            else {
                                if (ad > ae) {
                                    return 1;
                                }
                                else {
                                    if (ad == ae) {
                                        return 0;
                                    }
                                    else {
                                        return Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(g, ad, ae);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Middle stage of the Parameters_v1 ordering: the mz flag, then na, then the nb flag, then
        /// CompareParameterV1Numbers. Flags map false to 0 and true to 1, so false sorts first.
        /// </summary>
        internal static int CompareParameterV1(Parameters_v1 @this, Parameters_v1 obj, Microsoft.FSharp.Core.Unit unitVar) {
            var d = @this.mz;
            var e = obj.mz;
            int af;
            if ((d ? 1 : 0) < (e ? 1 : 0)) {
                af = -1;
            }
            else {
                af = ((d ? 1 : 0) > (e ? 1 : 0) ? 1 : 0);
            }
            if (af < 0) {
                return af;
            }
            else {
                if (af > 0) {
                    return af;
                }
                else {
                    int ad;
                    var h = @this.na;
                    var i = obj.na;
                    // na is compared with plain < and >, with no fallback path.
                    if (h < i) {
                        ad = -1;
                    }
                    else {
                        ad = (h > i ? 1 : 0);
                    }
                    if (ad < 0) {
                        return ad;
                    }
                    else {
                        if (ad > 0) {
                            return ad;
                        }
                        else {
                            var l = @this.nb;
                            var m = obj.nb;
                            int ae;
                            if ((l ? 1 : 0) < (m ? 1 : 0)) {
                                ae = -1;
                            }
                            else {
                                ae = ((l ? 1 : 0) > (m ? 1 : 0) ? 1 : 0);
                            }
                            if (ae < 0) {
                                return ae;
                            }
                            else {
                                if (ae > 0) {
                                    return ae;
                                }
                                else {
                                    // mz, na and nb all tie, so nc, nd and ne decide.
                                    return CompareParameterV1Numbers(@this, obj, null);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Entry point of the Parameters_v1 ordering. It covers nine fields across three chained
        /// methods, in the order mw, mx, my, mz, na, nb, nc, nd, ne, and each stage runs only when
        /// every earlier key tied. This type has no IComparer overload in this class, so every
        /// fallback uses GenericComparer.
        /// </summary>
        internal static int CompareParameterV1Extended(Parameters_v1 @this, Parameters_v1 obj, Microsoft.FSharp.Core.Unit unitVar) {
            var c = Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer;
            int z;
            var d = @this.mw;
            var e = obj.mw;
            if (d < e) {
                z = -1;
            }
            else {
                if (d > e) {
                    z = 1;
                }
                else {
                    if (d == e) {
                        z = 0;
                    }
                    else {
                        // Reached only when the mw values are neither less, greater nor equal, as
                        // with a NaN floating-point value.
                        z = Microsoft.FSharp.Core.LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic(c, d, e);
                    }
                }
            }
            if (z < 0) {
                return z;
            }
            else {
                if (z > 0) {
                    return z;
                }
                else {
                    int aa;
                    var h = @this.mx;
                    var i = obj.mx;
                    if (h < i) {
                        aa = -1;
                    }
                    else {
                        aa = (h > i ? 1 : 0);
                    }
                    if (aa < 0) {
                        return aa;
                    }
                    else {
                        if (aa > 0) {
                            return aa;
                        }
                        else {
                            var l = @this.my;
                            var m = obj.my;
                            int af;
                            // my is a flag mapped to 0 or 1. For example, my true against false
                            // returns 1 here.
                            if ((l ? 1 : 0) < (m ? 1 : 0)) {
                                af = -1;
                            }
                            else {
                                af = ((l ? 1 : 0) > (m ? 1 : 0) ? 1 : 0);
                            }
                            if (af < 0) {
                                return af;
                            }
                            else {
                                if (af > 0) {
                                    return af;
                                }
                                else {
                                    // mw, mx and my tie, so the remaining six fields are compared
                                    // through CompareParameterV1.
                                    return CompareParameterV1(@this, obj, null);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
