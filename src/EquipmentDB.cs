/*
 * Stores Equipment records in one binary file under the configured folder and reads them back.
 * Records are written back to back with no header or count, and GetEquipmentList reads fields in
 * exactly the order SaveEquipment writes them. Both methods must therefore keep the same field
 * order and the same reader and writer types. Saving always replaces the whole file with the list
 * passed in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace AFA_V5
{
    class EquipmentDB
    {

        private static string folderPath = Config.FolderPath;
        /// <summary>
        /// The path is joined by plain concatenation, so Config.FolderPath must already end with a
        /// directory separator.
        /// </summary>
        private static string newFileName = folderPath + "dc-equipment-data.dat";

        public static List<Equipment> GetEquipmentList()
        {
            List<Equipment> equipmentList = new List<Equipment>();

            // A missing file is not an error; the caller gets an empty list.
            if (File.Exists(newFileName))
            {
                BinaryReader reader = new BinaryReader(new FileStream(newFileName, FileMode.OpenOrCreate, FileAccess.Read));
                try
                {
                    // PeekChar returns -1 only at end of stream, so the loop reads whole records
                    // until the data runs out. A file cut off mid-record makes a read throw, which
                    // lands in the catch below.
                    while (reader.PeekChar() != -1)
                    {
                        Equipment equipment = new Equipment();
                        equipment.EquipmentName = reader.ReadString();
                        equipment.EquipmentClass = reader.ReadString();
                        equipment.SystemVoltage = reader.ReadDouble();
                        equipment.AvailShortCircuitCurrent = reader.ReadDouble();
                        equipment.ScCurrentThruProtection = reader.ReadDouble();
                        // Each Int32 and Double read here must match the type SaveEquipment wrote
                        // at the same position, or every later field is misread.
                        equipment.TimeConstant = reader.ReadInt32();
                        equipment.GapMM = reader.ReadDouble();
                        equipment.ProtectionDeviceType = reader.ReadString();
                        equipment.ProtectionDevice = reader.ReadString();
                        equipment.WorkingDistanceMM = reader.ReadDouble();
                        equipment.ArcDuration = reader.ReadDouble();
                        equipment.AfromWilkinsMM = reader.ReadInt32();
                        equipment.KfromWilkins = reader.ReadDouble();
                        equipmentList.Add(equipment);
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "I/O Exception");
                    // After a failed read the caller gets an empty list, never a partial one.
                    equipmentList.Clear();
                }
                finally
                {
                    reader.Close();
                }
            }

            return equipmentList;
        }

        public static void SaveEquipment(List<Equipment> listOfEquipment)
        {
            // Create folder if it does not exist
            if (!Directory.Exists(folderPath)) Directory.CreateDirectory(folderPath);

            // Create database file if it does not exist
            BinaryWriter writer = new BinaryWriter(new FileStream(newFileName, FileMode.OpenOrCreate, FileAccess.Write));
            // This only makes sure the file exists, because FileMode.Truncate throws
            // FileNotFoundException on a missing file.
            writer.Close();

            // Delete existing equipment data from DB
            writer = new BinaryWriter(new FileStream(newFileName, FileMode.Truncate, FileAccess.Write));

            // Writer.Write(string) throws on null, so every string field must be set before
            // saving; the writer is closed even when a write fails part way.
            try
            {
                // An empty list leaves a zero-length file, which GetEquipmentList reads back as an
                // empty list.
                foreach (Equipment equipment in listOfEquipment)
                {
                    writer.Write(equipment.EquipmentName);
                    writer.Write(equipment.EquipmentClass);
                    writer.Write(equipment.SystemVoltage);
                    writer.Write(equipment.AvailShortCircuitCurrent);
                    writer.Write(equipment.ScCurrentThruProtection);
                    writer.Write(equipment.TimeConstant);
                    writer.Write(equipment.GapMM);
                    writer.Write(equipment.ProtectionDeviceType);
                    writer.Write(equipment.ProtectionDevice);
                    writer.Write(equipment.WorkingDistanceMM);
                    writer.Write(equipment.ArcDuration);
                    writer.Write(equipment.AfromWilkinsMM);
                    writer.Write(equipment.KfromWilkins);
                }
            }
            finally
            {
                writer.Close();
            }
        }
    }
}
