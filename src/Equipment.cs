/*
 * Holds two records, a fuse and a piece of equipment, each kept as settable properties. A record
 * is filled either property by property or through a constructor; equipment can also be copied
 * from a Summary. Each class treats one key as its identity: the part number for a fuse and the
 * name for equipment. Equals and GetHashCode both use that key, so hashed collections treat
 * records sharing it as the same item. Each class also builds a display string.
 */
using System;

namespace AFA_V5
{
    public class Fuse
    {
        public string Make { get; set; }
        public string Series { get; set; }
        public string PartNumber { get; set; }
        public double CurrentRating { get; set; }
        public int VoltageRating { get; set; }
        public int InterruptingRating { get; set; }
        public int CurrentPoint10msec { get; set; }
        /// <summary>
        /// TimePoint2 to TimePoint5 each pair with the CurrentPoint of the same number, and the
        /// full constructor takes them as time-then-current pairs in that order.
        /// </summary>
        public double TimePoint2 { get; set; }
        public int CurrentPoint2 { get; set; }
        public double TimePoint3 { get; set; }
        public int CurrentPoint3 { get; set; }
        public double TimePoint4 { get; set; }
        public int CurrentPoint4 { get; set; }
        public double TimePoint5 { get; set; }
        public int CurrentPoint5 { get; set; }

        public Fuse()
        {

        }

        /// <summary>
        /// Several neighbouring parameters share a type (voltage, iRRating and current10msec are
        /// all int), so a wrong argument order still compiles and silently stores values in the
        /// wrong properties.
        /// </summary>
        public Fuse(string make, string series, string partNo, double amperage, int voltage, int iRRating, int current10msec,
            double tpoint2, int current2,
            double tpoint3, int current3,
            double tpoint4, int current4,
            double tpoint5, int current5)
        {
            this.Make = make;
            this.Series = series;
            this.PartNumber = partNo;
            this.CurrentRating = amperage;
            this.VoltageRating = voltage;
            this.InterruptingRating = iRRating;
            this.CurrentPoint10msec = current10msec;
            this.TimePoint2 = tpoint2;
            this.CurrentPoint2 = current2;
            this.TimePoint3 = tpoint3;
            this.CurrentPoint3 = current3;
            this.TimePoint4 = tpoint4;
            this.CurrentPoint4 = current4;
            this.TimePoint5 = tpoint5;
            this.CurrentPoint5 = current5;

        }

        /// <summary>
        /// Only PartNumber decides equality. Two fuses with the same part number but different
        /// ratings or curve points count as equal. String == compares the text by value.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            Fuse f = (Fuse)obj;
            if (this.PartNumber == f.PartNumber )
                return true;
            else
                return false;
        }

        /// <summary>
        /// The hash is taken from the same key Equals uses, so equal fuses land in the same hash
        /// bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return this.PartNumber.GetHashCode();
        }

        public string GetDisplayFuse(string sep)
        {
            // With sep " | ", part number "X", 30 A, 1000 V and interrupting rating 20 this gives
            // "X | 30A | 1000V DC | 20KA I.R".
            return this.PartNumber + sep + this.CurrentRating + "A" + sep + this.VoltageRating + "V DC" + sep + this.InterruptingRating + "KA I.R";
        }


    }


    public class Equipment
    {
        public string EquipmentName { get; set; }
        public string EquipmentClass { get; set; }
        public double SystemVoltage { get; set; }
        public double AvailShortCircuitCurrent { get; set; }
        public double ScCurrentThruProtection { get; set; }
        public int TimeConstant { get; set; }
        public double GapMM { get; set; }
        public string ProtectionDeviceType { get; set; }
        public string ProtectionDevice { get; set; } 
        public double WorkingDistanceMM { get; set; }
        public double ArcDuration { get; set; }
        public int AfromWilkinsMM { get; set; }
        public double KfromWilkins { get; set; }

        public Equipment()
        {

        }

        /// <summary>
        /// Two source members have different names from their targets: ConductorGap goes to GapMM
        /// and WorkingDistance to WorkingDistanceMM.
        /// </summary>
        public Equipment(Summary s)
        {
            this.EquipmentName = s.EquipmentName;
            this.EquipmentClass = s.EquipmentClass;
            this.SystemVoltage = s.SystemVoltage;
            this.AvailShortCircuitCurrent = s.AvailShortCircuitCurrent;
            this.ScCurrentThruProtection = s.ScCurrentThruProtection;
            this.TimeConstant = s.TimeConstant;
            this.GapMM = s.ConductorGap;
            this.ProtectionDeviceType = s.ProtectionDeviceType;
            this.ProtectionDevice = s.ProtectionDevice;
            this.WorkingDistanceMM = s.WorkingDistance;
            this.ArcDuration = s.ArcDuration;
            this.AfromWilkinsMM = s.AfromWilkinsMM;
            this.KfromWilkins = s.KfromWilkins;
        }

        /// <summary>
        /// Only EquipmentName decides equality, so all other values are ignored.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj == null)
                return false;

            Equipment e = (Equipment)obj;
            if (this.EquipmentName == e.EquipmentName)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Hashes on EquipmentName to stay consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return this.EquipmentName.GetHashCode();
        }

        /// <summary>
        /// The display text is just the name, with none of the electrical values.
        /// </summary>
        public string GetDisplayEquipment()
        {
            return this.EquipmentName;
        }
    }
}
