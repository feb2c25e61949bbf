using System;
using Microsoft.FSharp.Core;
using NORMETO.TeltaLin.SDK.Strategies;

namespace Comparison
{
internal static class StrategyMetaOperations
{
    /// <summary>
    /// Orders PortfolioStrategyMeta after the ID. A positive n, the ID result, is returned
    /// unchanged. Otherwise the code and the eight function names decide, in field order, each by
    /// ordinal comparison with null before any string; the first non-zero result wins.
    /// </summary>
    internal static int CompareRemaining(PortfolioStrategyMeta @this, PortfolioStrategyMeta obj, int n, Unit unitVar)
    {
        if (n > 0)
            return n;
        int num = String.CompareOrdinal(@this.strategyCode, obj.strategyCode);
        if (num != 0)
            return num;
        num = String.CompareOrdinal(@this.exposureFunction, obj.exposureFunction);
        if (num != 0)
            return num;
        num = String.CompareOrdinal(@this.riskFunction, obj.riskFunction);
        if (num != 0)
            return num;
        num = String.CompareOrdinal(@this.informationRatioFunction, obj.informationRatioFunction);
        if (num != 0)
            return num;
        num = String.CompareOrdinal(@this.weightFilterFunction, obj.weightFilterFunction);
        if (num != 0)
            return num;
        num = String.CompareOrdinal(@this.instrumentFilterFunction, obj.instrumentFilterFunction);
        if (num != 0)
            return num;
        num = String.CompareOrdinal(@this.indicatorCalculationFunction, obj.indicatorCalculationFunction);
        if (num != 0)
            return num;
        num = String.CompareOrdinal(@this.rateCompoundingFunction, obj.rateCompoundingFunction);
        if (num != 0)
            return num;
        return String.CompareOrdinal(@this.analyseFunction, obj.analyseFunction);
    }

    /// <summary>
    /// The comparer overload's tail. Every remaining field is a string, compared ordinally, so no
    /// comparer is needed and the order is the one of CompareRemaining.
    /// </summary>
    internal static int CompareRemainingWith(PortfolioStrategyMeta @this, PortfolioStrategyMeta obj, int n, Unit unitVar)
    {
        return CompareRemaining(@this, obj, n, null);
    }

    /// <summary>
    /// Folds all ten fields, from analyseFunction back to strategyId, with the package hash step
    /// c = -1640531527 + h + ((c &lt;&lt; 6) + (c &gt;&gt; 2)). Strings hash by GetHashCode, a null
    /// one as 0, and the ID as itself.
    /// </summary>
    internal static int HashFields(PortfolioStrategyMeta @this, Unit unitVar)
    {
        int hash = 0;
        hash = -1640531527 + ((@this.analyseFunction == null ? 0 : @this.analyseFunction.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((@this.rateCompoundingFunction == null ? 0 : @this.rateCompoundingFunction.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((@this.indicatorCalculationFunction == null ? 0 : @this.indicatorCalculationFunction.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((@this.instrumentFilterFunction == null ? 0 : @this.instrumentFilterFunction.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((@this.weightFilterFunction == null ? 0 : @this.weightFilterFunction.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((@this.informationRatioFunction == null ? 0 : @this.informationRatioFunction.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((@this.riskFunction == null ? 0 : @this.riskFunction.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((@this.exposureFunction == null ? 0 : @this.exposureFunction.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + ((@this.strategyCode == null ? 0 : @this.strategyCode.GetHashCode()) + ((hash << 6) + (hash >> 2)));
        hash = -1640531527 + (@this.strategyId + ((hash << 6) + (hash >> 2)));
        return hash;
    }

    /// <summary>
    /// The nine string fields after the ID, by the ordinal, null-safe String.Equals. The caller
    /// has already matched the IDs.
    /// </summary>
    internal static bool EqualsRemainingWith(PortfolioStrategyMeta @this, PortfolioStrategyMeta obj, Unit unitVar)
    {
        return String.Equals(@this.strategyCode, obj.strategyCode)
            && String.Equals(@this.exposureFunction, obj.exposureFunction)
            && String.Equals(@this.riskFunction, obj.riskFunction)
            && String.Equals(@this.informationRatioFunction, obj.informationRatioFunction)
            && String.Equals(@this.weightFilterFunction, obj.weightFilterFunction)
            && String.Equals(@this.instrumentFilterFunction, obj.instrumentFilterFunction)
            && String.Equals(@this.indicatorCalculationFunction, obj.indicatorCalculationFunction)
            && String.Equals(@this.rateCompoundingFunction, obj.rateCompoundingFunction)
            && String.Equals(@this.analyseFunction, obj.analyseFunction);
    }

    /// <summary>
    /// Equality over all ten fields: the ID, then the nine strings. obj must not be null.
    /// </summary>
    internal static bool EqualsFields(PortfolioStrategyMeta @this, PortfolioStrategyMeta obj, Unit unitVar)
    {
        return @this.strategyId == obj.strategyId && EqualsRemainingWith(@this, obj, null);
    }
}
}
