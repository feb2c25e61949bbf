/*
 * Unit tests for two strategy records, a ten-field metadata record and an eight-field drawdown and
 * target-date record, each checked through the shared RecordAssert helpers for field-order
 * comparison, equality, hashing, null and foreign-type handling, and text output. Each test class
 * builds values through one factory with fixed defaults, so a single named argument changes one
 * field and leaves every other field equal.
 */
using System;
using System.Collections.Generic;
using NORMETO.TeltaLin.SDK.Strategies;
using Xunit;

namespace NORMETO.TeltaLin.SDK.Tests
{
    public class PortfolioStrategyMetaTests
    {
        /// <summary>
        /// Every argument defaults to 1 or "B", so each bumped copy in the ordering test differs
        /// from the base in one field only and, since "C" is above "B", sorts after it.
        /// </summary>
        private static PortfolioStrategyMeta Meta(int id = 1, string code = "B", string exposure = "B", string risk = "B", string informationRatio = "B", string weightFilter = "B", string instrumentFilter = "B", string indicator = "B", string compounding = "B", string analyse = "B")
        {
            return new PortfolioStrategyMeta(id, code, exposure, risk, informationRatio, weightFilter, instrumentFilter, indicator, compounding, analyse);
        }

        [Fact]
        public void OrdersByIdThenCodeThenFunctionNamesAndEquatesAndHashesByAllFields()
        {
            // Bumps are listed in constructor order, so Meta(analyse: "C") must sort just above
            // the base and Meta(id: 2) highest, because id is compared first.
            RecordAssert.OrdersEquatesAndHashesByFields(() => Meta(),
                Meta(id: 2), Meta(code: "C"), Meta(exposure: "C"), Meta(risk: "C"), Meta(informationRatio: "C"),
                Meta(weightFilter: "C"), Meta(instrumentFilter: "C"), Meta(indicator: "C"), Meta(compounding: "C"), Meta(analyse: "C"));
        }

        [Fact]
        public void ToStringShowsEveryField()
        {
            string text = new PortfolioStrategyMeta(42, "MOM", "exp", "rsk", "ir", "wf", "if", "ind", "rc", "an").ToString();
            foreach (string part in new[] { "ID = 42", "Code = \"MOM\"", "ExposureFunctionName = \"exp\"", "RiskFunctionName = \"rsk\"", "InformationRatioFunctionName = \"ir\"", "WeightFilterFunctionName = \"wf\"", "InstrumentFilterFunctionName = \"if\"", "IndicatorCalculationFunctionName = \"ind\"", "RateCompoundingFunctionName = \"rc\"", "AnalyseFunctionName = \"an\"" })
                Assert.Contains(part, text);
        }

        [Fact]
        public void NullSortsFirstAndOtherTypesThrowOrDiffer()
        {
            RecordAssert.HandlesNullAndOtherTypes(Meta());
            // A null string field sorts below a non-null one through the typed CompareTo; the next
            // line checks the same for the last field through the comparer overload.
            Assert.True(Meta(code: null).CompareTo(Meta(code: "A")) < 0);
            Assert.True(Meta(analyse: null).CompareTo(Meta(analyse: "A"), Microsoft.FSharp.Core.LanguagePrimitives.GenericComparer) < 0);
        }
    }

    public class Time2TargetRiskElementTests
    {
        /// <summary>
        /// Fixed anchor date; the factory's default day offsets of 0, 10, 100 and 200 keep the four
        /// dates distinct.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 1, 2);

        private static Time2TargetRiskElement Element(double startValue = 100.0, int startDay = 0, double drawdownValue = 90.0, int drawdownDay = 10, double realizedReturn = 0.05, int targetDay = 100, int lastDay = 200, bool found = false)
        {
            return new Time2TargetRiskElement(startValue, Day.AddDays(startDay), drawdownValue, Day.AddDays(drawdownDay), realizedReturn, Day.AddDays(targetDay), Day.AddDays(lastDay), found);
        }

        [Fact]
        public void OrdersByStartValueThenFieldOrderAndEquatesAndHashesByAllFields()
        {
            RecordAssert.OrdersEquatesAndHashesByFields(() => Element(),
                Element(startValue: 101.0), Element(startDay: 1), Element(drawdownValue: 91.0), Element(drawdownDay: 11),
                Element(realizedReturn: 0.06), Element(targetDay: 101), Element(lastDay: 201), Element(found: true));
        }

        [Fact]
        public void ToStringShowsEveryField()
        {
            string text = Element(found: true).ToString();
            // Doubles appear with a decimal point and the flag in lower case; the date fields are
            // checked by their labels only.
            foreach (string part in new[] { "StartValue = 100.0", "StartDate = ", "DrawdownValue = 90.0", "DrawdownDate = ", "RealizedReturn = 0.05", "TargetDate = ", "LastDate = ", "Found = true" })
                Assert.Contains(part, text);
        }

        [Fact]
        public void NullSortsFirstAndOtherTypesThrowOrDiffer()
        {
            RecordAssert.HandlesNullAndOtherTypes(Element());
        }

        [Fact]
        public void NaNInTheSameValueFieldIsEqualOnlyUnderTypedEquals()
        {
            // Each pair holds NaN in one double field and matches elsewhere, so typed Equals
            // counts them equal while the comparer overload does not.
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Element(startValue: double.NaN), Element(startValue: double.NaN));
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Element(realizedReturn: double.NaN), Element(realizedReturn: double.NaN));
        }
    }
}
