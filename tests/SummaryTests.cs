/*
 * Checks Summary's calculations without opening any window: trip times read off fuse and breaker
 * curves, arcing current, incident energy and boundary floors, hazard bands, shock boundaries,
 * equipment factors and the gap range. Expected numbers are traced by hand from the curve points
 * given here, or compared across units, such as a 25.4 mm gap against 1 inch.
 */
using System;
using Xunit;

namespace AFA_V5.Tests
{
    public class SummaryTests
    {
        // Time-current curve: 3000 A clears in 10 msec, then (0.1 s, 1000 A), (1 s, 500 A), (10 s, 300 A), (100 s, 200 A).
        private static readonly Fuse fuse = new Fuse("ACME", "F", "F 100", 100, 600, 50, 3000, 0.1, 1000, 1, 500, 10, 300, 100, 200);

        [Fact]
        public void FuseArcDuration_FollowsTheCurveOfTheFuseWithItsMargin()
        {
            // Currents are in kA. 150 A, below the lowest point, gives 100 s plus 0.01. 300 A
            // gives exactly 10 s. 500 A and 1000 A get 10 % on 1 s and 0.1 s. 3000 A gets 15 % on
            // 10 msec, and 100 kA gets the bare 10 msec.
            Assert.Equal(100.01, Summary.GetDCArcDurationForFuse(fuse, 0.15, 0), 9);
            Assert.Equal(10.0, Summary.GetDCArcDurationForFuse(fuse, 0.3, 0), 9);
            Assert.Equal(1.1, Summary.GetDCArcDurationForFuse(fuse, 0.5, 0), 9);
            Assert.Equal(0.11, Summary.GetDCArcDurationForFuse(fuse, 1.0, 0), 9);
            Assert.Equal(0.01 * 1.15, Summary.GetDCArcDurationForFuse(fuse, 3.0, 0), 9);
            Assert.Equal(0.01, Summary.GetDCArcDurationForFuse(fuse, 100.0, 0), 9);
            // Between two points the time follows the straight line of the log-log curve.
            double t400 = Summary.GetDCArcDurationForFuse(fuse, 0.4, 0) / 1.1;
            // t400 sits between the 300 A and 500 A points; since log 1 s is zero, the slopes of
            // log time over log current must match.
            Assert.Equal(Math.Log(t400) / Math.Log(500.0 / 400.0), Math.Log(10.0) / Math.Log(500.0 / 300.0), 6);
        }

        [Fact]
        public void FuseArcDuration_GrowsWithTheTimeConstantOfTheCircuit()
        {
            double withoutInductance = Summary.GetDCArcDurationForFuse(fuse, 2.0, 0);
            double withInductance = Summary.GetDCArcDurationForFuse(fuse, 2.0, 20);
            // The message shows both durations if the inductance fails to lengthen the arc.
            Assert.True(withInductance > withoutInductance, withInductance + " <= " + withoutInductance);
        }

        [Fact]
        public void BreakerArcDuration_TakesTheRegionOfTheTripCurve()
        {
            // 100 A breaker: trips in 10 s at 200 A, instantly (0.02 s) from 1000 A, short time (0.1 s) from 2000 A.
            Breaker breaker = new Breaker("ACME", "B", "B 100", 100, 250, 10, 10, 0.02m, 0, 0.5m, 20, 0.1m, 2);
            // Up to 0.2 kA the result is 10 s plus 0.01. Just under 1 kA it is the 0.5 s thermal
            // time with 10 %. At 1.5 kA it is 0.1 s with 10 %, and at 3 kA it is 0.02 s with 15 %.
            Assert.Equal(10.01, Summary.GetDCArcDurationForBreaker(breaker, 0.15, 0), 9);
            Assert.Equal(10.01, Summary.GetDCArcDurationForBreaker(breaker, 0.2, 0), 9);
            // The tolerance is only three places, because 0.99999 kA lies just short of the edge.
            Assert.Equal(0.5 * 1.1, Summary.GetDCArcDurationForBreaker(breaker, 0.99999, 0), 3);
            Assert.Equal(0.1 * 1.1, Summary.GetDCArcDurationForBreaker(breaker, 1.5, 0), 9);
            Assert.Equal(0.02 * 1.15, Summary.GetDCArcDurationForBreaker(breaker, 3.0, 0), 9);
            // A time constant of 50 lengthens even the shortest clearing time.
            Assert.True(Summary.GetDCArcDurationForBreaker(breaker, 3.0, 50) > 0.02 * 1.15);
        }

        [Fact]
        public void ArcingCurrent_IsTheSameForAGapInMillimetresOrInches()
        {
            // 25.4 mm is one inch, so both calls describe the same gap.
            double inMM = Summary.GetTotalDCArcingCurrentKA(10, 250, 25.4, "mm");
            Assert.Equal(inMM, Summary.GetTotalDCArcingCurrentKA(10, 250, 1, "inches"), 9);
            Assert.InRange(inMM, 1, 10);
            // A wider gap needs more arc voltage and lets less current flow.
            Assert.True(Summary.GetTotalDCArcingCurrentKA(10, 250, 50, "mm") < inMM);
            // The part through the breaker is its share of the current that the arc lets flow.
            Assert.Equal(8 * inMM / 10, Summary.GetSourceDCArcingCurrentKA(inMM, 10, 8, 250), 9);
        }

        [Fact]
        public void IncidentEnergyAndBoundary_KeepTheirFloors()
        {
            // A small arc of 1 kA, 100 V and 0.01 s at 3000 mm falls to the floors: 0.25 cal/cm^2,
            // which is 1.0 in J/cm^2, a 152 mm boundary, and 6 in when the units are inches.
            Assert.Equal(0.25, Summary.GetDCIncidentEnergy("mm", "cal/cm^2", 400, 0.312, 1, 100, 10, 0.01, 3000));
            Assert.Equal(1.0, Summary.GetDCIncidentEnergy("mm", "J/cm^2", 400, 0.312, 1, 100, 10, 0.01, 3000));
            Assert.Equal(152, Summary.GetDCArcFlashBoundary("mm", "cal/cm^2", 400, 0.312, 1, 100, 10, 0.01, 1.2));
            Assert.Equal(6.0, Summary.GetDCArcFlashBoundary("inches", "cal/cm^2", 400, 0.312, 1, 100, 0.4, 0.01, 1.2));
            // The same arc in J/cm^2 is 4.167 times its value in cal/cm^2.
            double calories = Summary.GetDCIncidentEnergy("mm", "cal/cm^2", 400, 0.312, 10, 250, 25, 2, 455);
            Assert.Equal(calories * 4.167, Summary.GetDCIncidentEnergy("mm", "J/cm^2", 400, 0.312, 10, 250, 25, 2, 455), 6);
            // 508 mm is 20 in, so both calls describe the same arc.
            Assert.Equal(Summary.GetDCIncidentEnergy("mm", "cal/cm^2", 400, 0.312, 10, 250, 25, 2, 508),
                Summary.GetDCIncidentEnergy("inches", "cal/cm^2", 400, 0.312, 10, 250, 25 / 25.4, 2, 20), 6);
        }

        [Theory]
        [InlineData(1.0, "cal/cm^2", 0)]
        [InlineData(1.2, "cal/cm^2", 1)]
        [InlineData(4.0, "cal/cm^2", 1)]
        [InlineData(4.01, "cal/cm^2", 2)]
        [InlineData(25.0, "cal/cm^2", 3)]
        [InlineData(40.0, "cal/cm^2", 4)]
        [InlineData(40.01, "cal/cm^2", 5)]
        [InlineData(16.67, "J/cm^2", 1)]
        [InlineData(33.34, "J/cm^2", 3)]
        [InlineData(166.68, "J/cm^2", 5)]
        public void HazardLevel_FollowsTheEnergyBands(double incidentEnergy, string energyUnits, int level)
        {
            // The rows sit on and just past the band edges: 1.0 is below the 1.2 boundary energy,
            // 4.0 and 40.0 still fall in the lower band, and 4.01 and 40.01 move up.
            Assert.Equal(level, Summary.GetHazardLevel(incidentEnergy, 1.2, energyUnits));
        }

        [Fact]
        public void ShockBoundaries_FollowTheVoltageAndTheUnits()
        {
            // Open equipment such as Cable has a 3048 mm limited boundary even at 50 V, while
            // enclosed equipment at 99 V has none.
            Assert.Equal(3048, Summary.GetLimitedBoundary(Summary.IsOpenEquipment("Cable"), 50, "mm"));
            Assert.Equal(0, Summary.GetLimitedBoundary(false, 99, "mm"));
            Assert.Equal(1067, Summary.GetLimitedBoundary(false, 1000, "mm"));
            Assert.Equal(60, Summary.GetLimitedBoundary(Summary.IsOpenEquipment("Switchgear"), 15000, "inches"));
            Assert.Equal(0, Summary.GetRestrictedBoundary(300, "mm"));
            Assert.Equal(305, Summary.GetRestrictedBoundary(301, "mm"));
            Assert.Equal(33, Summary.GetRestrictedBoundary(45000, "inches"));
            // 500 V needs class 00 gloves and 7500 V class 1.
            Assert.Equal("00", Summary.GetGloveClass(500));
            Assert.Equal("1", Summary.GetGloveClass(7500));
        }

        [Fact]
        public void EquipmentClass_SetsTheDistanceFactors()
        {
            // The constructor sets the factors from the class and voltage, matching the static
            // getters.
            Summary switchgear = new Summary("S", "Switchgear", 250, 10, 8, 5, 25, "Circuit Breaker", "TEML 36100", 455, 0.1);
            Assert.Equal(400, switchgear.AfromWilkinsMM);
            Assert.Equal(0.312, switchgear.KfromWilkins);
            Assert.Equal(950, Summary.GetAfromWilkinsMM("Switchgear", 1000));
            Assert.Equal(0.127, Summary.GetKfromWilkins("MCC and Panels", 250));
            Assert.Equal(0, Summary.GetAfromWilkinsMM("Open Air", 250));
            Assert.Equal(0.08, Summary.GetKfromWilkins("Cable", 2000));
        }

        [Fact]
        public void GapRange_IsShownInTheUnitsChosen()
        {
            // 241 mm is 9.488 in, shown as 9.5, and 1 mm is 0.039 in, shown as 0.04. A 1 mm
            // maximum leaves no range, so the label reads undefined.
            Assert.Equal("(1 to 241)", Summary.GetGapRange(Summary.GetMaxGapMM(10, 250), "mm"));
            Assert.Equal("(0.04 to 9.5)", Summary.GetGapRange(241, "inches"));
            Assert.Equal("(undefined)", Summary.GetGapRange(1, "mm"));
            Assert.Equal(300, Summary.GetMaxGapMM(20, 30000));
        }
    }
}
