/*
 * Holds one DC circuit breaker's ratings and trip characteristics, filled either through the
 * setters or through the full constructor in field order. Equality and hashing use PartNumber
 * alone. Two breakers with the same part number but different ratings therefore count as equal in
 * List.Contains and in hashed collections. GetDisplayBreaker joins the main ratings into one text
 * line.
 */
using System;

namespace AFA_V5
{
    public class Breaker
    {
        public string Make { get; set; } // Make of the breaker: GE, LS, etc
        public string Series { get; set; } // Frame Size = CB Series
        public string PartNumber { get; set; } // Part number
        public int CurrentRating { get; set; } // Amperes
        public int VoltageRating { get; set; } // Volts
        public int InterruptingRating { get; set; } // Interrupting rating KA
        public int MaxInstantPickupMultiplesCR { get; set; }
        public decimal InstantTripTimeSec { get; set; }
        public int I2t { get; set; }
        public decimal MinimumThermalTripTimeSec { get; set; }
        public int ShortTimePickupMultiplesCR { get; set; }
        public decimal ShortInterruptingTime { get; set; }
        public int TrippingCurrentAt10SecMultiplesCR { get; set; }

        public Breaker() { }

        public Breaker(string make, string series, string partNo, int amperage, int voltage, int iRRating,
            int instantTripMultiples, decimal instantTripTime, int i2t, decimal minThermalTripTime,
            int shortTripMultiples, decimal shortInterruptTime, int tripCurrentAt10SecMultiples)
        {
            this.Make = make;
            this.Series = series;
            this.PartNumber = partNo;
            this.CurrentRating = amperage; 
            this.VoltageRating = voltage;
            this.InterruptingRating = iRRating;
            this.MaxInstantPickupMultiplesCR = instantTripMultiples;
            this.InstantTripTimeSec = instantTripTime;
            this.I2t = i2t;
            this.MinimumThermalTripTimeSec = minThermalTripTime;
            this.ShortTimePickupMultiplesCR = shortTripMultiples;
            this.ShortInterruptingTime = shortInterruptTime;
            this.TrippingCurrentAt10SecMultiplesCR = tripCurrentAt10SecMultiples;
        }

        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;
            else
            {
                Breaker tmpBreaker = (Breaker)obj;

                // Only the part number is compared; every rating field is ignored.
                if (this.PartNumber == tmpBreaker.PartNumber)
                    return true;
                else
                    return false;
            }
        }

        public override int GetHashCode()
        {
            // Hashing the same field that Equals compares keeps equal breakers in the same hash
            // bucket. PartNumber must be set before a breaker is hashed, since a null value throws
            // here.
            return this.PartNumber.GetHashCode();
        }

        public string GetDisplayBreaker(string sep)
        {
            // With sep " | " and a 30 A, 250 V, 10 kA breaker numbered "TEML 36030", the result is
            // "TEML 36030 | 30A | 250V DC | 10KA I.R.".
            return PartNumber + sep + CurrentRating + "A" + sep + VoltageRating + "V DC" + sep + InterruptingRating + "KA I.R.";           
         }
    }
}
