using System;
using System.Collections;
using Microsoft.FSharp.Core;
using NORMETO.TeltaLin.SDK.Strategies;

namespace Comparison
{
internal static partial class PackageComparers
{
    /// <summary>
    /// Orders Time2TargetRiskElement after StartValue under the default generic comparer. It is
    /// CompareTime2TargetRiskElementWithComparer with that comparer: the same fields in the same
    /// order, and the same NaN fallback.
    /// </summary>
    internal static int CompareTime2TargetRiskElement(Time2TargetRiskElement @this, Time2TargetRiskElement obj, int n, Unit unitVar)
    {
        return CompareTime2TargetRiskElementWithComparer(LanguagePrimitives.GenericComparer, @this, obj, n, null);
    }

    /// <summary>
    /// A positive n, the StartValue result, is returned unchanged. Otherwise StartDate,
    /// DrawdownValue, DrawdownDate, RealizedReturn, TargetDate, LastDate and Found decide, in that
    /// order. comp orders the dates and the NaN cases of the values; Found sorts false first.
    /// </summary>
    internal static int CompareTime2TargetRiskElementWithComparer(IComparer comp, Time2TargetRiskElement @this, Time2TargetRiskElement obj, int n, Unit unitVar)
    {
        if (n > 0)
            return n;
        int num1 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, @this.StartDateStorage, obj.StartDateStorage);
        if (num1 < 0)
            return num1;
        if (num1 > 0)
            return num1;
        double localValue2 = @this.DrawdownValueStorage;
        double second2 = obj.DrawdownValueStorage;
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
        int num3 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, @this.DrawdownDateStorage, obj.DrawdownDateStorage);
        if (num3 < 0)
            return num3;
        if (num3 > 0)
            return num3;
        double localValue4 = @this.RealizedReturnStorage;
        double second4 = obj.RealizedReturnStorage;
        int index4;
        if (localValue4 < second4)
            index4 = -1;
        else if (localValue4 > second4)
            index4 = 1;
        else if (localValue4 == second4)
            index4 = 0;
        else
            index4 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<double>(comp, localValue4, second4);
        if (index4 < 0)
            return index4;
        if (index4 > 0)
            return index4;
        int num5 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, @this.TargetDateStorage, obj.TargetDateStorage);
        if (num5 < 0)
            return num5;
        if (num5 > 0)
            return num5;
        int num6 = LanguagePrimitives.HashCompare.GenericComparisonWithComparerIntrinsic<DateTime>(comp, @this.LastDateStorage, obj.LastDateStorage);
        if (num6 < 0)
            return num6;
        if (num6 > 0)
            return num6;
        bool flag1 = @this.FoundStorage;
        bool flag2 = obj.FoundStorage;
        if ((flag1 ? 1 : 0) < (flag2 ? 1 : 0))
            return -1;
        return (flag1 ? 1 : 0) > (flag2 ? 1 : 0) ? 1 : 0;
    }

    /// <summary>
    /// Folds all eight fields, Found first and StartValue last, with the same step as the other
    /// package hashes. Found counts as 1 or 0; the rest hash through comp.
    /// </summary>
    internal static int HashTime2TargetRiskElementWithComparer(IEqualityComparer comp, Time2TargetRiskElement @this, Unit unitVar)
    {
        int hash = 0;
        hash = -1640531527 + ((@this.FoundStorage ? 1 : 0) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, @this.LastDateStorage) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, @this.TargetDateStorage) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.RealizedReturnStorage) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, @this.DrawdownDateStorage) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.DrawdownValueStorage) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<DateTime>(comp, @this.StartDateStorage) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (LanguagePrimitives.HashCompare.GenericHashWithComparerIntrinsic<double>(comp, @this.StartValueStorage) + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// Equality under a caller-supplied comparer over all eight fields. The values use plain ==,
    /// so a NaN never matches, not even another NaN; the dates go through comp. A null obj, or one
    /// of another type, gives false.
    /// </summary>
    internal static bool Time2TargetRiskElementEqualsWithComparer(Time2TargetRiskElement @this, object obj, IEqualityComparer comp, Unit unitVar)
    {
        Time2TargetRiskElement that = obj as Time2TargetRiskElement;
        return that != null
            && @this.StartValueStorage == that.StartValueStorage
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTime>(comp, @this.StartDateStorage, that.StartDateStorage)
            && @this.DrawdownValueStorage == that.DrawdownValueStorage
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTime>(comp, @this.DrawdownDateStorage, that.DrawdownDateStorage)
            && @this.RealizedReturnStorage == that.RealizedReturnStorage
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTime>(comp, @this.TargetDateStorage, that.TargetDateStorage)
            && LanguagePrimitives.HashCompare.GenericEqualityWithComparerIntrinsic<DateTime>(comp, @this.LastDateStorage, that.LastDateStorage)
            && @this.FoundStorage == that.FoundStorage;
    }

    /// <summary>
    /// The seven fields after StartValue, for Equals(Time2TargetRiskElement). Two NaNs in the
    /// same value field count as equal. obj must not be null.
    /// </summary>
    internal static bool Time2TargetRiskElementEquals(Time2TargetRiskElement @this, Time2TargetRiskElement obj, Unit unitVar)
    {
        if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DateTime>(@this.StartDateStorage, obj.StartDateStorage))
            return false;
        double num1 = @this.DrawdownValueStorage;
        double num2 = obj.DrawdownValueStorage;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        if (!LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DateTime>(@this.DrawdownDateStorage, obj.DrawdownDateStorage))
            return false;
        num1 = @this.RealizedReturnStorage;
        num2 = obj.RealizedReturnStorage;
        if (!((num1 != num1 && num2 != num2) || num1 == num2))
            return false;
        return LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DateTime>(@this.TargetDateStorage, obj.TargetDateStorage)
            && LanguagePrimitives.HashCompare.GenericEqualityERIntrinsic<DateTime>(@this.LastDateStorage, obj.LastDateStorage)
            && @this.FoundStorage == obj.FoundStorage;
    }
}
}
