/*
 * Hashes, tests equality of and orders three package types: StrategyPkg_v1 gets a field-by-field
 * hash and two equality tests, MasterPkg_v1 gets ordering and equality, and InstrumentPkg_v06 gets
 * ordering. Most long checks are split into a head method and a tail method. The head tests the
 * leading fields and calls the tail only once those fields tie, so the tail's answer becomes the
 * final answer. Methods come in pairs: one takes an IEqualityComparer or IComparer and passes it
 * into every nested generic call, and the other uses the F# defaults (ER equality, or
 * LanguagePrimitives.GenericComparer). The pairs differ on NaN doubles: the comparer-free equality
 * tests count two NaNs as equal, while the comparer-taking ones use == on doubles, under which NaN
 * equals nothing. Each method reads only its two arguments and keeps no state.
 */
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System;
using System.Collections;
using System.Collections.Generic;
using NORMETO.TeltaLin.SDK.Strategies;

namespace Comparison
{
    internal static partial class PackageComparers
    {
        /// <summary>
        /// Folds every field from pz down to pi into one int. Each step adds a fixed constant, the
        /// field's hash, and the running hash shifted left by 6 plus shifted right by 2, so the
        /// field order changes the result. Example of the first step: with hash at 0 both shifts
        /// give 0, so hash becomes -1640531527 + hash(pz). Nested options, lists and tuples are
        /// hashed through comp, so the caller's comparer reaches the values inside them.
        /// </summary>
        internal static int HashStrategyPkgWithComparer(IEqualityComparer comp, StrategyPkg_v1 @this, Unit unitVar)
        {
            int hash = 0;
            // The >> on a negative int is arithmetic and keeps the sign bit. Sums past the int
            // range wrap around unless the build turns on checked arithmetic.
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<StrategyMetaPkg_v1>>(comp, @this.pz) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<Tuple<double, int>>>>(comp, @this.py) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.px) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pw) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pv) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pu) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pt) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ps) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pr) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<GroupConstraint>>>(comp, @this.pq) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.pp) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.po) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.pn) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<Tuple<DateTime, FSharpList<InstrumentPkg_v1>>>>>(comp, @this.pm) + ((hash << 6) + (hash >> 2));
            // pl is a list of StrategyPkg_v1, so hashing it also hashes each child strategy held
            // in the list.
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<FSharpList<StrategyPkg_v1>>>(comp, @this.pl) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<Parameters_v1>>(comp, @this.pk) + ((hash << 6) + (hash >> 2));
            // pj is the one field hashed without comp. Its own GetHashCode is used, and a null pj
            // adds 0 in place of a field hash.
            hash = -1640531527 + ((@this.pj == null) ? 0 : @this.pj.GetHashCode()) + ((hash << 6) + (hash >> 2));
            hash = -1640531527 + LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<FSharpOption<int>>(comp, @this.pi) + ((hash << 6) + (hash >> 2));
            return hash;
        }
        /// <summary>
        /// Second half of the comparer-based equality, called from StrategyPkgEqualsWithComparer
        /// once pk through pr match. It checks ps, pt, pu, pv, pw, px, py and pz in that order and
        /// returns false at the first field that differs, so later fields are not read. Two None
        /// options count as equal.
        /// </summary>
        internal static bool StrategyPkgEqualsMetaTail(StrategyPkg_v1 @this, StrategyPkg_v1 that, IEqualityComparer comp, Unit unitVar)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ps, that.ps))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pt, that.pt))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pu, that.pu))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pv, that.pv))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pw, that.pw))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.px, that.px))
                                {
                                    // py holds (double, int) tuples, and the doubles inside them
                                    // are compared by comp, not by the == rule used for pn and po.
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<Tuple<double, int>>>>(comp, @this.py, that.py))
                                    {
                                        // The pz result is returned as is, so the method gives
                                        // true only when all eight fields matched.
                                        return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<StrategyMetaPkg_v1>>(comp, @this.pz, that.pz);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Equality for StrategyPkg_v1 that routes every nested comparison through comp. It checks
        /// pk, pl, pm, pn, po, pp, pq and pr, then hands the remaining fields to
        /// StrategyPkgEqualsMetaTail, and stops with false at the first mismatch.
        /// </summary>
        internal static bool StrategyPkgEqualsWithComparer(StrategyPkg_v1 @this, StrategyPkg_v1 that, IEqualityComparer comp, Unit unitVar)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<Parameters_v1>>(comp, @this.pk, that.pk))
            {
                // pl holds child StrategyPkg_v1 values, so this step compares the child strategies
                // too, as deep as the nesting goes.
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<StrategyPkg_v1>>>(comp, @this.pl, that.pl))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<Tuple<DateTime, FSharpList<InstrumentPkg_v1>>>>>(comp, @this.pm, that.pm))
                    {
                        // pn and po are compared with == on double, so a NaN makes them unequal
                        // even when both objects hold NaN. Example: NaN against NaN gives false
                        // here but true in StrategyPkgEquals.
                        if (@this.pn == that.pn)
                        {
                            if (@this.po == that.po)
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<int>>(comp, @this.pp, that.pp))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<GroupConstraint>>>(comp, @this.pq, that.pq))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pr, that.pr))
                                        {
                                            // Reached only when the eight leading fields all
                                            // matched.
                                            return StrategyPkgEqualsMetaTail(@this, that, comp, null);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Tail of the comparer-free equality, called from StrategyPkgEquals once pk through pp
        /// match. It checks pq through pz with ER generic equality and stops at the first mismatch.
        /// It starts at pq, while StrategyPkgEqualsMetaTail starts at ps, so the two tails cannot
        /// stand in for each other.
        /// </summary>
        internal static bool StrategyPkgEqualsMetaTailStructural(StrategyPkg_v1 @this, StrategyPkg_v1 obj, Unit unitVar)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpList<GroupConstraint>>>(@this.pq, obj.pq))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.pr, obj.pr))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.ps, obj.ps))
                    {
                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.pt, obj.pt))
                        {
                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.pu, obj.pu))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.pv, obj.pv))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.pw, obj.pw))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.px, obj.px))
                                        {
                                            // Under ER equality a NaN inside the py tuples equals
                                            // another NaN, unlike the == test used for pn in the
                                            // comparer-based version.
                                            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpList<Tuple<double, int>>>>(@this.py, obj.py))
                                            {
                                                return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<StrategyMetaPkg_v1>>(@this.pz, obj.pz);
                                            }
                                            else
                                            {
                                                return false;
                                            }
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Equality for StrategyPkg_v1 without a caller comparer. It checks pk, pl and pm by ER
        /// generic equality, then pn and po with an explicit NaN rule, then pp, and finally
        /// StrategyPkgEqualsMetaTailStructural for the remaining fields.
        /// </summary>
        internal static bool StrategyPkgEquals(StrategyPkg_v1 @this, StrategyPkg_v1 obj, Unit unitVar)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<Parameters_v1>>(@this.pk, obj.pk))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpList<StrategyPkg_v1>>>(@this.pl, obj.pl))
                {
                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpList<Tuple<DateTime, FSharpList<InstrumentPkg_v1>>>>>(@this.pm, obj.pm))
                    {
                        // pn and po need this hand-written test because == alone makes NaN unequal
                        // to itself. The block lets two NaNs compare equal, matching the ER rule
                        // used for the other fields.
                        double thisValue, objValue;
                        thisValue = @this.pn;
                        objValue = obj.pn;
                        bool bothNaN;
                        // x != x holds only for NaN, so this branch runs only when this side is
                        // NaN, and bothNaN becomes true only when obj's value is NaN too.
                        // Examples: NaN and NaN give equal true; NaN and 1.0 give bothNaN false
                        // and then NaN == 1.0 is false; 2.5 and 2.5 skip to the plain test and
                        // give true.
                        if (thisValue != thisValue)
                        {
                            bothNaN = !(objValue == objValue);
                        }
                        else
                        {
                            bothNaN = false;
                        }
                        bool equal;
                        if (bothNaN)
                        {
                            equal = true;
                        }
                        else
                        {
                            equal = thisValue == objValue;
                        }
                        if (equal)
                        {
                            // thisValue and objValue are reused for po, so pn's values are
                            // overwritten from here on.
                            thisValue = @this.po;
                            objValue = obj.po;
                            bool bothNaN2;
                            if (thisValue != thisValue)
                            {
                                bothNaN2 = !(objValue == objValue);
                            }
                            else
                            {
                                bothNaN2 = false;
                            }
                            bool equal2;
                            if (bothNaN2)
                            {
                                equal2 = true;
                            }
                            else
                            {
                                equal2 = thisValue == objValue;
                            }
                            if (equal2)
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<int>>(@this.pp, obj.pp))
                                {
                                    // Reached only when pk through pp all matched.
                                    return StrategyPkgEqualsMetaTailStructural(@this, obj, null);
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Second half of the MasterPkg_v1 ordering under LanguagePrimitives.GenericComparer,
        /// called from CompareMasterPkg once qc, qd and qe tie. It orders by qf, then qg, qh, qi
        /// and qj, and returns the first nonzero result.
        /// </summary>
        internal static int CompareMasterPkgTail(MasterPkg_v1 @this, MasterPkg_v1 obj, Unit unitVar)
        {
            bool thisFlag = @this.qf;
            bool objFlag = obj.qf;
            int flagCompare;
            // The bools become 0 and 1, so false sorts before true. False against true gives -1,
            // true against false gives 1, and equal flags give 0.
            if ((thisFlag ? 1 : 0) < (objFlag ? 1 : 0))
                flagCompare = -1;
            else
                flagCompare = (thisFlag ? 1 : 0) <= (objFlag ? 1 : 0) ? 0 : 1;
            if (flagCompare < 0)
            {
                return flagCompare;
            }
            else if (flagCompare > 0)
            {
                return flagCompare;
            }
            else
            {
                // An ordinal comparison compares UTF-16 code units without culture rules. A null
                // qg sorts before any string, and two nulls tie. The result can be any negative or
                // positive int, not just -1 or 1, and it is returned unchanged, so callers must
                // test its sign rather than its exact value.
                int nameCompare = string.Compare(@this.qg, obj.qg, StringComparison.Ordinal);
                if (nameCompare < 0)
                {
                    return nameCompare;
                }
                else if (nameCompare > 0)
                {
                    return nameCompare;
                }
                else
                {
                    // qh is an optional string. Under F# generic comparison None sorts before any
                    // Some, and two Some values compare their strings.
                    int textCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.qh, obj.qh);
                    if (textCompare < 0)
                    {
                        return textCompare;
                    }
                    else if (textCompare > 0)
                    {
                        return textCompare;
                    }
                    else
                    {
                        // qi is an optional double compared through the default comparer, so a NaN
                        // inside it follows that comparer's rule, not the <, >, == chain used for
                        // qd.
                        int valueCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(LanguagePrimitives.GenericComparer, @this.qi, obj.qi);
                        if (valueCompare < 0)
                        {
                            return valueCompare;
                        }
                        else if (valueCompare > 0)
                        {
                            return valueCompare;
                        }
                        else
                        {
                            // qj is the last key, so its comparison is returned as is. Lists
                            // compare element by element, and a list that is a prefix of another
                            // sorts first.
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<InstructionPkg>>>(LanguagePrimitives.GenericComparer, @this.qj, obj.qj);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Orders MasterPkg_v1 values by qc, then qd, then qe, and passes ties to
        /// CompareMasterPkgTail. Every nested comparison uses LanguagePrimitives.GenericComparer.
        /// qb plays no part in this order.
        /// </summary>
        internal static int CompareMasterPkg(MasterPkg_v1 @this, MasterPkg_v1 obj, Unit unitVar)
        {
            int result;
            // DateTime values order by their tick count, so two values with equal ticks tie even
            // if their Kind differs.
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(LanguagePrimitives.GenericComparer, @this.qc, obj.qc);
            if (result < 0)
            {
                return result;
            }
            else if (result > 0)
            {
                return result;
            }
            else
            {
                IComparer comparer = LanguagePrimitives.GenericComparer;
                int amountCompare;
                double thisAmount = @this.qd;
                double objAmount = obj.qd;
                // The three tests settle every pair of ordinary doubles. The final else runs only
                // when at least one side is NaN, and the NaN order is then left to comparer.
                // Example: 1.5 against 2.0 gives -1 without calling comparer.
                if (thisAmount < objAmount)
                {
                    amountCompare = -1;
                }
                else if (thisAmount > objAmount)
                {
                    amountCompare = 1;
                }
                else if (thisAmount == objAmount)
                {
                    amountCompare = 0;
                }
                else
                {
                    amountCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, thisAmount, objAmount);
                }
                if (amountCompare < 0)
                {
                    return amountCompare;
                }
                else if (amountCompare > 0)
                {
                    return amountCompare;
                }
                else
                {
                    bool thisFlag = @this.qe;
                    bool objFlag = obj.qe;
                    int flagCompare;
                    // Same 0/1 mapping as for qf: false sorts before true.
                    if ((thisFlag ? 1 : 0) < (objFlag ? 1 : 0))
                        flagCompare = -1;
                    else
                        flagCompare = (thisFlag ? 1 : 0) <= (objFlag ? 1 : 0) ? 0 : 1;
                    if (flagCompare < 0)
                    {
                        return flagCompare;
                    }
                    else if (flagCompare > 0)
                    {
                        return flagCompare;
                    }
                    else
                    {
                        // Reached only when qc, qd and qe all tie.
                        return CompareMasterPkgTail(@this, obj, null);
                    }
                }
            }
        }
        /// <summary>
        /// Tail of CompareMasterPkgWithComparer. It follows the same qf, qg, qh, qi, qj order as
        /// CompareMasterPkgTail but passes comp into the comparisons of qh, qi and qj. qf is
        /// compared as plain bools and qg with ordinal string comparison, so comp has no effect on
        /// those two keys.
        /// </summary>
        internal static int CompareMasterPkgTailWithComparer(IComparer comp, MasterPkg_v1 @this, MasterPkg_v1 objTemp, Unit unitVar)
        {
            bool thisFlag = @this.qf;
            bool objFlag = objTemp.qf;
            int flagCompare;
            if ((thisFlag ? 1 : 0) < (objFlag ? 1 : 0))
                flagCompare = -1;
            else
                flagCompare = (thisFlag ? 1 : 0) <= (objFlag ? 1 : 0) ? 0 : 1;
            if (flagCompare < 0)
            {
                return flagCompare;
            }
            else if (flagCompare > 0)
            {
                return flagCompare;
            }
            else
            {
                // Same ordinal rule as in CompareMasterPkgTail: null sorts first, and only the
                // sign of the result carries meaning.
                int nameCompare = string.Compare(@this.qg, objTemp.qg, StringComparison.Ordinal);
                if (nameCompare < 0)
                {
                    return nameCompare;
                }
                else if (nameCompare > 0)
                {
                    return nameCompare;
                }
                else
                {
                    int textCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.qh, objTemp.qh);
                    if (textCompare < 0)
                    {
                        return textCompare;
                    }
                    else if (textCompare > 0)
                    {
                        return textCompare;
                    }
                    else
                    {
                        int valueCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<double>>(comp, @this.qi, objTemp.qi);
                        if (valueCompare < 0)
                        {
                            return valueCompare;
                        }
                        else if (valueCompare > 0)
                        {
                            return valueCompare;
                        }
                        else
                        {
                            // The last key's result is returned directly, compared through comp
                            // element by element.
                            return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<InstructionPkg>>>(comp, @this.qj, objTemp.qj);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Uses the same key order as CompareMasterPkg, but comp replaces the default comparer for
        /// qc, for a NaN in qd, and, through the tail, for qh, qi and qj.
        /// </summary>
        internal static int CompareMasterPkgWithComparer(IComparer comp, MasterPkg_v1 @this, MasterPkg_v1 objTemp, Unit unitVar)
        {
            int result;
            result = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, @this.qc, objTemp.qc);
            if (result < 0)
            {
                return result;
            }
            else if (result > 0)
            {
                return result;
            }
            else
            {
                int amountCompare;
                double value_, objTempValue;
                value_ = @this.qd;
                objTempValue = objTemp.qd;
                if (value_ < objTempValue)
                {
                    amountCompare = -1;
                }
                else if (value_ > objTempValue)
                {
                    amountCompare = 1;
                }
                else if (value_ == objTempValue)
                {
                    amountCompare = 0;
                }
                else
                {
                    // Reached only when value_ or objTempValue is NaN, so the result is whatever
                    // comp gives for NaN.
                    amountCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, value_, objTempValue);
                }
                if (amountCompare < 0)
                {
                    return amountCompare;
                }
                else if (amountCompare > 0)
                {
                    return amountCompare;
                }
                else
                {
                    bool thisFlag = @this.qe;
                    bool objFlag = objTemp.qe;
                    int flagCompare;
                    if ((thisFlag ? 1 : 0) < (objFlag ? 1 : 0))
                        flagCompare = -1;
                    else
                        flagCompare = (thisFlag ? 1 : 0) <= (objFlag ? 1 : 0) ? 0 : 1;
                    if (flagCompare < 0)
                    {
                        return flagCompare;
                    }
                    else if (flagCompare > 0)
                    {
                        return flagCompare;
                    }
                    else
                    {
                        // The same comp is passed on, so the whole ordering uses one comparer.
                        return CompareMasterPkgTailWithComparer(comp, @this, objTemp, null);
                    }
                }
            }
        }
        /// <summary>
        /// Equality for MasterPkg_v1 through comp. It checks qb, qc, qd, qe, qf, qg, qh, qi and qj
        /// in that order and returns false at the first difference.
        /// </summary>
        internal static bool MasterPkgEqualsWithComparer(MasterPkg_v1 @this, MasterPkg_v1 that, IEqualityComparer comp, Unit unitVar)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.qb, that.qb))
            {
                if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTime>(comp, @this.qc, that.qc))
                {
                    // qd uses == on double, so NaN never equals NaN here, whatever comp does with
                    // the doubles inside qi further down.
                    if (@this.qd == that.qd)
                    {
                        if (@this.qe == that.qe)
                        {
                            if (@this.qf == that.qf)
                            {
                                // string.Equals on two strings is ordinal and case-sensitive: two
                                // nulls are equal, while null and a string are not.
                                if (string.Equals(@this.qg, that.qg))
                                {
                                    if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<string>>(comp, @this.qh, that.qh))
                                    {
                                        if (LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<double>>(comp, @this.qi, that.qi))
                                        {
                                            return LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<FSharpOption<FSharpList<InstructionPkg>>>(comp, @this.qj, that.qj);
                                        }
                                        else
                                        {
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Equality for MasterPkg_v1 under F# ER semantics. It starts at qc and then checks qd
        /// through qj, stopping at the first mismatch. qd gets an explicit NaN rule so that two
        /// NaNs count as equal.
        /// </summary>
        internal static bool MasterPkgEquals(MasterPkg_v1 @this, MasterPkg_v1 obj, Unit unitVar)
        {
            if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DateTime>(@this.qc, obj.qc))
            {
                double thisValue, objValue;
                thisValue = @this.qd;
                objValue = obj.qd;
                bool bothNaN;
                // As in StrategyPkgEquals, x != x is true only for NaN, so bothNaN needs NaN on
                // both sides. Example: 0.0 and -0.0 are not NaN, fall through to ==, and compare
                // equal.
                if (thisValue != thisValue)
                {
                    bothNaN = !(objValue == objValue);
                }
                else
                {
                    bothNaN = false;
                }
                bool equal;
                if (bothNaN)
                {
                    equal = true;
                }
                else
                {
                    equal = thisValue == objValue;
                }
                if (equal)
                {
                    if (@this.qe == obj.qe)
                    {
                        if (@this.qf == obj.qf)
                        {
                            if (string.Equals(@this.qg, obj.qg))
                            {
                                if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<string>>(@this.qh, obj.qh))
                                {
                                    // qi's nested double also uses ER equality, so two Some NaN
                                    // values are equal here, matching the qd rule above.
                                    if (LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<double>>(@this.qi, obj.qi))
                                    {
                                        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<FSharpOption<FSharpList<InstructionPkg>>>(@this.qj, obj.qj);
                                    }
                                    else
                                    {
                                        return false;
                                    }
                                }
                                else
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Orders InstrumentPkg_v06 values by ql, then qm, then qn, using
        /// LanguagePrimitives.GenericComparer. Each double is settled by &lt;, &gt; and == unless
        /// NaN is involved. Example: ql 3.0 against 3.0 ties, qm 1.0 against 4.0 gives -1, and qn
        /// is never read.
        /// </summary>
        internal static int CompareInstrumentPkg(InstrumentPkg_v06 @this, InstrumentPkg_v06 obj, Unit unitVar)
        {
            IComparer comparer = LanguagePrimitives.GenericComparer;
            int firstCompare;
            double thisFirst = @this.ql;
            double objFirst = obj.ql;
            if (thisFirst < objFirst)
            {
                firstCompare = -1;
            }
            else if (thisFirst > objFirst)
            {
                firstCompare = 1;
            }
            else if (thisFirst == objFirst)
            {
                firstCompare = 0;
            }
            else
            {
                // Reached only when thisFirst or objFirst is NaN.
                firstCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comparer, thisFirst, objFirst);
            }
            if (firstCompare < 0)
            {
                return firstCompare;
            }
            else if (firstCompare > 0)
            {
                return firstCompare;
            }
            else
            {
                // A second reference to the same default comparer, used for qm as comparer was for
                // ql.
                IComparer secondComparer = LanguagePrimitives.GenericComparer;
                int secondCompare;
                double thisSecond = @this.qm;
                double objSecond = obj.qm;
                if (thisSecond < objSecond)
                {
                    secondCompare = -1;
                }
                else if (thisSecond > objSecond)
                {
                    secondCompare = 1;
                }
                else if (thisSecond == objSecond)
                {
                    secondCompare = 0;
                }
                else
                {
                    secondCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(secondComparer, thisSecond, objSecond);
                }
                if (secondCompare < 0)
                {
                    return secondCompare;
                }
                else if (secondCompare > 0)
                {
                    return secondCompare;
                }
                else
                {
                    // qn is an optional list of ints: None sorts before any Some, and two lists
                    // compare element by element, with a shorter prefix first.
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<int>>>(LanguagePrimitives.GenericComparer, @this.qn, obj.qn);
                }
            }
        }
        /// <summary>
        /// Gives the same ordering as CompareInstrumentPkg, but comp decides the NaN cases for ql
        /// and qm and the comparison of qn.
        /// </summary>
        internal static int CompareInstrumentPkgWithComparer(IComparer comp, InstrumentPkg_v06 @this, InstrumentPkg_v06 objTemp, Unit unitVar)
        {
            int firstCompare;
            double thisFirst = @this.ql;
            double objFirst = objTemp.ql;
            if (thisFirst < objFirst)
            {
                firstCompare = -1;
            }
            else if (thisFirst > objFirst)
            {
                firstCompare = 1;
            }
            else if (thisFirst == objFirst)
            {
                firstCompare = 0;
            }
            else
            {
                // Reached only when one side of ql is NaN.
                firstCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, thisFirst, objFirst);
            }
            if (firstCompare < 0)
            {
                return firstCompare;
            }
            else if (firstCompare > 0)
            {
                return firstCompare;
            }
            else
            {
                int secondCompare;
                double thisSecond = @this.qm;
                double objSecond = objTemp.qm;
                if (thisSecond < objSecond)
                {
                    secondCompare = -1;
                }
                else if (thisSecond > objSecond)
                {
                    secondCompare = 1;
                }
                else if (thisSecond == objSecond)
                {
                    secondCompare = 0;
                }
                else
                {
                    // Reached only when one side of qm is NaN.
                    secondCompare = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, thisSecond, objSecond);
                }
                if (secondCompare < 0)
                {
                    return secondCompare;
                }
                else if (secondCompare > 0)
                {
                    return secondCompare;
                }
                else
                {
                    // The last key, reached only when ql and qm both tie; its result is returned
                    // unchanged.
                    return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<int>>>(comp, @this.qn, objTemp.qn);
                }
            }
        }
    }
}
