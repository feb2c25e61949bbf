/*
 * Implements equality, hashing and ordering for strategy package records as chained static
 * helpers, each taking a trailing Unit that callers pass as null. Cash-rate records hash all eight
 * double fields and have two equality paths: IsEqualCashRates uses plain ==, while
 * AreCashRateLevelsEqual and AreCashRateSpreadsEqual split the fields between them and count NaN
 * as equal to NaN. Risk records are ordered by ox, then oy, then oz. Strategy records are ordered
 * field by field from pj to pz through the chain Details, Constraints, Labels, Base, with each
 * step returning at the first nonzero result. Each step has a twin that passes a caller's
 * IComparer down the chain.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;

namespace Comparison
{
internal static partial class PackageComparers
{
    /// <summary>
    /// Folds the eight double fields into one int, starting from zero and visiting oo, om, ol, ok,
    /// oj, oi, oh, og in that order. Each field's hash comes from comp, so the result depends on
    /// the equality comparer the caller passes. Reordering the steps changes the result for the
    /// same record.
    /// </summary>
    internal static int ComputeCashRatesHash(System.Collections.IEqualityComparer comp,
        NORMETO.TeltaLin.SDK.Strategies.StrategyMetaCashRatesPkg_v1 @this, Unit unitVar)
    {
        int hash = 0;
        // Each step adds the constant, the field's hash and a mix of the running value, (hash <<
        // 6) + (hash >> 2). Here hash is still 0, so the mix is 0 and the result is the constant
        // plus the hash of oo. For a running value of 8 the mix would be 512 + 2 = 514. In C#'s
        // default unchecked context, sums that pass int range wrap. On a negative running value,
        // >> 2 is an arithmetic shift and keeps the sign bit.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.oo) + ((hash << 6) + (hash >> 2)));
        // From this step on, the shifted copies of the earlier value spread oo's hash into other
        // bits. Swapping this line with the one above gives a different hash for the same record.
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.om) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.ol) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.ok) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.oj) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.oi) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.oh) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.og) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Object equality for a cash-rate record. The as cast yields null when obj is null or not of
    /// that record type, and the method then returns false. Otherwise the fields are tested in the
    /// order og, oh, oi, oj, ok, ol, om, oo, and the first mismatch returns false.
    /// </summary>
    internal static bool IsEqualCashRates(NORMETO.TeltaLin.SDK.Strategies.StrategyMetaCashRatesPkg_v1 @this,
        object obj, Unit unitVar)
    {
        NORMETO.TeltaLin.SDK.Strategies.StrategyMetaCashRatesPkg_v1
            cashRates = obj as
                NORMETO.TeltaLin.SDK.Strategies.StrategyMetaCashRatesPkg_v1;
        if (cashRates != null)
        {
            // These are plain == tests on doubles. A NaN in any field makes this path return false
            // even when both records hold NaN there, including when @this and obj are the same
            // instance. The values 0.0 and -0.0 count as equal.
            if (@this.og == cashRates.og)
            {
                if (@this.oh == cashRates.oh)
                {
                    if (@this.oi == cashRates.oi)
                    {
                        if (@this.oj == cashRates.oj)
                        {
                            if (@this.ok == cashRates.ok)
                            {
                                if (@this.ol == cashRates.ol)
                                {
                                    if (@this.om == cashRates.om)
                                        return @this.oo == cashRates.oo;
                                    return false;
                                }
                                return false;
                            }
                            return false;
                        }
                        return false;
                    }
                    return false;
                }
                return false;
            }
            return false;
        }
        return false;
    }

    /// <summary>
    /// Checks the last four fields, ok, ol, om and oo, and stops at the first that differs. Neither
    /// argument is tested for null before its fields are read, so a null argument throws
    /// NullReferenceException. AreCashRateLevelsEqual ends by calling this method, so the two
    /// together cover all eight fields.
    /// </summary>
    internal static bool AreCashRateSpreadsEqual(NORMETO.TeltaLin.SDK.Strategies.StrategyMetaCashRatesPkg_v1 @this,
        NORMETO.TeltaLin.SDK.Strategies.StrategyMetaCashRatesPkg_v1 obj, Unit unitVar)
    {
        double num1 = @this.ok;
        double num2 = obj.ok;
        // x != x holds only for NaN, so this test passes when both values are NaN or when ==
        // holds. For example, NaN against NaN passes, NaN against 1.0 fails, and 0.0 against -0.0
        // passes.
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        num1 = @this.ol;
        num2 = obj.ol;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        num1 = @this.om;
        num2 = obj.om;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        num1 = @this.oo;
        num2 = obj.oo;
        return (num1 != num1 && num2 != num2) || num1 == num2;
    }

    /// <summary>
    /// Checks og, oh, oi and oj with the same NaN-tolerant test, then hands the other four fields
    /// to AreCashRateSpreadsEqual. A mismatch among the first four returns false before that call
    /// is made.
    /// </summary>
    internal static bool AreCashRateLevelsEqual(NORMETO.TeltaLin.SDK.Strategies.StrategyMetaCashRatesPkg_v1 @this,
        NORMETO.TeltaLin.SDK.Strategies.StrategyMetaCashRatesPkg_v1 obj, Unit unitVar)
    {
        double num1 = @this.og;
        double num2 = obj.og;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        num1 = @this.oh;
        num2 = obj.oh;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        num1 = @this.oi;
        num2 = obj.oi;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        num1 = @this.oj;
        num2 = obj.oj;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        // The Unit argument is passed as null and is not read by the callee.
        return AreCashRateSpreadsEqual(@this, obj, null);
    }

    /// <summary>
    /// Orders two risk records by ox, then oy, then oz, and returns at the first field that is not
    /// equal. Ordered pairs give exactly -1 or 1 and equal pairs give 0. Both arguments have their
    /// fields read without a null test.
    /// </summary>
    internal static int CompareRiskMetrics(NORMETO.TeltaLin.SDK.Strategies.StrategyMetaRiskPkg_v1 @this,
        NORMETO.TeltaLin.SDK.Strategies.StrategyMetaRiskPkg_v1 obj, Unit unitVar)
    {
        // The comparer is fetched here but is used only when a NaN makes all three tests below
        // fail.
        IComparer genericComparer1 = LanguagePrimitives.GenericComparer;
        double localValue1 = @this.ox;
        double second1 = obj.ox;
        int index1;
        // <, > and == are all false when either value is NaN, so only such pairs reach the generic
        // call in the else branch, and the comparer then decides the result. For example, ox 1.5
        // against 2.0 gives -1 and the method returns at once, while 2.0 against 2.0 gives 0 and
        // moves on to oy.
        if (localValue1 < second1)
            index1 = -1;
        else if (localValue1 > second1)
            index1 = 1;
        else if (localValue1 == second1)
            index1 = 0;
        else
            index1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer1, localValue1, second1);
        // Any nonzero result, including one from the generic call, is returned as it stands. Only
        // 0 lets the comparison move on to the next field.
        if (index1 < 0)
            return index1;
        if (index1 > 0)
            return index1;
        IComparer genericComparer2 = LanguagePrimitives.GenericComparer;
        double localValue2 = @this.oy;
        double second2 = obj.oy;
        int index2;
        if (localValue2 < second2)
            index2 = -1;
        else if (localValue2 > second2)
            index2 = 1;
        else if (localValue2 == second2)
            index2 = 0;
        else
            index2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer2, localValue2, second2);
        if (index2 < 0)
            return index2;
        if (index2 > 0)
            return index2;
        IComparer genericComparer3 = LanguagePrimitives.GenericComparer;
        // The last field's result is returned directly, so records equal in ox, oy and oz compare
        // as 0.
        double localValue3 = @this.oz;
        double second3 = obj.oz;
        if (localValue3 < second3)
            return -1;
        if (localValue3 > second3)
            return 1;
        if (localValue3 == second3)
            return 0;
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer3, localValue3, second3);
    }

    /// <summary>
    /// Uses the same field order and tests as CompareRiskMetrics. comp is consulted only for pairs
    /// that involve NaN, so for ordinary values the result does not depend on it.
    /// </summary>
    internal static int CompareRiskMetricsWithComparer(System.Collections.IComparer comp, NORMETO.TeltaLin.SDK.Strategies.StrategyMetaRiskPkg_v1 @this, NORMETO.TeltaLin.SDK.Strategies.StrategyMetaRiskPkg_v1 objTemp, Unit unitVar)
    {
        double localValue1 = @this.ox;
        double second1 = objTemp.ox;
        int index1;
        if (localValue1 < second1)
            index1 = -1;
        else if (localValue1 > second1)
            index1 = 1;
        else if (localValue1 == second1)
            index1 = 0;
        else
            index1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, localValue1, second1);
        if (index1 < 0)
            return index1;
        if (index1 > 0)
            return index1;
        double localValue2 = @this.oy;
        double second2 = objTemp.oy;
        int index2;
        if (localValue2 < second2)
            index2 = -1;
        else if (localValue2 > second2)
            index2 = 1;
        else if (localValue2 == second2)
            index2 = 0;
        else
            index2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, localValue2, second2);
        if (index2 < 0)
            return index2;
        if (index2 > 0)
            return index2;
        double localValue3 = @this.oz;
        double second3 = objTemp.oz;
        if (localValue3 < second3)
            return -1;
        if (localValue3 > second3)
            return 1;
        if (localValue3 == second3)
            return 0;
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, localValue3, second3);
    }

    /// <summary>
    /// Tests equality over ow, ox, oy and oz with the NaN-tolerant test and stops at the first
    /// mismatch. A null argument throws when its fields are read.
    /// </summary>
    internal static bool AreRiskMetricsEqual(NORMETO.TeltaLin.SDK.Strategies.StrategyMetaRiskPkg_v1 @this,
        NORMETO.TeltaLin.SDK.Strategies.StrategyMetaRiskPkg_v1 obj, Unit unitVar)
    {
        double num1 = @this.ow;
        double num2 = obj.ow;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        num1 = @this.ox;
        num2 = obj.ox;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        num1 = @this.oy;
        num2 = obj.oy;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        num1 = @this.oz;
        num2 = obj.oz;
        return (num1 != num1 && num2 != num2) || num1 == num2;
    }

    /// <summary>
    /// Last link of the strategy ordering chain: compares pv, pw and px, then py, then pz, each
    /// with F# generic comparison and the default generic comparer, and returns the first nonzero
    /// result. For these option fields, None sorts before any Some, and Some values compare by
    /// their contents. py therefore compares its lists of (double, int) tuples element by element,
    /// and pz uses StrategyMetaPkg_v1's own ordering, cash rates before risk.
    /// </summary>
    internal static int CompareStrategyBase(NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 @this,
        NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 obj, Unit unitVar)
    {
        int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.pv, obj.pv);
        if (num1 < 0)
            return num1;
        if (num1 > 0)
            return num1;
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.pw, obj.pw);
        if (num2 < 0)
            return num2;
        if (num2 > 0)
            return num2;
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.px, obj.px);
        if (num3 < 0)
            return num3;
        if (num3 > 0)
            return num3;
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<Tuple<double, int>>>>(LanguagePrimitives.GenericComparer, @this.py, obj.py);
        if (num4 < 0)
            return num4;
        if (num4 > 0)
            return num4;
        // The meta comparison's result is returned directly, so when every field from pj to pz is
        // equal the whole chain yields 0.
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<NORMETO.TeltaLin.SDK.Strategies.StrategyMetaPkg_v1>>(LanguagePrimitives.GenericComparer, @this.pz, obj.pz);
    }

    /// <summary>
    /// Compares pr, ps, pt and pu in turn, then falls through to CompareStrategyBase, so a call
    /// here covers the fields pr through pz.
    /// </summary>
    internal static int CompareStrategyLabels(NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 @this,
        NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 obj, int n, Unit unitVar)
    {
        // A positive n short-circuits the comparison. From CompareStrategyConstraints it is
        // always zero.
        if (n > 0)
            return n;
        int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.pr, obj.pr);
        if (num1 < 0)
            return num1;
        if (num1 > 0)
            return num1;
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.ps, obj.ps);
        if (num2 < 0)
            return num2;
        if (num2 > 0)
            return num2;
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.pt, obj.pt);
        if (num3 < 0)
            return num3;
        if (num3 > 0)
            return num3;
        int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(LanguagePrimitives.GenericComparer, @this.pu, obj.pu);
        if (num5 < 0)
            return num5;
        if (num5 > 0)
            return num5;
        return CompareStrategyBase(@this, obj, null);
    }

    /// <summary>
    /// Compares pn and po as doubles, pp as an optional int and pq as an optional list of group
    /// constraints, then continues with CompareStrategyLabels, so this call covers pn through pz.
    /// </summary>
    internal static int CompareStrategyConstraints(NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 @this,
        NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 obj, Unit unitVar)
    {
        IComparer genericComparer1 = LanguagePrimitives.GenericComparer;
        double localValue1 = @this.pn;
        double second1 = obj.pn;
        int index1;
        // This is the same three-test scheme as the risk comparison, so only a NaN pair reaches
        // GenericComparer. For example, pn 3.0 against 3.0 gives 0, and po is compared next.
        if (localValue1 < second1)
            index1 = -1;
        else if (localValue1 > second1)
            index1 = 1;
        else if (localValue1 == second1)
            index1 = 0;
        else
            index1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer1, localValue1, second1);
        if (index1 < 0)
            return index1;
        if (index1 > 0)
            return index1;
        IComparer genericComparer2 = LanguagePrimitives.GenericComparer;
        double localValue2 = @this.po;
        double second2 = obj.po;
        int index2;
        if (localValue2 < second2)
            index2 = -1;
        else if (localValue2 > second2)
            index2 = 1;
        else if (localValue2 == second2)
            index2 = 0;
        else
            index2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(genericComparer2, localValue2, second2);
        if (index2 < 0)
            return index2;
        if (index2 > 0)
            return index2;
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(LanguagePrimitives.GenericComparer, @this.pp, obj.pp);
        if (num3 < 0)
            return num3;
        if (num3 > 0)
            return num3;
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<NORMETO.TeltaLin.SDK.Strategies.GroupConstraint>>>(LanguagePrimitives.GenericComparer, @this.pq, obj.pq);
        if (num4 < 0)
            return num4;
        if (num4 > 0)
            return num4;
        return CompareStrategyLabels(@this, obj, num4, null);
    }

    /// <summary>
    /// Entry of the ordering chain. Details reads pj to pm, Constraints reads pn to pq, Labels
    /// reads pr to pu and Base reads pv to pz, so a strategy record is ordered by its fields in
    /// letter order and the chain stops at the first field that differs. A zero or negative n, such
    /// as -3, is discarded, and the result then comes from the fields alone.
    /// </summary>
    internal static int CompareStrategyDetails(NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 @this,
        NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 obj, int n, Unit unitVar)
    {
        // A positive n passed by the caller is returned unchanged, and no field is looked at.
        if (n > 0)
            return n;
        // pj is compared ordinally, by character codes with no culture rules. A null pj sorts
        // before any string, and two nulls are equal. The result can be any int, not only -1 or 1,
        // and is passed straight back; for example, "b" against "a" gives a positive value and the
        // chain stops there.
        int num1 = string.CompareOrdinal(@this.pj, obj.pj);
        if (num1 < 0)
            return num1;
        if (num1 > 0)
            return num1;
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<NORMETO.TeltaLin.SDK.Strategies.Parameters_v1>>(LanguagePrimitives.GenericComparer, @this.pk, obj.pk);
        if (num2 < 0)
            return num2;
        if (num2 > 0)
            return num2;
        // pl holds nested strategy records, so the child lists are compared element by element,
        // each child through its own comparison. A shorter list that matches the start of a longer
        // one sorts first.
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1>>>(LanguagePrimitives.GenericComparer, @this.pl, obj.pl);
        if (num3 < 0)
            return num3;
        if (num3 > 0)
            return num3;
        // pm pairs each DateTime with a list of instruments. Each pair compares its date first and
        // compares the instrument list only when the dates are equal.
        int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<Tuple<DateTime, FSharpList<NORMETO.TeltaLin.SDK.Strategies.InstrumentPkg_v1>>>>>(LanguagePrimitives.GenericComparer, @this.pm, obj.pm);
        if (num5 < 0)
            return num5;
        if (num5 > 0)
            return num5;
        return CompareStrategyConstraints(@this, obj, null);
    }

    /// <summary>
    /// Mirrors CompareStrategyBase field for field but passes comp to every generic call. Nested
    /// option, list, tuple and meta values are therefore compared with the caller's comparer rather
    /// than the default one.
    /// </summary>
    internal static int CompareStrategyBaseWithComparer(System.Collections.IComparer comp, NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 @this, NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 objTemp, Unit unitVar)
    {
        int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pv, objTemp.pv);
        if (num1 < 0)
            return num1;
        if (num1 > 0)
            return num1;
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pw, objTemp.pw);
        if (num2 < 0)
            return num2;
        if (num2 > 0)
            return num2;
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.px, objTemp.px);
        if (num3 < 0)
            return num3;
        if (num3 > 0)
            return num3;
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<Tuple<double, int>>>>(comp, @this.py, objTemp.py);
        if (num4 < 0)
            return num4;
        if (num4 > 0)
            return num4;
        return LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<NORMETO.TeltaLin.SDK.Strategies.StrategyMetaPkg_v1>>(comp, @this.pz, objTemp.pz);
    }

    /// <summary>
    /// This mirrors CompareStrategyLabels with the supplied comparer. A positive n returns
    /// immediately.
    /// </summary>
    internal static int CompareStrategyLabelsWithComparer(System.Collections.IComparer comp, NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 @this, NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 objTemp, int n, Unit unitVar)
    {
        if (n > 0)
            return n;
        int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pr, objTemp.pr);
        if (num1 < 0)
            return num1;
        if (num1 > 0)
            return num1;
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.ps, objTemp.ps);
        if (num2 < 0)
            return num2;
        if (num2 > 0)
            return num2;
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pt, objTemp.pt);
        if (num3 < 0)
            return num3;
        if (num3 > 0)
            return num3;
        int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<string>>(comp, @this.pu, objTemp.pu);
        if (num5 < 0)
            return num5;
        if (num5 > 0)
            return num5;
        return CompareStrategyBaseWithComparer(comp, @this, objTemp, null);
    }

    /// <summary>
    /// Mirrors CompareStrategyConstraints. comp decides NaN pairs in pn and po and every comparison
    /// of pp and pq, and the chain then continues through the label and base steps with the same
    /// comp.
    /// </summary>
    internal static int CompareStrategyConstraintsWithComparer(System.Collections.IComparer comp, NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 @this, NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 objTemp, Unit unitVar)
    {
        double localValue1 = @this.pn;
        double second1 = objTemp.pn;
        int index1;
        if (localValue1 < second1)
            index1 = -1;
        else if (localValue1 > second1)
            index1 = 1;
        else if (localValue1 == second1)
            index1 = 0;
        else
            index1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, localValue1, second1);
        if (index1 < 0)
            return index1;
        if (index1 > 0)
            return index1;
        double localValue2 = @this.po;
        double second2 = objTemp.po;
        int index2;
        if (localValue2 < second2)
            index2 = -1;
        else if (localValue2 > second2)
            index2 = 1;
        else if (localValue2 == second2)
            index2 = 0;
        else
            index2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, localValue2, second2);
        if (index2 < 0)
            return index2;
        if (index2 > 0)
            return index2;
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<int>>(comp, @this.pp, objTemp.pp);
        if (num3 < 0)
            return num3;
        if (num3 > 0)
            return num3;
        int num4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<NORMETO.TeltaLin.SDK.Strategies.GroupConstraint>>>(comp, @this.pq, objTemp.pq);
        if (num4 < 0)
            return num4;
        if (num4 > 0)
            return num4;
        // num4 is 0 at this point, because every nonzero value has already been returned, so the
        // label step always runs its field comparisons.
        return CompareStrategyLabelsWithComparer(comp, @this, objTemp, num4, null);
    }

    /// <summary>
    /// Entry of the comparer-aware chain, matching CompareStrategyDetails. A positive n is returned
    /// unchanged, while a zero or negative n is discarded and the fields pj through pz are
    /// compared. pj still uses string.CompareOrdinal, so comp has no say over it.
    /// </summary>
    internal static int CompareStrategyDetailsWithComparer(System.Collections.IComparer comp, NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 @this, NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1 objTemp, int n, Unit unitVar)
    {
        if (n > 0)
            return n;
        int num1 = string.CompareOrdinal(@this.pj, objTemp.pj);
        if (num1 < 0)
            return num1;
        if (num1 > 0)
            return num1;
        // From here on every field, down to pz at the end of the chain, is compared through comp.
        // Nested strategies in pl and meta records in pz therefore receive the same comparer.
        int num2 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<NORMETO.TeltaLin.SDK.Strategies.Parameters_v1>>(comp, @this.pk, objTemp.pk);
        if (num2 < 0)
            return num2;
        if (num2 > 0)
            return num2;
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<NORMETO.TeltaLin.SDK.Strategies.StrategyPkg_v1>>>(comp, @this.pl, objTemp.pl);
        if (num3 < 0)
            return num3;
        if (num3 > 0)
            return num3;
        int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<FSharpOption<FSharpList<Tuple<DateTime, FSharpList<NORMETO.TeltaLin.SDK.Strategies.InstrumentPkg_v1>>>>>(comp, @this.pm, objTemp.pm);
        if (num5 < 0)
            return num5;
        if (num5 > 0)
            return num5;
        return CompareStrategyConstraintsWithComparer(comp, @this, objTemp, null);
    }
}
}
