/*
 * Arc-flash calculations for DC equipment, along with a record class that carries one piece of
 * equipment's inputs and results. The Summary constructor stores the inputs and fills the Wilkins
 * A and K values from the equipment class and voltage; the other result properties keep their
 * default values. The static methods form a chain: GetTotalDCArcingCurrentKA finds the arcing
 * current, GetDCArcingVoltage derives the arc voltage from it, and GetDCArcingEnergy multiplies
 * these by time. GetDCIncidentEnergy and GetDCArcFlashBoundary then spread that energy over
 * distance using A and K. Arc durations come from fuse or breaker curve points; the boundary,
 * hazard and glove lookups are plain tables, and unit strings are compared exactly.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace AFA_V5
{
    internal enum ActivationResponse
    {
        Success, Failure
    }

    internal enum ActivationState
    {
        Activated, NotActivated, Invalid
    }

    /// <summary>
    /// Summary class holds all the information about the equipment including
    /// equipment type, equipment category, default working distance, 
    /// protection device type etc. 
    /// </summary>
    public class Summary
    {
        /// <summary>
        /// Inputs stored by the constructor.
        /// </summary>
        public string EquipmentName { get; set; }
        public string EquipmentClass { get; set; }
        public double SystemVoltage { get; set; }
        public double AvailShortCircuitCurrent { get; set; }
        public double ScCurrentThruProtection { get; set; }
        public int TimeConstant { get; set; }
        public double ConductorGap { get; set; }
        public string ProtectionDeviceType { get; set; }
        public string ProtectionDevice { get; set; }
        public double WorkingDistance { get; set; }

        /// <summary>
        /// Calculated values: from this group the constructor sets only ArcDuration, AfromWilkinsMM
        /// and KfromWilkins, so the two arcing currents stay 0 until they are assigned.
        /// </summary>
        public double ArcingCurrent { get; set; }
        public double ArcingCurrentThruProtectionDevice { get; set; }
        public double ArcDuration { get; set; }
        public int AfromWilkinsMM { get; set; }
        public double KfromWilkins { get; set; }

        /// <summary>
        /// Display values that the constructor never sets, so they remain null or 0 until assigned.
        /// </summary>
        public string LabelIncidentEnergy { get; set; }
        public string LabelArcFlashBoundary { get; set; }
        public string LabelBoundaryEnergy { get; set; }
        public int LabelRiskCategory { get; set; }
        public string LimitedBoundary { get; set; }
        public string RestrictedBoundary { get; set; }
        public string GloveClass { get; set; }

        public Summary(string equipmentName, string equipmentClass, double voltage, double availScCurrent, double scCurrentThruProtection, int timeConstant, double conductorGap, string protectionDeviceType, string protectionDeviceName, double workingDistance, double arcDuration)
        {
            this.EquipmentName = equipmentName;
            this.EquipmentClass = equipmentClass;
            this.SystemVoltage = voltage;
            this.AvailShortCircuitCurrent = availScCurrent;
            this.ScCurrentThruProtection = scCurrentThruProtection;
            this.TimeConstant = timeConstant;
            this.ConductorGap = conductorGap;
            this.ProtectionDeviceType = protectionDeviceType;
            this.ProtectionDevice = protectionDeviceName;
            this.WorkingDistance = workingDistance;
            this.ArcDuration = arcDuration;

            // Both constants are chosen from the arguments, so changing EquipmentClass or
            // SystemVoltage later does not update them.
            this.AfromWilkinsMM = GetAfromWilkinsMM(equipmentClass, voltage);
            this.KfromWilkins = GetKfromWilkins(equipmentClass, voltage);
        }

        public static double DistanceToMM(double distance, string distanceUnits)
        {
            // Only the exact string "inches" converts, so 2 becomes 50.8; any other unit string
            // returns the value unchanged, as if it were already in millimetres.
            if (distanceUnits == "inches")
                distance = distance * 25.4;
            return distance;
        }

        public static int GetAfromWilkinsMM(string equipmentClass, double systemVoltage)
        {
            int valueA;
            // Voltage splits at 1000 V. Below it, Switchgear gives 400 and "MCC and Panels" gives
            // 100; at or above it they give 950 and 200. Any other class gives 0.
            if (systemVoltage < 1000.0)
            {
                if (equipmentClass == "Switchgear")
                    valueA = 400;
                else if (equipmentClass == "MCC and Panels")
                    valueA = 100;
                else
                    valueA = 0;
            }
            else
            {
                if (equipmentClass == "Switchgear")
                    valueA = 950;
                else if (equipmentClass == "MCC and Panels")
                    valueA = 200;
                else
                    valueA = 0;
            }
            return valueA;
        }

        public static double GetKfromWilkins(string equipmentClass, double systemVoltage)
        {
            double valueK;
            // Uses the same 1000 V split; only Switchgear changes with voltage (0.312 below, 0.416
            // at or above), while "MCC and Panels" stays 0.127 and every other class 0.08.
            if (systemVoltage < 1000.0)
            {
                if (equipmentClass == "Switchgear")
                    valueK = 0.312;
                else if (equipmentClass == "MCC and Panels")
                    valueK = 0.127;
                else
                    valueK = 0.08;
            }
            else
            {
                if (equipmentClass == "Switchgear")
                    valueK = 0.416;
                else if (equipmentClass == "MCC and Panels")
                    valueK = 0.127;
                else
                    valueK = 0.08;
            }
            return valueK;
        }

        /// <summary>
        /// This method returns the value for limited approach boundary according
        /// to IEEE 1584:2002 Lee Recto method
        /// </summary>
        /// <param name="isOpenEquipmentType">is openAir equipment type or not</param>
        /// <param name="systemVoltage">equipment system voltage</param>
        /// <param name="distanceUnits">units of distance being used</param>
        /// <returns>limited approach boundary</returns>
        public static int GetLimitedBoundary(bool isOpenEquipmentType, double systemVoltage, string distanceUnits)
        {
            // Open equipment gets a fixed distance whatever the voltage. Enclosed equipment is
            // looked up by upper-inclusive voltage band, giving 0 below 100 V and -1 above 45 kV.
            // Example: enclosed 480 V in millimetres gives 1067.
            if (distanceUnits == "mm")
            {
                if (isOpenEquipmentType)
                    return 3048;
                else
                {
                    if (systemVoltage < 100)
                        return 0;
                    else if (systemVoltage <= 1000.0)
                        return 1067;
                    else if (systemVoltage <= 15000.0)
                        return 1524;
                    else if (systemVoltage <= 45000.0)
                        return 2438;
                    else return -1;
                }
            }
            else if (distanceUnits == "inches")
                if (isOpenEquipmentType)
                    return 120;
                else
                {
                    if (systemVoltage < 100)
                        return 0;
                    else if (systemVoltage <= 1000.0)
                        return 42;
                    else if (systemVoltage <= 15000.0)
                        return 60;
                    else if (systemVoltage <= 45000.0)
                        return 96;
                    else return -1;
                }
            else
            {
                // -1 is the shared no-value result, the same one returned for voltages beyond the
                // table.
                MessageBox.Show("Problem determining limited approach boundary value", "Error");
                return -1;
            }
        }

        /// <summary>
        /// This method returns the values for restricted approach boundary according
        /// to IEEE 1584:2002 Lee Recto method
        /// </summary>
        /// <param name="systemVoltage">equipment system voltage</param>
        /// <param name="distanceUnits">units of distance being used</param>
        /// <returns>restricted approach boundary</returns>
        public static int GetRestrictedBoundary(double systemVoltage, string distanceUnits)
        {
            // Bands are upper-inclusive: exactly 300 V gives 0, and exactly 1000 V gives 305 mm or
            // 12 in; above 45 kV, or for an unknown unit string, the result is -1.
            if (distanceUnits == "mm")
            {
                if (systemVoltage <= 300.0)
                    return 0;
                else if (systemVoltage <= 1000.0)
                    return 305;
                else if (systemVoltage <= 5000.0)
                    return 432;
                else if (systemVoltage <= 15000.0)
                    return 660;
                else if (systemVoltage <= 45000.0)
                    return 838;
                else return -1;
            }
            else if (distanceUnits == "inches")
            {
                if (systemVoltage <= 300.0)
                    return 0;
                else if (systemVoltage <= 1000.0)
                    return 12;
                else if (systemVoltage <= 5000.0)
                    return 17;
                else if (systemVoltage <= 15000.0)
                    return 26;
                else if (systemVoltage <= 45000.0)
                    return 33;
                else return -1;
            }
            else
            {
                MessageBox.Show("Problem determining restricted approach boundary value", "Error");
                return -1;
            }
        }

        public static bool IsOpenEquipment(string equipment)
        {
            // Exact, case-sensitive match against the two names.
            if (equipment == "Open Air" || equipment == "Cable")
                return true;
            else return false;
        }

        /**
         *  the following static methods provide calculations according to
         *  IEEE 1584:2002 Lee Recto method
         */

        public static double GetDCIncidentEnergy(string distanceUnits, string energyUnits, int aFromWilkinsMM,
            double kFromWilkins, double availFaultCurrentKA, double voltage, double gap, double arcingTime,
            double workingDistance)
        {
            // A is converted from mm to cm and the working distance to cm from inches or mm, so A²
            // + D² is in cm² and the result is per cm². Example: A = 400 mm and D = 455 mm give
            // 1600 + 2070.25 = 3670.25. With eArc = 10000 J and K = 0.312 that is about 0.85
            // J/cm², which the floor below raises to 1.0.
            double valueA = aFromWilkinsMM / 10.0;
            double valueB, distance;

            if (distanceUnits == "inches")
                distance = workingDistance * 2.54;
            else distance = workingDistance / 10.0;

            double eArc = GetDCArcingEnergy(distanceUnits, energyUnits, availFaultCurrentKA, voltage, gap, arcingTime);

            valueB = eArc * kFromWilkins / (valueA * valueA + distance * distance);

            // Floors the result at 1.0 for "J/cm^2" and at 0.25 for any other unit string.
            if (energyUnits == "J/cm^2")
                return Math.Max(1.0, valueB);
            else return Math.Max(0.25, valueB);
        }

        public static double GetDCArcingEnergy(string distanceUnits, string energyUnits, double faultCurrentKA,
            double voltage, double gap, double arcingTime)
        {
            double arcCurrentKA = GetTotalDCArcingCurrentKA(faultCurrentKA, voltage, gap, distanceUnits);
            double arcVoltage = GetDCArcingVoltage(faultCurrentKA, voltage, arcCurrentKA);
            // Arc voltage times arcing current in amps gives watts, and multiplying by seconds
            // gives joules.
            double eArc = arcVoltage * arcCurrentKA * 1000.0 * arcingTime;

            // Any unit string other than "J/cm^2" is divided by 4.167.
            if (energyUnits == "J/cm^2")
                return eArc;
            else return eArc / 4.167;
        }

        /// <summary>
        /// Solves the incident-energy relation for distance. The energy stays in joules whatever
        /// energyUnits says, and the threshold is brought to J/cm² and divided by 100 to J/mm², so
        /// A and the result are in mm before any conversion to inches. Example: eArc = 100000 J, K
        /// = 0.312 and a threshold of 5 J/cm² give 0.05; then 31200 / 0.05 - 400² = 464000, whose
        /// square root is about 681 mm, or 26.8 in.
        /// </summary>
        public static double GetDCArcFlashBoundary(string distanceUnits, string energyUnits, int aFromWilkinsMM,
            double kFromWilkins, double faultCurrentKA, double voltage, double gap, double arcingTime, double energyAtAFB)
        {
            double afb, valueB, eArc;
            double arcCurrentKA = GetTotalDCArcingCurrentKA(faultCurrentKA, voltage, gap, distanceUnits);
            double arcVoltage = GetDCArcingVoltage(faultCurrentKA, voltage, arcCurrentKA);
            eArc = arcVoltage * arcCurrentKA * 1000.0 * arcingTime;       // convert kA to amps

            if (energyUnits == "cal/cm^2")
                valueB = energyAtAFB * 4.167 / 100;
            else
                valueB = energyAtAFB / 100;

            afb = kFromWilkins * eArc / valueB - aFromWilkinsMM * aFromWilkinsMM;
            // A negative value is set to 0 before the square root so Math.Sqrt never yields NaN;
            // the floor below then applies.
            if (afb >= 0)
                afb = Math.Sqrt(afb);
            else afb = 0.0;

            // Floors the result at 152 mm, or at 6.0 for any other unit string, which is treated
            // as inches.
            if (distanceUnits == "mm")
                return Math.Max(152, afb);
            else return Math.Max(6.0, afb / 25.4);
        }

        public static double GetEvaluatedBoundaryEnergy(double arcDuration, string energyUnits)
        {
            // Example: a 0.1 s arc gives 0.1^0.3011 ≈ 0.5, so the result is 2.5 for "J/cm^2" or
            // 0.6 otherwise.
            double m = Math.Pow(arcDuration, 0.3011);
            if (energyUnits == "J/cm^2")
                return 5.0 * m;
            else return 1.2 * m;
        }

        public static int GetHazardLevel(double incidentEnergy, double boundaryEnergy, string energyUnits)
        {
            // Energy below the boundary energy always gives 0. Otherwise upper-inclusive
            // thresholds give levels 1 to 4, and anything above the last threshold gives 5. Each
            // J/cm² threshold is the cal/cm² one times 4.167, rounded (4 × 4.167 ≈ 16.67).
            if (energyUnits == "cal/cm^2")
            {
                if (incidentEnergy < boundaryEnergy)
                    return 0;
                else if (incidentEnergy <= 4.0)
                    return 1;
                else if (incidentEnergy <= 8.0)
                    return 2;
                else if (incidentEnergy <= 25.0)
                    return 3;
                else if (incidentEnergy <= 40.0)
                    return 4;
                else return 5;
            }
            else
            {
                if (incidentEnergy < boundaryEnergy)
                    return 0;
                else if (incidentEnergy <= 16.67)
                    return 1;
                else if (incidentEnergy <= 33.33)
                    return 2;
                else if (incidentEnergy <= 104.17)
                    return 3;
                else if (incidentEnergy <= 166.67)
                    return 4;
                else return 5;
            }
        }

        public static string GetGloveClass(double systemVoltage)
        {
            // Upper-inclusive voltage bands; above 17000 V the text "N/A" is returned in place of
            // a class.
            if (systemVoltage <= 500.0)
                return "00";
            else if (systemVoltage <= 1000.0)
                return "0";
            else if (systemVoltage <= 7500.0)
                return "1";
            else if (systemVoltage <= 17000.0)
                return "2";
            else return "N/A";
        }

        /// <summary>
        /// Works in amps throughout and divides by 1000 to return kA. Arc voltage is modelled as
        /// (20 + 0.534 × gap in mm) × I^0.12, and the source supplies V × (1 − I / Isc), so the
        /// arcing current is the point where the two meet.
        /// </summary>
        public static double GetTotalDCArcingCurrentKA(double availFaultCurrentKA, double systemVoltage,
            double conductorGap, string distanceUnits)
        {
            double arcCurrentIn100A, lastArcCurrentIn100A, vT, halfLine, v1, v2;
            int resolution = 5;

            lastArcCurrentIn100A = 10;  // first iteration value

            // equipment conductorGap in mm
            conductorGap = Summary.DistanceToMM(conductorGap, distanceUnits);

            int iterationCount = 0;
            // Example: a 25 mm gap gives 33.35 × I^0.12, which is about 100.7 V at 10 kA. A 100 V
            // system therefore takes the linear search, and a 125 V system takes the iteration.
            if ((20.0 + 0.534 * conductorGap) * Math.Pow(availFaultCurrentKA * 1000.0, 0.12) > systemVoltage)
            {
                // Raises the current from 10 A in 5 A steps until the arc voltage reaches the
                // source voltage. For a non-negative gap, v2 falls to 0 at the fault current while
                // v1 stays positive, so the loop stops by then.
                while (true)
                {
                    v1 = (20.0 + 0.534 * conductorGap) * Math.Pow(lastArcCurrentIn100A, 0.12);
                    v2 = systemVoltage * (1.0 - lastArcCurrentIn100A / (availFaultCurrentKA * 1000.0));
                    if (v1 < v2) lastArcCurrentIn100A += resolution;
                    else break;
                }
            }
            else
            {
                // Fixed-point iteration: the arc voltage at the current estimate, fed into the
                // source line, gives the next estimate; it stops once successive values differ by
                // 5 A or less.
                do
                {
                    halfLine = lastArcCurrentIn100A;
                    vT = (20.0 + 0.534 * conductorGap) * Math.Pow(lastArcCurrentIn100A, 0.12);
                    lastArcCurrentIn100A = availFaultCurrentKA * 1000.0 * (1.0 - vT / systemVoltage);

                    iterationCount++;
                    // Caps the loop at 1000 passes; the warning below shows the last two
                    // estimates, and the latest one is still returned.
                    if (iterationCount > 1000)
                    {
                        break;
                    }
                }
                while (Math.Abs(halfLine - lastArcCurrentIn100A) > resolution);

                if (iterationCount > 1000)
                    System.Windows.Forms.MessageBox.Show("Iteration has not converged within " + (iterationCount-1) + " steps\n" + halfLine +
                        "A & " + lastArcCurrentIn100A + "A\n", "Iteration", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            return lastArcCurrentIn100A / 1000.0;
        }

        public static double GetSourceDCArcingCurrentKA(double totalArcCurrentinKA, double totalASCCinKA, double upstreamASCCinKA, double systemVoltage)
        {
            // (V − vA) / V works out to totalArc / totalASCC, so the upstream current is scaled by
            // the share of arcing current in the total. Example: 6 kA of arcing against 10 kA
            // total, with 4 kA upstream, returns 2.4 kA.
            double vA = systemVoltage * (1.0 - totalArcCurrentinKA / totalASCCinKA);
            return upstreamASCCinKA * (systemVoltage - vA) / systemVoltage;
        }

        public static double GetDCArcDurationForFuse(Fuse fuse, double arcingCurrentThruFuseKA, int timeConstant)
        {
            double timeInSecAtAvailScCurrent;
            double arcingCurrentInAmp = arcingCurrentThruFuseKA * 1000.0;

            double timeA, timeB, timeC, timeD, timeE;
            int currentA, currentB, currentC, currentD, currentE;

            // Point A sits at a fixed 10 ms and B to E come from the fuse; the cascade below
            // relies on currents rising from E to A as the times fall.
            currentA = fuse.CurrentPoint10msec;
            timeA = 0.01;

            timeB = fuse.TimePoint2;
            currentB = fuse.CurrentPoint2;
            timeC = fuse.TimePoint3;
            currentC = fuse.CurrentPoint3;
            timeD = fuse.TimePoint4;
            currentD = fuse.CurrentPoint4;
            timeE = fuse.TimePoint5;
            currentE = fuse.CurrentPoint5;

            // Below point E the clearing time is taken as just after E's time; between points it
            // is interpolated on the log-log line of the enclosing pair.
            if (arcingCurrentInAmp < currentE)
                timeInSecAtAvailScCurrent = timeE + 0.01;
            else if (arcingCurrentInAmp < currentD)
                timeInSecAtAvailScCurrent = GetArcDurationForFuseInSpecifiedCurrentRange(arcingCurrentInAmp, timeD, currentD, timeE, currentE);
            else if (arcingCurrentInAmp < currentC)
                timeInSecAtAvailScCurrent = GetArcDurationForFuseInSpecifiedCurrentRange(arcingCurrentInAmp, timeC, currentC, timeD, currentD);
            else if (arcingCurrentInAmp < currentB)
            {
                // In the two fastest segments, a non-zero time constant switches to
                // GetArcDurationByIteration, which reads the curve at the current reduced by the
                // RMS factor of an exponential rise.
                if (timeConstant == 0)
                    timeInSecAtAvailScCurrent = GetArcDurationForFuseInSpecifiedCurrentRange(arcingCurrentInAmp, timeB, currentB, timeC, currentC);
                else timeInSecAtAvailScCurrent = GetArcDurationByIteration(currentB, timeB, currentC, timeC, arcingCurrentInAmp, timeConstant);
            }
            else
            {
                if (timeConstant == 0)
                    timeInSecAtAvailScCurrent = GetArcDurationForFuseInSpecifiedCurrentRange(arcingCurrentInAmp, timeA, currentA, timeB, currentB);
                else timeInSecAtAvailScCurrent = GetArcDurationByIteration(currentA, timeA, currentB, timeB, arcingCurrentInAmp, timeConstant);
            }

            // Adds margin to the curve time: below 10 ms it becomes 10 ms, below 30 ms it is
            // multiplied by 1.15, below 9.1 s by 1.1, and longer times are returned unchanged.
            // Example: 0.02 s becomes 0.023 s, and 0.5 s becomes 0.55 s.
            if (timeInSecAtAvailScCurrent < 0.01)
                return 0.01;
            else if (timeInSecAtAvailScCurrent < 0.03)
                return timeInSecAtAvailScCurrent * 1.15;
            else if (timeInSecAtAvailScCurrent < 9.1)
                return timeInSecAtAvailScCurrent * 1.1;
            else return timeInSecAtAvailScCurrent;
        }

        public static double GetDCArcDurationForBreaker(Breaker breaker, double arcingCurrentThruBreakerKA, int timeConstantMSec)
        {
            double L, x, s, i;
            // Converts ms to seconds so that x = L / tc below has no units.
            double tc = timeConstantMSec / 1000.0;
            double arcingCurrentThruBreakerInAmp = arcingCurrentThruBreakerKA * 1000.0;
            // Each pickup is the current rating times its multiple, in amps.
            int instantMaxInAmp = breaker.CurrentRating * breaker.MaxInstantPickupMultiplesCR;
            double shortInAmp = breaker.CurrentRating * breaker.ShortTimePickupMultiplesCR;
            int trippingLimitInAmp = breaker.CurrentRating * breaker.TrippingCurrentAt10SecMultiplesCR;
            double minThermalTrip = Convert.ToDouble(breaker.MinimumThermalTripTimeSec);

            // Below the 10-second tripping current the arc is taken to last 10.01 s.
            if (arcingCurrentThruBreakerInAmp < trippingLimitInAmp) 
                L = 10.01;
            else if (arcingCurrentThruBreakerInAmp < instantMaxInAmp)
            {
                // Interpolates on the log-log line from (instantMax, minimum thermal trip time) to
                // (trippingLimit, 10.01 s).
                L = GetArcDurationForFuseInSpecifiedCurrentRange(arcingCurrentThruBreakerInAmp, minThermalTrip, instantMaxInAmp, 10.01, trippingLimitInAmp);
            }
            else if (arcingCurrentThruBreakerInAmp < shortInAmp)
            {
                L = Convert.ToDouble(breaker.ShortInterruptingTime);
                while (true)
                {
                    x = L/tc;
                    // s is the RMS over 0 to L of 1 − e^(−t/tc), a current rising exponentially
                    // toward its final value, and it approaches 1 as L grows. L grows by half a
                    // time constant per pass until the scaled current reaches instantMax.
                    s = Math.Sqrt(1.0 + 2 * Math.Exp(-x) / x - Math.Exp(-2 * x) / (2 * x) - 3.0 / (2.0 * x));
                    i = arcingCurrentThruBreakerInAmp * s;
                    if (i >= instantMaxInAmp) break;
                    L = L + 0.5 * tc;
                }
            }
            else
            {
                // Uses the same stepping, but starts from the instantaneous trip time and stops
                // once the scaled current reaches the short-time pickup.
                L = Convert.ToDouble(breaker.InstantTripTimeSec) ;
                while (true)
                {
                    x = L / tc;
                    s = Math.Sqrt(1.0 + 2 * Math.Exp(-x) / x - Math.Exp(-2 * x) / (2.0 * x) - 3.0 / (2.0 * x));
                    i = arcingCurrentThruBreakerInAmp * s;
                    if (i >= shortInAmp) break;
                    L = L + 0.5 * tc;
                }
            }

            // Same margin as the fuse method, except that 9.1 s or more becomes 10.01 s.
            if (L < 0.01)
                return 0.01;
            else if (L < 0.03)
                return L * 1.15;
            else if (L < 9.1)
                return L * 1.1;
            else return 10.01;
        }

        /// <summary>
        /// calculate arcing voltage
        /// </summary>
        /// <param name="faultCurrentKA">available fault current in KA</param>
        /// <param name="systemVoltage">voltage in volts</param>
        /// <param name="arcingCurrentKA">arcing current in KA</param>
        /// <returns>arcing voltage</returns>
        private static double GetDCArcingVoltage(double faultCurrentKA, double systemVoltage, double arcingCurrentKA)
        {
            // Equals V − I × (V / Isc), a linear drop across the source. Example: 125 V, 10 kA
            // available and 6 kA arcing give 50 V.
            return systemVoltage * (faultCurrentKA - arcingCurrentKA) / faultCurrentKA;
        }

        /**
         *  Time Current Curve calculatioins based on interpolation/extrapolation.
         *  methods from IEEE 1584:2002 Lee Recto method
         */ 

        /// <summary>
        /// This method returns arcing duration in seconds for supplied current
        /// within the given current range
        /// </summary>
        /// <param name="availCurrentAmp">available current in AMP</param>
        /// <param name="tA">time at lower limit</param>
        /// <param name="cA">current limit</param>
        /// <param name="tB">time at higher limit</param>
        /// <param name="cB">current at higher limit</param>
        /// <returns>arcing duration in seconds</returns>
        private static double GetArcDurationForFuseInSpecifiedCurrentRange(double availCurrentAmp, double tA, int cA, double tB, int cB)
        {
            // n is the slope of the line through the two points on log-log axes, and time follows
            // a power law from point A; currents outside the pair extrapolate along the same line.
            // Example: 0.01 s at 10000 A and 0.1 s at 1000 A give n = 1, so 5000 A yields 0.02 s.
            double n = (Math.Log(tA) - Math.Log(tB)) / (Math.Log(cB) - Math.Log(cA));
            return tA * Math.Pow(availCurrentAmp / cA, -n);
        }

        private static double GetArcDurationByIteration(int currentAtTime1, double time1, int currentAtTime2, double time2, double arcingCurrentAmp, int timeConstantMSec)
        {
            double n = (Math.Log(time1) - Math.Log(time2)) / (Math.Log(currentAtTime2) - Math.Log(currentAtTime1));
            // t2 holds a current, the one at which the extended curve reaches 0.01 s; the arcing
            // current is capped at it.
            double t2 = currentAtTime2 * Math.Pow(0.01 / time2, -1.0 / n);

            double ia = Math.Min(arcingCurrentAmp, t2);

            double[] tArray = new double[10];
            double t = time2 * Math.Pow(ia / currentAtTime2, -n);
            double t0 = t;
            for (int i = 0; i < 100; i++)
            {
                // Each pass averages the running estimate with the newest curve time to damp
                // swings. It then converts that time into time constants and rereads the curve at
                // the RMS-reduced current, capping the result at 1.0 s.
                t0 = (t0 + t) / 2.0;
                double x = t0 / timeConstantMSec * 1000.0;
                double s = Math.Sqrt(1.0 + 2 * Math.Exp(-x) / x - Math.Exp(-2 * x) / (2 * x) - 3.0 / (2.0 * x));
                t = Math.Min(time2 * Math.Pow(ia * s / currentAtTime2, -n), 1.0);
                // Shifts the ten-slot window so it keeps the last ten times; 100 passes fill every
                // slot before their mean is taken.
                for (int j = 1; j < tArray.Length; j++) tArray[j - 1] = tArray[j];
                tArray[tArray.Length - 1] = t;
            }

            double tSum = 0.0;
            foreach (double tValue in tArray)
            {
                tSum += tValue;
            }
            return tSum / tArray.Length;
        }

        private static double GetVtransit(double iA, double iB, double iSc)
        {
            double Iact = (iB - iA) / 2.0;
            double vT = (20.0 + 2.67*(Iact - 10.0)) * Math.Pow(Iact, 0.12);

            return 1.0;
        }

        /// <summary>
        /// maximum gap that can be supported by given voltage and fault current
        /// </summary>
        /// <param name="availFaultCurrentKA">available fault current in KA</param>
        /// <param name="systemVoltage">system voltage in volts</param>
        /// <returns>maximum gap in mm</returns>
        public static int GetMaxGapMM(double availFaultCurrentKA, double systemVoltage)
        {
            // Bisects between 0 and the fault current in amps until the bracket is 0.5 wide (at
            // 100 V or less) or 1 wide. Because 2.67 = 5 × 0.534, the term 20 + 2.67 × (I − 10)
            // equals 20 + 0.534 × g with g = 5 × (I − 10). The returned gap is (lower bound − 10)
            // × 5 − 5, truncated to int and capped at Config.GAP_MAX_MM.
            double vT, vC;
            double availFaultCurrentAmp = availFaultCurrentKA * 1000.0;
            double lastArcCurrentIn100A, halfLine, endLine;

            halfLine = 0;
            endLine = availFaultCurrentAmp;
            double resolution;
            if (systemVoltage <= 100)
                resolution = 0.5;
            else
                resolution = 1;

            do
            {
                lastArcCurrentIn100A = (endLine + halfLine) / 2.0;
                vT = (20.0 + 2.67 * (lastArcCurrentIn100A - 10)) * Math.Pow(lastArcCurrentIn100A, 0.12);
                vC = systemVoltage * (1.0 - lastArcCurrentIn100A / availFaultCurrentAmp);

                // Where the arc needs more voltage than the source supplies, the upper bound moves
                // down; otherwise the lower bound moves up, so halfLine stays where the source
                // voltage is at least the arc voltage.
                if (vT > vC)
                    endLine = lastArcCurrentIn100A;
                else
                    halfLine = lastArcCurrentIn100A;
            }
            while (Math.Abs(endLine - halfLine) > resolution);

            double gap = (halfLine - 10.0) * 5.0 - 5.0;
            return Math.Min((int)gap, Config.GAP_MAX_MM);
        }

        public static string GetGapRange(int maxGapMM, string distanceUnits)
        {
            // A maximum at or below Config.GAP_MIN_MM gives "(undefined)". Any unit string other
            // than "mm" shows the range in inches to one decimal; for example, 50 gives "(0.04 to
            // 2.0)".
            if (distanceUnits == "mm")
            {
                if (maxGapMM > Config.GAP_MIN_MM)
                    return ("(1 to " + maxGapMM + ")");
                else return ("(undefined)");
            }
            else
            {
                if (maxGapMM > Config.GAP_MIN_MM)
                    return ("(0.04 to " + (maxGapMM / 25.4).ToString("f1") + ")");
                else return ("(undefined)");
            }
        }
    }
}
