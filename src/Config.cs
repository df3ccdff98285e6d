/*
 * Holds the program's input limits and default display settings, and stores the user's chosen
 * units in a binary config file. The file lives in a folder under the roaming application-data
 * directory, and other classes also keep their data files there. The file is a fixed sequence:
 * four length-prefixed strings for distance, energy, pressure and explosive units, then an int
 * cutoff, a bool and a double, written by SaveUnitsToFile. Each GetSaved method opens the file
 * again and skips the earlier fields to reach its own, returning the matching default if reading
 * fails.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace AFA_V5
{
    class Config
    {
        public const int GAP_MIN_MM = 1;
        public const int GAP_MAX_MM = 300;
        public const int VSYS_DEFAULT = 256;
        public const int VSYS_MIN = 50;
        public const int VSYS_MAX = 30000;
        /// <summary>
        /// The short-circuit limits are decimal and built from double values, while the arc-current
        /// minimum stays a double constant.
        /// </summary>
        public static readonly decimal ISC_KA_MIN = new decimal(0.1);
        public const double IARC_KA_MIN = 0.01;
        public static readonly decimal ISC_KA_MAX = new decimal(20);
        public const int TCONST_MAX = 50;
        public const string PROGRAM_VERSION = "3.0.3";
        public const string PROGRAM_NAME = "DC Arc Flash Analytic";

        /// <summary>
        /// The path ends with a slash so callers append file names directly, as configFileName does
        /// with "config.dat".
        /// </summary>
        private static string folderPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)+"/dcafav3/";
        private static string configFileName = folderPath+"config.dat";

        public static string FolderPath {
            get {
                return folderPath;
            }
        }

        static public string GetDefaultDistanceUnits()
        {
            return "mm";
        }

        static public string GetDefaultEnergyUnits()
        {
            return "cal/cm^2";
        }

        static public string GetDefaultPressureUnits()
        {
            return "lbs/ft^2";
        }

        static public string GetDefaultExplosiveUnits()
        {
            return "grams";
        }

        static public int GetDefaultArcDurationCutoff()
        {
            return 2; // this is the minimum number of sec
        }

        static public bool GetDefaultIsEnergyEvaluated()
        {
            return false;
        }

        static public double GetDefaultEnergyValue()
        {
            return 1.2;
        }        
        static public double GetDefaultEnergyValueInCalories()
        {
            return GetDefaultEnergyValue();
        }

        static public double GetDefaultEnergyValueInJoules()
        {
            // With the default of 1.2, the product is 1.2 × 4.167 = 5.0004, which rounds to 5.0.
            double tmpValue = GetDefaultEnergyValue() * 4.167;
            return Math.Round(tmpValue, 2);
        }

        static public string GetDefaultLabelLanguage()
        {
            return "English";
        } 
        
        static public string GetDefaultLabelStyle()
        {
            return "4.5x4.5in. Warning (Orange) Red";
        }        

        static public bool IsValidConfigFile()
        {
            FileStream fs = null;

            // The folder is created as a side effect even when this method returns false, so a
            // following save can write its file.
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            if (File.Exists(configFileName))
            {
                try
                {
                    fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
                    BinaryReader reader = new BinaryReader(fs);

                    string tmpDistanceUnits = reader.ReadString();
                    string tmpEnergyUnits = reader.ReadString();
                    string tmpPressureUnits = reader.ReadString();
                    string tmpExplosiveUnits = reader.ReadString();
                    int tmpArcDurationCutoff = reader.ReadInt32();
                    bool isEnergyValueEvaluated = reader.ReadBoolean();
                    // The cutoff, flag and energy value are read only to prove the file is long
                    // enough; their values are not range-checked, only the four unit strings are.
                    double tmpEnergyValue = reader.ReadDouble();

                    // Each unit must match one listed spelling exactly, case included; for example
                    // "Inches" fails and brings up the message below.
                    if ((tmpDistanceUnits != "mm" && tmpDistanceUnits != "inches")
                        || (tmpEnergyUnits != "cal/cm^2" && tmpEnergyUnits != "J/cm^2")
                        || (tmpPressureUnits != "lbs/ft^2" && tmpPressureUnits != "N/m^2" && tmpPressureUnits != "Atm" && tmpPressureUnits != "kpa")
                        || (tmpExplosiveUnits != "kg" && tmpExplosiveUnits != "lbs" && tmpExplosiveUnits != "grams")
                        )
                    {
                        MessageBox.Show("Config file was modified:\n " + tmpDistanceUnits + "\n" + tmpEnergyUnits + "\n" + tmpPressureUnits + "\n" + tmpExplosiveUnits + "\n" + tmpArcDurationCutoff, "Corrupted Configuration File");
                        return false;
                    }
                    reader.Close();
                    return true;
                }
                catch (EndOfStreamException eosEx)
                {
                    MessageBox.Show(eosEx.Message, "Premature End of Stream");
                    return false;
                }
                catch (IOException ioEx)
                {
                    MessageBox.Show(ioEx.Message, "I/O Exception");
                    return false;
                }
                finally
                {
                    // Closing fs here runs on every path, including the early false return where
                    // the reader was not closed.
                    if (fs != null)
                        fs.Close();
                }
            }
            return false;
        }

        static public string GetSavedDistanceUnits()
        {
            // The open sits outside the try, so a missing file throws here instead of falling back
            // to the default; callers are expected to check the file first, for example with
            // IsValidConfigFile.
            FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);
            try
            {
                return reader.ReadString();  //distanceUnits
            }
            catch { return GetDefaultDistanceUnits(); }
            finally
            {
                reader.Close();
                fs.Close();
            }
        }

        static public string GetSavedEnergyUnits()
        {
            FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);
            try
            {
                reader.ReadString();
                return reader.ReadString(); //energyUnits
            }
            catch { return GetDefaultEnergyUnits(); }
            finally
            {
                reader.Close();
                fs.Close();
            }
        }

        static public string GetSavedPressureUnits()
        {
            FileStream fs = new FileStream(configFileName, FileMode.OpenOrCreate, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);
            try
            {
                reader.ReadString();
                reader.ReadString();
                return reader.ReadString(); //pressureUnits
            }
            catch { return GetDefaultPressureUnits(); }
            finally
            {
                reader.Close();
                fs.Close();
            }
        }

        static public string GetSavedExplosiveUnits()
        {
            FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);
            try
            {
                reader.ReadString();
                reader.ReadString();
                reader.ReadString(); // pressureUnits
                return reader.ReadString(); //explosiveUnits
            }
            catch { return GetDefaultExplosiveUnits(); }
            finally
            {
                reader.Close();
                fs.Close();
            }
        }

        static public int GetSavedArcDurationCutoff()
        {
            FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);

            try
            {
                reader.ReadString();
                reader.ReadString();
                reader.ReadString(); // pressureUnits
                reader.ReadString(); // explosiveUnits
                // Every getter skips the earlier fields in the same order, so a new setting must
                // be appended after the double to keep these offsets valid.
                return reader.ReadInt32(); //arcDurationCutoff               
            }
            catch { return GetDefaultArcDurationCutoff(); }
            finally
            {
                reader.Close();
                fs.Close();
            }
        }

        static public bool GetSavedIsEnergyEvaluated()
        {
            FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);

            try
            {
                reader.ReadString();
                reader.ReadString();
                reader.ReadString(); // pressureUnits
                reader.ReadString(); // explosiveUnits
                reader.ReadInt32(); // arcDurationCutoff
                return reader.ReadBoolean(); //isEnergyValueEvaluated            
            }
            catch { return GetDefaultIsEnergyEvaluated(); }
            finally
            {
                reader.Close();
                fs.Close();
            }
        }

        static public double GetSavedEnergyValue()
        {
            FileStream fs = new FileStream(configFileName, FileMode.Open, FileAccess.Read);
            BinaryReader reader = new BinaryReader(fs);

            try
            {
                reader.ReadString();
                reader.ReadString();
                reader.ReadString(); // pressureUnits
                reader.ReadString(); // explosiveUnits
                reader.ReadInt32(); // arcDurationCutoff
                reader.ReadBoolean(); // isEnergyValueEvaluated
                return reader.ReadDouble(); //tmpEnergyValue            
            }
            catch { return GetDefaultEnergyValue(); }
            finally
            {
                reader.Close();
                fs.Close();
            }
        }       

        static public bool SaveUnitsToFile(string distanceUnits, string energyUnits, string pressureUnits, 
            string explosiveUnits, int arcDurationCutoff, bool isEvaluatedEnergy, double energyValue)
        {
            FileStream fs = null;

            try
            {
                // This first open only ensures the file exists for the Truncate open below;
                // closing the writer also closes fs.
                fs = new FileStream(configFileName, FileMode.OpenOrCreate, FileAccess.Write);
                BinaryWriter writer = new BinaryWriter(fs);
                writer.Close();

                // Truncate empties the file so that a shorter set of strings leaves no leftover
                // bytes from an earlier save.
                writer = new BinaryWriter(new FileStream(configFileName, FileMode.Truncate, FileAccess.Write));

                writer.Write(distanceUnits);
                writer.Write(energyUnits);
                writer.Write(pressureUnits);
                writer.Write(explosiveUnits);
                writer.Write(arcDurationCutoff);
                writer.Write(isEvaluatedEnergy);
                writer.Write(energyValue);

                writer.Close();
            }
            catch (IOException ioEx)
            {
                // Only IOException is reported and turned into false; other exceptions, such as a
                // null unit string passed to Write, propagate to the caller.
                MessageBox.Show(ioEx.Message, "I/O Exception");
                return false;
            }
            finally
            {
                if (fs != null)
                    fs.Close();
            }
            return true;
        }
    }
}
