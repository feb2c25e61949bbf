/*
 * Tests ordering, equality and hashing of master packages, instructions, parameters and
 * instruments by passing built records to RecordAssert helpers. Each builder gives a default
 * record in which every field has a fixed value, and each named argument changes one field, so
 * every variant differs from the default in exactly one place. Further tests pass default records
 * and NaN pairs to RecordAssert and compare records with a null string field directly against ones
 * holding "A".
 */
using System;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using NORMETO.TeltaLin.SDK.Strategies;
using Xunit;

namespace NORMETO.TeltaLin.SDK.Tests
{
    public class MasterPackageTests
    {
        /// <summary>
        /// Base day; Master shifts it by qcDay days so that qc can be varied.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2024, 1, 2);

        /// <summary>
        /// Wraps a value in an F# Some.
        /// </summary>
        private static FSharpOption<T> Some<T>(T value) => FSharpOption<T>.Some(value);

        /// <summary>
        /// Every option gets a Some. Strings default to "B" and numbers to 1, so "C" and 2 give
        /// larger variants.
        /// </summary>
        private static InstructionPkg Instruction(string mb = "B", string mc = "B", string md = "B", string me = "B", string mf = "B", double mg = 1, double mh = 1, double mi = 1, double mj = 1, double mk = 1)
            => new InstructionPkg(Some(mb), mc, Some(md), Some(me), Some(mf), Some(mg), Some(mh), Some(mi), Some(mj), Some(mk));

        /// <summary>
        /// A master package with two instructions; instructionMk sets mk of the second one.
        /// </summary>
        private static MasterPkg_v1 Master(string qb = "B", int qcDay = 0, double qd = 1, bool qe = false, bool qf = false, string qg = "B", string qh = "B", double qi = 1, double instructionMk = 1)
            => new MasterPkg_v1(Some(qb), Day.AddDays(qcDay), qd, qe, qf, qg, Some(qh), Some(qi), Some(ListModule.OfArray(new[] { Instruction(), Instruction(mk: instructionMk) })));

        private static Parameters Parameters(double mo = 1, double mp = 1, int mq = 1, bool mr = false, bool ms = false, int mt = 1, bool mu = false)
            => new Parameters(mo, mp, mq, mr, ms, mt, mu);

        /// <summary>
        /// The list is [1; lastItem], so lastItem 3 changes only the last element.
        /// </summary>
        private static InstrumentPkg_v06 Instrument(double ql = 1, double qm = 1, int lastItem = 2)
            => new InstrumentPkg_v06(ql, qm, Some(ListModule.OfArray(new[] { 1, lastItem })));

        [Fact]
        public void MasterPackagesOrderInFieldOrderDownToOneInstruction()
        {
            // Each variant raises one field above the default. instructionMk changes only the
            // second instruction inside qj, so that difference lies inside the list.
            RecordAssert.OrdersEquatesAndHashesByFields(() => Master(),
                Master(qb: "C"), Master(qcDay: 1), Master(qd: 2), Master(qe: true), Master(qf: true), Master(qg: "C"), Master(qh: "C"),
                Master(qi: 2), Master(instructionMk: 2));
        }

        [Fact]
        public void InstructionsOrderEquateAndHashByTheirFields()
        {
            // Ten variants, one for each constructor argument from mb to mk.
            RecordAssert.OrdersEquatesAndHashesByFields(() => Instruction(),
                Instruction(mb: "C"), Instruction(mc: "C"), Instruction(md: "C"), Instruction(me: "C"), Instruction(mf: "C"),
                Instruction(mg: 2), Instruction(mh: 2), Instruction(mi: 2), Instruction(mj: 2), Instruction(mk: 2));
        }

        [Fact]
        public void ParametersOrderEquateAndHashByTheirFields()
        {
            RecordAssert.OrdersEquatesAndHashesByFields(() => Parameters(),
                Parameters(mo: 2), Parameters(mp: 2), Parameters(mq: 2), Parameters(mr: true), Parameters(ms: true), Parameters(mt: 2), Parameters(mu: true));
        }

        [Fact]
        public void InstrumentsOrderEquateAndHashByTheirFields()
        {
            // The third variant differs only inside the optional list.
            RecordAssert.OrdersEquatesAndHashesByFields(() => Instrument(), Instrument(ql: 2), Instrument(qm: 2), Instrument(lastItem: 3));
        }

        [Fact]
        public void NullSortsFirstAndOtherTypesThrowOrDiffer()
        {
            // Each call gets a record built with all defaults.
            RecordAssert.HandlesNullAndOtherTypes(Master());
            RecordAssert.HandlesNullAndOtherTypes(Instruction());
            RecordAssert.HandlesNullAndOtherTypes(Parameters());
            RecordAssert.HandlesNullAndOtherTypes(Instrument());
            // A null string field sorts before any string.
            Assert.True(Instruction(mc: null).CompareTo(Instruction(mc: "A")) < 0);
            Assert.True(Master(qg: null).CompareTo(Master(qg: "A")) < 0);
        }

        [Fact]
        public void NaNInTheSameDoubleFieldIsEqualOnlyUnderTypedEquals()
        {
            // Each pair puts NaN in the same field of both records and leaves every other field at
            // its default.
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Master(qd: double.NaN), Master(qd: double.NaN));
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Instruction(mg: double.NaN), Instruction(mg: double.NaN));
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Parameters(mp: double.NaN), Parameters(mp: double.NaN));
            RecordAssert.NaNEqualOnlyUnderTypedEquals(Instrument(qm: double.NaN), Instrument(qm: double.NaN));
        }
    }
}
