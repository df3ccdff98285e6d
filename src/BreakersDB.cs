/*
 * Supplies DC breaker records from two sources: a fixed table built into the class and a user file
 * in the config folder. Both loaders take a make filter and a series filter, where "*" matches
 * anything. Each call builds new Breaker objects. SaveBreakersToFile rewrites the whole file from
 * the list it is given, so callers pass every breaker they want kept. The reader expects exactly
 * the field order the writer uses. The distinct-list helpers merge the sources: the makers list
 * uses the built-in make list plus the file, and the series list uses the table plus the file.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace AFA_V5
{
    class BreakersDB
    {
        private static string folderPath = Config.FolderPath;
        private static string newFileName = folderPath + "dc-breakers-data.dat";

        /// <summary>
        /// Each row holds the 13 Breaker fields as strings, in constructor order. The columns are
        /// make, series, part number, amperes, volts, interrupting kA, instant pickup multiples,
        /// instant trip time, I2t, minimum thermal trip time, short-time pickup multiples, short
        /// interrupting time and 10-second trip multiples.
        /// </summary>
        private static string[,] builtinBreakerArray = new string[,]
        {
            { "GE", "TEML", "TEML 36003", "3", "250", "10", "16", "0.06", "100", "100", "16", "0.06", "16" },
            { "GE", "TEML", "TEML 36007", "7", "250", "10", "16", "0.06", "100", "100", "16", "0.06", "16" },
            { "GE", "TEML", "TEML 36015", "15", "250", "10", "16", "0.06", "100", "100", "16", "0.06", "16" },
            { "GE", "TEML", "TEML 36030", "30", "250", "10", "16", "0.06", "100", "100", "16", "0.06", "16" },
            { "GE", "TEML", "TEML 36050", "50", "250", "10", "16", "0.06", "100", "100", "16", "0.06", "16" },
            { "GE", "TEML", "TEML 36100", "100", "250", "10", "16", "0.06", "100", "100", "16", "0.06", "16" },
            { "GE", "TEML", "TEML 36150", "150", "250", "10", "16", "0.06", "100", "100", "16", "0.06", "16" }
        };

        /// <summary>
        /// This list must match the makes in builtinBreakerArray by hand, because
        /// GetDistinctBreakerMakersArray reads it instead of scanning the array.
        /// </summary>
        private static List<string> distinctBuiltinBreakerMakesList = new List<string>() { "GE" };

        public static List<Breaker> GetAllBuiltinBreakersFromArray()
        {
            return GetBuiltinBreakersFromArray("*", "*"); // * means all makers, all series
        }

        public static List<Breaker> GetBuiltinBreakersFromArray(string make, string series)
        {
            List<Breaker> builtinBreakerList = new List<Breaker>();
            for (int i = 0; i < builtinBreakerArray.GetLength(0); i++)
            {
                Breaker tmpBreaker = new Breaker();
                tmpBreaker.Make = builtinBreakerArray[i, 0];
                tmpBreaker.Series = builtinBreakerArray[i, 1];

                // Only make and series are filled before the test because they are the only fields
                // compared; the remaining columns are parsed for matching rows only. For example,
                // ("*", "*") returns all seven rows.
                if ((make == "*" || tmpBreaker.Make == make) && (series == "*" || tmpBreaker.Series == series))
                {
                    tmpBreaker.PartNumber = builtinBreakerArray[i, 2];
                    tmpBreaker.CurrentRating = Convert.ToInt32(builtinBreakerArray[i,3]);
                    tmpBreaker.VoltageRating = Convert.ToInt32(builtinBreakerArray[i, 4]);
                    tmpBreaker.InterruptingRating = Convert.ToInt32(builtinBreakerArray[i, 5]);
                    tmpBreaker.MaxInstantPickupMultiplesCR = Convert.ToInt32(builtinBreakerArray[i, 6]);
                    // Invariant culture keeps "0.06" parsing as six hundredths even under a locale
                    // that uses a comma as the decimal separator.
                    tmpBreaker.InstantTripTimeSec = Convert.ToDecimal(builtinBreakerArray[i, 7], CultureInfo.InvariantCulture);
                    tmpBreaker.I2t = Convert.ToInt32(builtinBreakerArray[i, 8]);
                    tmpBreaker.MinimumThermalTripTimeSec = Convert.ToDecimal(builtinBreakerArray[i, 9], CultureInfo.InvariantCulture);
                    tmpBreaker.ShortTimePickupMultiplesCR = Convert.ToInt32(builtinBreakerArray[i, 10]);
                    tmpBreaker.ShortInterruptingTime = Convert.ToDecimal(builtinBreakerArray[i, 11], CultureInfo.InvariantCulture);
                    tmpBreaker.TrippingCurrentAt10SecMultiplesCR = Convert.ToInt32(builtinBreakerArray[i, 12]);

                    builtinBreakerList.Add(tmpBreaker);
                }
            }

            return builtinBreakerList;
        }

        public static List<Breaker> GetAllBreakersFromFile()
        {
            return GetBreakersFromFile("*", "*"); // * means all makers, all series
        }

        public static List<Breaker> GetBreakersFromFile(string make, string series)
        {
            List<Breaker> breakerList = new List<Breaker>();

            if (File.Exists(newFileName))
            {
                BinaryReader reader = new BinaryReader(File.Open(newFileName, FileMode.OpenOrCreate, FileAccess.Read));

                try
                {
                    // PeekChar returns -1 at the end of the stream, so the loop consumes whole
                    // records. A truncated last record throws EndOfStreamException to the caller
                    // after finally closes the reader.
                    while (reader.PeekChar() != -1)
                    {
                        Breaker tmpBreaker = new Breaker();

                        tmpBreaker.Make = reader.ReadString();
                        tmpBreaker.Series = reader.ReadString();
                        tmpBreaker.PartNumber = reader.ReadString();
                        tmpBreaker.CurrentRating = reader.ReadInt32();
                        tmpBreaker.VoltageRating = reader.ReadInt32();
                        tmpBreaker.InterruptingRating = reader.ReadInt32();
                        tmpBreaker.MaxInstantPickupMultiplesCR = reader.ReadInt32();
                        tmpBreaker.InstantTripTimeSec = reader.ReadDecimal();
                        tmpBreaker.I2t = reader.ReadInt32();
                        tmpBreaker.MinimumThermalTripTimeSec = reader.ReadDecimal();
                        tmpBreaker.ShortTimePickupMultiplesCR = reader.ReadInt32();
                        tmpBreaker.ShortInterruptingTime = reader.ReadDecimal();
                        tmpBreaker.TrippingCurrentAt10SecMultiplesCR = reader.ReadInt32();

                        // The filter runs after the full record is read, so the stream stays
                        // aligned on record boundaries even for skipped breakers.
                        if ((make == "*" || tmpBreaker.Make == make) && (series == "*" || tmpBreaker.Series == series))
                            breakerList.Add(tmpBreaker);
                    }
                }
                finally
                {
                    reader.Close();
                }
            }
            return breakerList;
        }

        public static void SaveBreakersToFile(List<Breaker> breakers)
        {
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            // This first open creates the file when it is absent, because the Truncate open that
            // follows requires an existing file.
            BinaryWriter writer = new BinaryWriter(File.Open(newFileName, FileMode.OpenOrCreate, FileAccess.Write));
            writer.Close();

            // Truncate empties the file before writing, so an empty list leaves a zero-length
            // file, which GetBreakersFromFile reads as no breakers.
            writer = new BinaryWriter(File.Open(newFileName, FileMode.Truncate, FileAccess.Write));

            try
            {
                foreach (Breaker tmpBreaker in breakers)
                {
                    // Strings are written with a length prefix, and the field order here must stay
                    // identical to the ReadString and ReadInt32 sequence in GetBreakersFromFile.
                    writer.Write(tmpBreaker.Make);
                    writer.Write(tmpBreaker.Series);
                    writer.Write(tmpBreaker.PartNumber);
                    writer.Write(tmpBreaker.CurrentRating);
                    writer.Write(tmpBreaker.VoltageRating);
                    writer.Write(tmpBreaker.InterruptingRating);
                    writer.Write(tmpBreaker.MaxInstantPickupMultiplesCR);
                    writer.Write(tmpBreaker.InstantTripTimeSec);
                    writer.Write(tmpBreaker.I2t);
                    writer.Write(tmpBreaker.MinimumThermalTripTimeSec);
                    writer.Write(tmpBreaker.ShortTimePickupMultiplesCR);
                    writer.Write(tmpBreaker.ShortInterruptingTime);
                    writer.Write(tmpBreaker.TrippingCurrentAt10SecMultiplesCR);
                }
            }
            finally
            {
                writer.Close();
            }
        }

        public static List<string> GetDistinctBreakerMakersArray()
        {
            List<string> makersArray = new List<string>();
            // The result starts from the built-in makes; file makes are added only when not
            // already present, and the list is then sorted.
            makersArray.AddRange(distinctBuiltinBreakerMakesList);
            // You cannot really control the number of distinct breaker makers up to now.
            // So it doesn't matter if you get the breakers from the built-in array or from the file.
            List<Breaker> breakerList = GetAllBreakersFromFile();

            foreach (Breaker tmpBreaker in breakerList)
            {
                if (!makersArray.Contains(tmpBreaker.Make))
                    makersArray.Add(tmpBreaker.Make);
            }
            makersArray.Sort();
            return makersArray;
        }

        public static List<string> GetDistinctSeriesArray(String make)
        {
            List<string> seriesList = new List<string>();

            List<Breaker> breakerList;
            string selectedMaker;

            // The text "All Available" means no make filter, so it is mapped to the "*" wildcard
            // both loaders understand.
            if (make == "All Available") // * means all
                selectedMaker = "*";
            else
                selectedMaker = make;
            breakerList = GetBreakersFromFile(selectedMaker, "*"); // * means all series
            // Built-in matches are appended after the file matches; a series present in both
            // sources is listed once thanks to the Contains check below.
            breakerList.InsertRange(breakerList.Count, GetBuiltinBreakersFromArray(selectedMaker, "*")); // must include the breakers in the array too, * means all series

            foreach (Breaker tmpBreaker in breakerList)
            {
                if (!seriesList.Contains(tmpBreaker.Series))
                    seriesList.Add(tmpBreaker.Series);
            }
            seriesList.Sort();
            return seriesList;
        }     
    }
}
