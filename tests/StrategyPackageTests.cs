/*
 * Unit tests for the nested strategy package records: a strategy tree with parameters,
 * sub-strategies, dated instrument schedules, group constraints and a meta package of cash rates
 * and risk figures. Small factories build each record with every field at 1, "B" or false, and the
 * Strategy factory threads selected arguments down into nested records, so one named argument
 * changes one field at any depth. The tests feed these values to the RecordAssert helpers to check
 * that ordering follows field order through the nesting, that equality and hashing are structural,
 * and how null, foreign types and NaN are treated.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using NORMETO.TeltaLin.SDK.Strategies;
using Xunit;

namespace NORMETO.TeltaLin.SDK.Tests
{
    public class StrategyPackageTests
    {
        private static readonly DateTime Day = new DateTime(2024, 1, 2);

        /// <summary>
        /// Wraps a value as an F# Some; the factories wrap every optional field this way, leaving
        /// None only for a leaf's sub-strategies.
        /// </summary>
        private static FSharpOption<T> Some<T>(T value) => FSharpOption<T>.Some(value);

        private static FSharpList<T> List<T>(params T[] items) => ListModule.OfArray(items);

        private static Parameters_v1 Parameters(double mw = 1, int mx = 1, bool my = false, bool mz = false, int na = 1, bool nb = false, int nc = 1, double nd = 1, double ne = 1)
            => new Parameters_v1(mw, mx, my, mz, na, nb, nc, nd, ne);

        private static GroupConstraint Group(int ml = 1, double mm = 1, double mn = 1) => new GroupConstraint(ml, mm, mn);

        /// <summary>
        /// The instrument's optional list is always [1; lastItem], so lastItem: 3 changes only its
        /// second element and makes the list, and with it the instrument, compare higher.
        /// </summary>
        private static InstrumentPkg_v1 Instrument(double ql = 1, double qm = 1, int lastItem = 2) => new InstrumentPkg_v1(ql, qm, Some(List(1, lastItem)));

        private static StrategyMetaCashRatesPkg_v1 CashRates(double og = 1, double oh = 1, double oi = 1, double oj = 1, double ok = 1, double ol = 1, double om = 1, double oo = 1)
            => new StrategyMetaCashRatesPkg_v1(og, oh, oi, oj, ok, ol, om, oo);

        private static StrategyMetaRiskPkg_v1 Risk(double ow = 1, double ox = 1, double oy = 1, double oz = 1) => new StrategyMetaRiskPkg_v1(ow, ox, oy, oz);

        /// <summary>
        /// cashOo sets the last cash-rates field and riskOz the last risk field; every other field
        /// of both parts stays at 1.
        /// </summary>
        private static StrategyMetaPkg_v1 Meta(double cashOo = 1, double riskOz = 1) => new StrategyMetaPkg_v1(CashRates(oo: cashOo), Risk(oz: riskOz));

        /// <summary>
        /// A strategy with one sub-strategy, one dated schedule of two instruments, one group
        /// constraint and a meta package; each argument sets one field, some of them deep inside.
        /// </summary>
        private static StrategyPkg_v1 Strategy(int pi = 1, string pj = "B", double parametersNe = 1, double subStrategyPn = 1, double instrumentQm = 1,
            double pn = 1, double po = 1, int pp = 1, double groupMm = 1, string pr = "B", string ps = "B", string pt = "B", string pu = "B",
            string pv = "B", string pw = "B", string px = "B", double pyValue = 1, double cashOo = 1, double riskOz = 1, bool leaf = false)
        {
            // With leaf set, the sub-strategy list is null, which FSharp.Core uses for None, and
            // the recursion stops; the default strategy holds one leaf whose pn is subStrategyPn.
            FSharpOption<FSharpList<StrategyPkg_v1>> subStrategies = leaf ? null : Some(List(Strategy(pn: subStrategyPn, leaf: true)));
            // Arguments follow the constructor's field order: the schedule holds one Day entry
            // with a default instrument and a second one carrying instrumentQm, and the py list
            // holds a single (pyValue, 1) pair.
            return new StrategyPkg_v1(Some(pi), pj, Some(Parameters(ne: parametersNe)), subStrategies,
                Some(List(Tuple.Create(Day, List(Instrument(), Instrument(qm: instrumentQm))))), pn, po, Some(pp), Some(List(Group(mm: groupMm))),
                Some(pr), Some(ps), Some(pt), Some(pu), Some(pv), Some(pw), Some(px), Some(List(Tuple.Create(pyValue, 1))), Some(Meta(cashOo, riskOz)));
        }

        [Fact]
        public void StrategiesOrderInFieldOrderDownToNestedPackages()
        {
            // The bumps follow that field order, several of them inside nested records, so for
            // example Strategy(riskOz: 2) must sort just above the base and Strategy(pi: 2) above
            // every other value.
            RecordAssert.OrdersEquatesAndHashesByFields(() => Strategy(),
                Strategy(pi: 2), Strategy(pj: "C"), Strategy(parametersNe: 2), Strategy(subStrategyPn: 2), Strategy(instrumentQm: 2),
                Strategy(pn: 2), Strategy(po: 2), Strategy(pp: 2), Strategy(groupMm: 2), Strategy(pr: "C"), Strategy(ps: "C"),
                Strategy(pt: "C"), Strategy(pu: "C"), Strategy(pv: "C"), Strategy(pw: "C"), Strategy(px: "C"), Strategy(pyValue: 2),
                Strategy(cashOo: 2), Strategy(riskOz: 2));
        }

        [Fact]
        public void StrategyTreesBuiltApartAreOneValueInAHashSet()
        {
            StrategyPkg_v1 first = Strategy();
            StrategyPkg_v1 second = Strategy();
            Assert.True(first.Equals(second));
            Assert.True(first.Equals(second, LanguagePrimitives.GenericEqualityComparer));
            // The two trees are separate objects, so a single HashSet entry shows that GetHashCode
            // and Equals agree structurally all the way down the nesting.
            Assert.Single(new HashSet<StrategyPkg_v1> { first, second });
        }

        [Fact]
        public void ParametersOrderEquateAndHashByTheirFields()
        {
            RecordAssert.OrdersEquatesAndHashesByFields(() => Parameters(),
                Parameters(mw: 2), Parameters(mx: 2), Parameters(my: true), Parameters(mz: true), Parameters(na: 2),
                Parameters(nb: true), Parameters(nc: 2), Parameters(nd: 2), Parameters(ne: 2));
        }

        [Fact]
        public void GroupConstraintsOrderEquateAndHashByTheirFields()
        {
            RecordAssert.OrdersEquatesAndHashesByFields(() => Group(), Group(ml: 2), Group(mm: 2), Group(mn: 2));
        }

        [Fact]
        public void InstrumentsOrderEquateAndHashByTheirFields()
        {
            RecordAssert.OrdersEquatesAndHashesByFields(() => Instrument(), Instrument(ql: 2), Instrument(qm: 2), Instrument(lastItem: 3));
        }

        [Fact]
        public void MetaPackagesOrderEquateAndHashByCashRatesThenRisk()
        {
            // Cash rates decide before risk, so the ordering test expects Meta(cashOo: 2) above
            // Meta(riskOz: 2).
            RecordAssert.OrdersEquatesAndHashesByFields(() => Meta(), Meta(cashOo: 2), Meta(riskOz: 2));
        }

        [Fact]
        public void CashRatesOrderEquateAndHashByTheirFields()
        {
            RecordAssert.OrdersEquatesAndHashesByFields(() => CashRates(),
                CashRates(og: 2), CashRates(oh: 2), CashRates(oi: 2), CashRates(oj: 2), CashRates(ok: 2), CashRates(ol: 2), CashRates(om: 2), CashRates(oo: 2));
        }

        [Fact]
        public void RiskFiguresOrderEquateAndHashByTheirFields()
        {
            RecordAssert.OrdersEquatesAndHashesByFields(() => Risk(), Risk(ow: 2), Risk(ox: 2), Risk(oy: 2), Risk(oz: 2));
        }

        [Fact]
        public void NullSortsFirstAndOtherTypesThrowOrDiffer()
        {
            // Every record type gets the same null and foreign-type checks, the full strategy tree
            // included.
            RecordAssert.HandlesNullAndOtherTypes(Strategy());
            RecordAssert.HandlesNullAndOtherTypes(Parameters());
            RecordAssert.HandlesNullAndOtherTypes(Group());
            RecordAssert.HandlesNullAndOtherTypes(Instrument());
            RecordAssert.HandlesNullAndOtherTypes(Meta());
            RecordAssert.HandlesNullAndOtherTypes(CashRates());
            RecordAssert.HandlesNullAndOtherTypes(Risk());
            // A null pj, a string field, sorts before any string.
            Assert.True(Strategy(pj: null).CompareTo(Strategy(pj: "A")) < 0);
        }

        [Fact]
        public void NaNInTheSameDoubleFieldIsEqualOnlyUnderTypedEquals()
        {
            // po is a top-level double of the strategy; the following lines put NaN in one field
            // of each smaller record.
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Strategy(po: double.NaN), Strategy(po: double.NaN));
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Parameters(ne: double.NaN), Parameters(ne: double.NaN));
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Group(mn: double.NaN), Group(mn: double.NaN));
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Instrument(qm: double.NaN), Instrument(qm: double.NaN));
            RecordAssert.NaNEqualOnlyUnderTypedEquals(CashRates(oo: double.NaN), CashRates(oo: double.NaN));
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Risk(ow: double.NaN), Risk(ow: double.NaN));
            // Inside a meta package's cash rates or risk figures, Equals(T) keeps the parts' NaN rule.
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Meta(cashOo: double.NaN), Meta(cashOo: double.NaN));
            // Same check with the NaN in the risk figures instead of the cash rates.
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Meta(riskOz: double.NaN), Meta(riskOz: double.NaN));
        }
    }
}
