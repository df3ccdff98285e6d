/*
 * Checks how stored data is handled when it is missing, cut short or changed: PPE text read
 * without its table, an equipment file with its last bytes removed, and a config file saved with a
 * distance unit the settings form does not offer. Each test calls Ui.FreshData first and names the
 * message it expects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace AFA_V5.Tests
{
    public class DataTests
    {
        [Fact]
        public void PPE_WithoutThePpeTableFallsBackToTheBuiltInText()
        {
            Ui.FreshData();
            // A zero-byte afa.mdb already exists when OleDbConnection.Open runs, so afa.sql is not
            // run into it and both reads meet the missing ppe table.
            File.WriteAllBytes(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "afa.mdb"), new byte[0]);
            string[] all = null;
            string one = null;
            Ui.Run(() =>
            {
                all = ppeDB.GetAllCategoriesPPEforLanguage("Deutch");
                one = ppeDB.GetPPE("Deutch", 3);
            }, Ui.Message("no such table: ppe"), Ui.Message("no such table: ppe"));
            Assert.Equal(Sticker.GetDefaultPPEArray(), all);
            Assert.Equal(Sticker.GetDefaultPPE("Deutch", 3), one);
            Ui.FreshData();
        }

        [Fact]
        public void EquipmentList_FromACutOffFileIsEmpty()
        {
            Ui.FreshData();
            EquipmentDB.SaveEquipment(new List<Equipment> { new Equipment(new Summary("S", "Switchgear", 250, 10, 8, 5, 25, "Circuit Breaker", "TEML 36100", 455, 0.1)) });
            string fileName = Config.FolderPath + "dc-equipment-data.dat";
            byte[] bytes = File.ReadAllBytes(fileName);
            // Dropping the last 4 bytes cuts the file short; the list read back must then be empty
            // rather than hold the saved item.
            File.WriteAllBytes(fileName, bytes.Take(bytes.Length - 4).ToArray());
            List<Equipment> equipment = null;
            Ui.Run(() => equipment = EquipmentDB.GetEquipmentList(), Ui.Message(""));
            Assert.Empty(equipment);
        }

        [Fact]
        public void Settings_FromAModifiedConfigFileAreRefused()
        {
            Ui.FreshData();
            Assert.False(Config.IsValidConfigFile());
            // The saved distance unit, yards, is not one of the two that the settings form offers.
            Config.SaveUnitsToFile("yards", "cal/cm^2", "lbs/ft^2", "grams", 2, false, 1.2);
            bool valid = true;
            Ui.Run(() => valid = Config.IsValidConfigFile(), Ui.Message("Config file was modified"));
            Assert.False(valid);
        }
    }
}
