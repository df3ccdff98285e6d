/*
 * Drives the program's windows end to end through Ui. Each test first wipes saved data with
 * Ui.FreshData, then calls Ui.Run with an action that opens and clicks forms, plus a list of
 * answers that Ui hands out in order, one to each modal window as it appears. OpenMain fills the
 * main window the way a user would, and most tests start from it. Expected values mostly come from
 * the same Summary, Config, Sticker and database methods the forms call, so the tests check how
 * the windows wire inputs to them. An answer whose window never opens fails the test, and so does
 * a window with no answer left.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace AFA_V5.Tests
{
    /// <summary>
    /// All tests share the config folder and the afa.mdb beside the test binaries, so each one
    /// starts with Ui.FreshData.
    /// </summary>
    public class MainWindowTests
    {
        /// <summary>Shows the main window with the inputs a user types; a null breaker chooses none.</summary>
        internal static frmMain OpenMain(string name = "SWGR-1", string equipmentClass = "Switchgear", string voltage = "250",
            string availScCurrent = "10", string scCurrentThruDevice = "8", string timeConstant = "5", string gap = "25",
            string workingDistance = "455", string breaker = "TEML 36100")
        {
            // The form is shown before anything is typed, so its change handlers react to each
            // input as they would for a user; GapRange_FollowsTheVoltageAndCurrent relies on this
            // for the gap range label.
            frmMain main = new frmMain();
            main.Show();
            Ui.Type(main, "txtEquipmentName", name);
            Ui.Get<ComboBox>(main, "cboEquipmentClass").SelectedItem = equipmentClass;
            Ui.Type(main, "txtSystemVoltage", voltage);
            Ui.Type(main, "txtAvailScCurrent", availScCurrent);
            Ui.Type(main, "txtScCurrentThruDevice", scCurrentThruDevice);
            Ui.Type(main, "txtTimeConstant", timeConstant);
            Ui.Type(main, "txtGap", gap);
            Ui.Type(main, "txtWorkingDistance", workingDistance);
            // The device type is chosen before the breaker, because the breaker list searched next
            // is the one offered for circuit breakers.
            Ui.Get<ComboBox>(main, "cboDeviceType").SelectedItem = "Circuit Breaker";
            // With a null breaker nothing is picked, which is how
            // Calculate_RefusesWhenNoClassOrBreakerIsChosen reaches the Breaker not selected
            // message.
            if (breaker != null)
            {
                ComboBox breakers = Ui.Get<ComboBox>(main, "cboBreaker");
                // Items read like "TEML 36100 | ...", so matching the part number plus " |" picks
                // only that part and not a longer one that starts the same way. If nothing
                // matches, FindIndex gives -1, and SelectedIndex -1 leaves no item selected.
                breakers.SelectedIndex = breakers.Items.Cast<string>().ToList().FindIndex(item => item.StartsWith(breaker + " |"));
            }
            return main;
        }

        [Fact]
        public void Start_OpensTheMainWindowWithTheProgramName()
        {
            // Program.Main is called directly and only returns once its window is gone, so a timer
            // started first on the same thread waits for the window, reads its title and closes
            // it.
            Ui.FreshData();
            string title = null;
            Ui.Run(() =>
            {
                // The timer polls every 200 msec and stops at the first visible frmMain, so the
                // title is read only once.
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
                timer.Tick += (s, e) =>
                {
                    Form main = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f is frmMain && f.Visible);
                    if (main != null)
                    {
                        timer.Stop();
                        title = main.Text;
                        main.Close();
                    }
                };
                timer.Start();
                // Main is not public, so it is found by reflection with the NonPublic and Static
                // flags.
                typeof(frmMain).Assembly.GetType("AFA_V5.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);
            });
            Assert.Equal("DC Arc Flash Analytic V3.0.3", title);
        }

        [Fact]
        public void Calculate_OpensTheLabelMakerOnTheSummaryOfTheInputs()
        {
            Ui.FreshData();
            Summary summary = null;
            string cutoff = null;
            // The click opens the label maker as a modal window, and the single answer reads it
            // and closes it; Ui.Run fails if the window never opens.
            Ui.Run(() => Ui.Click(OpenMain(), "btnCalculate"),
                labelMaker =>
                {
                    // ss is the label maker's Summary field, read through reflection by Ui.Get.
                    summary = Ui.Get<Summary>(labelMaker, "ss");
                    cutoff = Ui.Get<Label>(labelMaker, "lblArcDurationCutoff").Text;
                    Ui.Click(labelMaker, "btnClose");
                });

            // The expected currents use OpenMain's defaults: 10 kA available, 250 V, a 25 mm gap,
            // and 8 of the 10 kA through the breaker.
            double arcingCurrent = Summary.GetTotalDCArcingCurrentKA(10, 250, 25, "mm");
            double thruBreaker = Summary.GetSourceDCArcingCurrentKA(arcingCurrent, 10, 8, 250);
            Assert.Equal("SWGR-1", summary.EquipmentName);
            Assert.Equal("TEML 36100", summary.ProtectionDevice);
            Assert.Equal(arcingCurrent, summary.ArcingCurrent);
            Assert.Equal(thruBreaker, summary.ArcingCurrentThruProtectionDevice);
            // Keeps the current through the breaker inside the instant region that the duration
            // check below relies on, and no higher than the 8 kA share.
            Assert.InRange(thruBreaker, 1.6, 8.0);
            // Above the instant pickup of 1600 A, the breaker clears in its instant trip time 0.06 sec, plus 10 %.
            Assert.Equal(0.066, summary.ArcDuration, 9);
            // With no saved settings, the label shows the default cut-off.
            Assert.Equal("2 sec", cutoff);
            // 400 and 0.312 are the Switchgear factors at 250 V that SummaryTests checks. With
            // 0.066 sec and 455 mm they give the energy that the label holds as text with two
            // decimals.
            Assert.Equal(Summary.GetDCIncidentEnergy("mm", "cal/cm^2", 400, 0.312, 10, 250, 25, 0.066, 455).ToString("f2"), summary.LabelIncidentEnergy);
        }

        /// <summary>
        /// Each row replaces one valid OpenMain input, so the message can only come from that
        /// field. For example, a 250 mm gap is past the 241 mm limit for 10 kA at 250 V, and a 20
        /// mm working distance is below the 25 mm gap.
        /// </summary>
        [Theory]
        [InlineData("txtEquipmentName", "", "Equipment Name is empty")]
        [InlineData("txtSystemVoltage", "40", "System Voltage should be between 50 and 30000")]
        [InlineData("txtSystemVoltage", "999999999999999999999999999999", "System Voltage must be numeric value")]
        [InlineData("txtAvailScCurrent", "abc", "Available Short Circuit Current must be numeric value")]
        [InlineData("txtScCurrentThruDevice", "12", "Available Short Circuit Current should be bigger then or equal to Part of the Current thru Protection Device")]
        [InlineData("txtTimeConstant", "2.5", "Circuit Time Constant must be integer value")]
        [InlineData("txtTimeConstant", "99999999999", "Circuit Time Constant must be integer value")]
        [InlineData("txtTimeConstant", "51", "Circuit Time Constant should be between 0 and 50")]
        [InlineData("txtGap", "250", "Gap between Conductors should be between 1 and 241")]
        [InlineData("txtWorkingDistance", "20", "Working Distance should be bigger then Gap between Conductors")]
        public void Calculate_RefusesAnInvalidInputWithValidationsMessage(string field, string text, string message)
        {
            // Only one answer is queued, so any further window would fail as unexpected; each row
            // also shows that no label maker opens after the refusal.
            Ui.FreshData();
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                Ui.Type(main, field, text);
                Ui.Click(main, "btnCalculate");
            }, Ui.Message(message));
        }

        [Fact]
        public void Calculate_RefusesWhenNoClassOrBreakerIsChosen()
        {
            Ui.FreshData();
            // Both windows stay open inside one Ui.Run, and the two answers match the two clicks
            // in order.
            Ui.Run(() =>
            {
                // "Select Class ..." is the entry that counts as no class chosen.
                Ui.Click(OpenMain(equipmentClass: "Select Class ..."), "btnCalculate");
                Ui.Click(OpenMain(breaker: null), "btnCalculate");
            }, Ui.Message("Equipment Class not selected"), Ui.Message("Breaker not selected"));
        }

        [Fact]
        public void GapRange_FollowsTheVoltageAndCurrent()
        {
            Ui.FreshData();
            Ui.Run(() =>
            {
                frmMain main = OpenMain();
                // (1 to 241) is what GetGapRange gives for GetMaxGapMM(10, 250) with OpenMain's
                // defaults.
                Assert.Equal("(1 to 241)", Ui.Get<Label>(main, "lblGapRange").Text);
                // Typing the voltage alone must refresh the label, without any Calculate click.
                Ui.Type(main, "txtSystemVoltage", "1000");
                Assert.Equal(Summary.GetGapRange(Summary.GetMaxGapMM(10, 1000), "mm"), Ui.Get<Label>(main, "lblGapRange").Text);
                // NotEqual makes sure the label actually moved, so the assertion above cannot pass
                // just because the new range happens to equal the old one.
                Assert.NotEqual("(1 to 241)", Ui.Get<Label>(main, "lblGapRange").Text);
            });
        }

        [Fact]
        public void EquipmentList_SavesReplacesLoadsBackAndDeletes()
        {
            Ui.FreshData();
            Ui.Run(() =>
            {
                // Saving the defaults and then saving the same name again with 300 V and TEML
                // 36150 must replace the entry, so the list holds a single name.
                Ui.Click(OpenMain(), "btnSaveEquipment");
                frmMain main = OpenMain(voltage: "300", breaker: "TEML 36150");
                Ui.Click(main, "btnSaveEquipment");
                Assert.Equal(new[] { "SWGR-1" }, Ui.Get<ListBox>(main, "lstEquipment").Items.Cast<string>());

                // After a restart the list is read back, and choosing an item fills the inputs.
                frmMain restarted = new frmMain();
                // A new frmMain reads the list back from disk as a restarted program would, and
                // setting SelectedIndex runs the handler that fills the inputs.
                restarted.Show();
                ListBox list = Ui.Get<ListBox>(restarted, "lstEquipment");
                list.SelectedIndex = 0;
                Assert.Equal("SWGR-1", Ui.Get<TextBox>(restarted, "txtEquipmentName").Text);
                Assert.Equal("300", Ui.Get<TextBox>(restarted, "txtSystemVoltage").Text);
                // 455 was never retyped, so this value comes back from the file.
                Assert.Equal("455", Ui.Get<TextBox>(restarted, "txtWorkingDistance").Text);
                Assert.Equal("Switchgear", Ui.Get<ComboBox>(restarted, "cboEquipmentClass").Text);
                Assert.StartsWith("TEML 36150 |", Ui.Get<ComboBox>(restarted, "cboBreaker").Text);

                // Delete clears the selected entry from both the list and the file. The second
                // click, with nothing selected, is answered by the "Select an equipment" message
                // in the answers of Ui.Run.
                Ui.Click(restarted, "btnDeleteEquipment");
                Assert.Empty(list.Items);
                Assert.Empty(EquipmentDB.GetEquipmentList());
                Ui.Click(restarted, "btnDeleteEquipment");

                // Gap and working distance are kept in mm and shown again in the distance units chosen.
                Ui.Click(OpenMain(), "btnSaveEquipment");
                // Only the distance units change; every other setting is written with its default
                // value.
                Config.SaveUnitsToFile("inches", Config.GetDefaultEnergyUnits(), Config.GetDefaultPressureUnits(),
                    Config.GetDefaultExplosiveUnits(), Config.GetDefaultArcDurationCutoff(), false, Config.GetDefaultEnergyValue());
                // The window is created after the save so it starts in inches.
                frmMain inches = new frmMain();
                inches.Show();
                Ui.Get<ListBox>(inches, "lstEquipment").SelectedIndex = 0;
                // The stored 25 mm and 455 mm are shown divided by 25.4 and formatted by
                // double.ToString, so the test builds the same text.
                Assert.Equal((25 / 25.4).ToString(), Ui.Get<TextBox>(inches, "txtGap").Text);
                Assert.Equal((455 / 25.4).ToString(), Ui.Get<TextBox>(inches, "txtWorkingDistance").Text);
                // The inch values pass validation, so the label maker opens, and the last answer
                // of Ui.Run closes it.
                Ui.Click(inches, "btnCalculate");
                Ui.Type(inches, "txtGap", "0.79");
                Ui.Type(inches, "txtWorkingDistance", "24");
                // The save converts back to mm, so 0.79 in is stored as 0.79 × 25.4 = 20.066 mm,
                // as the GapMM check below shows.
                Ui.Click(inches, "btnSaveEquipment");
                Ui.Get<ListBox>(inches, "lstEquipment").SelectedIndex = 0;
                // Reading the entry back must show 0.79 again, not a rounding tail left by the mm
                // and inch round trip.
                Assert.Equal("0.79", Ui.Get<TextBox>(inches, "txtGap").Text);
                Assert.Equal("24", Ui.Get<TextBox>(inches, "txtWorkingDistance").Text);
                Assert.Equal(0.79 * 25.4, EquipmentDB.GetEquipmentList()[0].GapMM, 6);

                // A save that fails part way closes the file, so the next save can write it.
                List<Equipment> saved = EquipmentDB.GetEquipmentList();
                // A default-constructed Equipment makes SaveEquipment throw ArgumentNullException.
                // The list read just before is then written again and must read back intact.
                Assert.Throws<ArgumentNullException>(() => EquipmentDB.SaveEquipment(new List<Equipment> { new Equipment() }));
                EquipmentDB.SaveEquipment(saved);
                Assert.Equal("SWGR-1", EquipmentDB.GetEquipmentList()[0].EquipmentName);
            }, Ui.Message("Select an equipment and try again"), labelMaker => Ui.Click(labelMaker, "btnClose"));
        }

        [Fact]
        public void BreakerLibrary_AddsListsOffersAndDeletesABreaker()
        {
            Ui.FreshData();
            frmMain main = null;
            // offeredAfterDelete starts true, so the final assertion fails unless the second menu
            // click really ran.
            bool offered = false, offeredAfterDelete = true;
            // The answers follow the order the windows open: the library, the new breaker form
            // from Add, the info window, the refusal to delete a built-in, the library again from
            // the second menu click, and the confirmation raised inside it.
            Ui.Run(() =>
            {
                main = OpenMain();
                Ui.Click(main, "circuitBreakersToolStripMenuItem");
                // Once the library closes, the combo box must already offer the added breaker,
                // listed as part, current, voltage and interrupting rating.
                offered = Ui.Get<ComboBox>(main, "cboBreaker").Items.Contains("XB 250 | 250A | 600V DC | 25KA I.R.");
                Ui.Click(main, "circuitBreakersToolStripMenuItem");
                offeredAfterDelete = Ui.Get<ComboBox>(main, "cboBreaker").Items.Contains("XB 250 | 250A | 600V DC | 25KA I.R.");
            },
            library =>
            {
                ListView breakers = Ui.Get<ListView>(library, "lvBreakers");
                // A fresh data folder lists only the seven built-in breakers.
                Assert.Equal(7, breakers.Items.Count);
                Ui.Click(library, "btnAdd");
                // Added marks a breaker from the file, and sub-item 3 holds its part number.
                ListViewItem added = breakers.Items.Cast<ListViewItem>().Single(item => item.Text == "Added");
                Assert.Equal("XB 250", added.SubItems[3].Text);
                added.Selected = true;
                Ui.Click(library, "btnMoreInfo");
                // Item 0 is built in, so Delete is refused with the message answered further down
                // the list.
                breakers.Items[0].Selected = true;
                Ui.Click(library, "btnDelete");
                Ui.Click(library, "btnClose");
            },
            newBreaker =>
            {
                // Twelve values fill BreakerBoxes in order, from make and series to the tripping
                // current at 10 sec.
                string[] values = { "ACME", "XB", "XB 250", "250", "600", "25", "10", "0.05", "0.5", "12", "0.1", "8" };
                for (int i = 0; i < BreakerBoxes.Length; i++)
                    Ui.Type(newBreaker, BreakerBoxes[i], values[i]);
                Ui.Click(newBreaker, "btnOK");
            },
            info =>
            {
                ListView lines = Ui.Get<ListView>(info, "lvBreakerInfo");
                Assert.Equal("ACME", lines.Items[0].SubItems[1].Text);
                // 0.05 is the instant trip time typed in the new breaker form, found by its line
                // label.
                Assert.Equal("0.05", lines.Items.Cast<ListViewItem>().Single(item => item.Text == "Instant Trip Time (sec)").SubItems[1].Text);
                Ui.Click(info, "btnClose");
            },
            Ui.Message("Can't delete built-in protection devices"),
            library =>
            {
                // A restart lists the added breaker again.
                ListView breakers = Ui.Get<ListView>(library, "lvBreakers");
                breakers.Items.Cast<ListViewItem>().Single(item => item.Text == "Added").Selected = true;
                Ui.Click(library, "btnDelete");
                // The count only drops back to seven after the confirmation answers Yes.
                Assert.Equal(7, breakers.Items.Count);
                Ui.Click(library, "btnClose");
            },
            confirm =>
            {
                Assert.Contains("Are you sure you want to delete XB 250", Ui.MessageText(confirm));
                Ui.Press(confirm, "Yes");
            });
            Assert.True(offered);
            Assert.False(offeredAfterDelete);
            // Deleting the only added breaker leaves the breaker file empty.
            Assert.Empty(BreakersDB.GetAllBreakersFromFile());
        }

        /// <summary>
        /// Field names of the new breaker form; each values array in these tests lists its entries
        /// in this same order, twelve in all.
        /// </summary>
        private static readonly string[] BreakerBoxes = { "txtMake", "txtSeries", "txtPartNumber", "txtCurrentRating", "txtVoltageRating", "txtInterruptingRating",
            "txtMaxInstantPickup", "txtInstantTripTime", "txtMinThermalTripTime", "txtShortTimePickup", "txtShortInterruptingTime", "txtTrippingCurrentAt10Sec" };

        [Fact]
        public void NewBreaker_RefusesAnEmptyOrListedPartNumber()
        {
            Ui.FreshData();
            Breaker result = new Breaker();
            // typeBreaker builds one answer: it fills the form and clicks OK, which raises the
            // message answered next, then clicks Cancel so the form closes without a breaker.
            Action<Form> typeBreaker(string partNumber) => form =>
            {
                string[] values = { "GE", "TEML", partNumber, "100", "250", "10", "16", "0.06", "100", "16", "0.06", "16" };
                for (int i = 0; i < BreakerBoxes.Length; i++)
                    Ui.Type(form, BreakerBoxes[i], values[i]);
                Ui.Click(form, "btnOK");
                Ui.Click(form, "btnCancel");
            };
            Ui.Run(() =>
            {
                result = new frmNewBreaker().GetNewBreaker();
                // Cancelling makes GetNewBreaker return null.
                Assert.Null(result);
                result = new frmNewBreaker().GetNewBreaker();
            },
            typeBreaker(""), Ui.Message("Part Number is empty"),
            typeBreaker("TEML 36100"), Ui.Message("Part Number TEML 36100 is already in the library"));
            // The refused duplicate also ends in null, and nothing is written to the breaker file.
            Assert.Null(result);
            Assert.Empty(BreakersDB.GetAllBreakersFromFile());
        }

        [Fact]
        public void Settings_SavesUnitsCutoffAndBoundaryEnergy()
        {
            Ui.FreshData();
            frmMain main = null;
            string labelCutoff = null, labelEnergy = null, restartedUnits = null;
            Ui.Run(() =>
            {
                // After the switch to inches, the typed 1 and 18 stay in the boxes and are read as
                // inches, as the expected energy below takes them; 1 fits the inch gap range of
                // 0.04 to 9.5.
                main = OpenMain(gap: "1", workingDistance: "18");
                // The settings dialog opens first and the label maker second, matching the order
                // of the two answers.
                Ui.Click(main, "settingsToolStripMenuItem");
                Ui.Click(main, "btnCalculate");
                frmMain restarted = new frmMain();
                restarted.Show();
                restartedUnits = Ui.Get<Label>(restarted, "lblWorkingDistanceUnits").Text;
            },
            settings =>
            {
                // 1.2 is the default boundary energy in cal/cm^2. Choosing J/cm^2 rewrites the box
                // with the Joule default from Config.
                Assert.Equal("1.2", Ui.Get<TextBox>(settings, "txtEnergyValue").Text);
                Ui.Get<ComboBox>(settings, "cboDistanceUnits").SelectedItem = "inches";
                Ui.Get<ComboBox>(settings, "cboEnergyUnits").SelectedItem = "J/cm^2";
                Assert.Equal(Config.GetDefaultEnergyValueInJoules().ToString(), Ui.Get<TextBox>(settings, "txtEnergyValue").Text);
                Ui.Type(settings, "txtArcDurationCutoff", "1");
                Ui.Click(settings, "btnSave");
            },
            labelMaker =>
            {
                labelCutoff = Ui.Get<Label>(labelMaker, "lblArcDurationCutoff").Text;
                labelEnergy = Ui.Get<Summary>(labelMaker, "ss").LabelIncidentEnergy;
                Ui.Click(labelMaker, "btnClose");
            });

            // The open window takes the new units and gap range as soon as the dialog saves.
            Assert.Equal("inches", Ui.Get<Label>(main, "lblGapUnits").Text);
            Assert.Equal("(0.04 to 9.5)", Ui.Get<Label>(main, "lblGapRange").Text);
            Assert.Equal("inches", restartedUnits);
            Assert.Equal("1 sec", labelCutoff);
            // The expected energy keeps the 0.066 sec breaker duration of the default case and
            // reads the gap and distance in inches.
            Assert.Equal(Summary.GetDCIncidentEnergy("inches", "J/cm^2", 400, 0.312, 10, 250, 1, 0.066, 18).ToString("f2"), labelEnergy);
            Assert.Equal("J/cm^2", Config.GetSavedEnergyUnits());
            // Pressure units were never touched, so their default was saved along with the rest.
            Assert.Equal("lbs/ft^2", Config.GetSavedPressureUnits());
        }

        [Fact]
        public void Settings_RefusesACutoffThatIsNoWholeNumberAndAnEnergyThatIsNoNumber()
        {
            Ui.FreshData();
            Ui.Run(() => new frmSettings().ShowDialog(),
                settings =>
                {
                    // 1.5 gets the integer message; after it is fixed, the 400-digit energy gets
                    // the numeric message.
                    Ui.Type(settings, "txtArcDurationCutoff", "1.5");
                    Ui.Click(settings, "btnSave");
                    Ui.Type(settings, "txtArcDurationCutoff", "1");
                    Ui.Type(settings, "txtEnergyValue", new string('9', 400));
                    Ui.Click(settings, "btnSave");
                    Ui.Click(settings, "btnCancel");
                },
                Ui.Message("Arc Duration Cut-Off must be integer value"), Ui.Message("Incident Energy at Arc Flash Boundary must be numeric value"));
            // Neither save went through, so no valid config file exists.
            Assert.False(Config.IsValidConfigFile());
        }

        [Fact]
        public void PPEDescriptions_ChangeTheTextOfOneLanguageAndLevel()
        {
            Ui.FreshData();
            string shown = null;
            Ui.Run(() => Ui.Click(OpenMain(), "ppeToolStripMenuItem"),
                ppe =>
                {
                    Ui.Get<ComboBox>(ppe, "cboLanguage").SelectedItem = "Deutch";
                    // Level 2 is chosen, and the box first shows that level's default text in the
                    // chosen language.
                    Ui.Get<ComboBox>(ppe, "cboHazardLevel").SelectedIndex = 2;
                    shown = Ui.Get<TextBox>(ppe, "txtPPE").Text;
                    Ui.Type(ppe, "txtPPE", "Lichtbogen-Schutzanzug, Klasse 2");
                    Ui.Click(ppe, "btnSave");
                    // An empty description is refused, and the text saved before it stays.
                    Ui.Type(ppe, "txtPPE", "");
                    Ui.Click(ppe, "btnSave");
                    Ui.Click(ppe, "btnClose");
                },
                Ui.Message("PPE Description is empty"));

            Assert.Equal(Sticker.GetDefaultPPE("Deutch", 2), shown);
            // Index 27 of the term array holds level 2's text and index 28 level 3's, so the save
            // changed only its own entry.
            Assert.Equal("Lichtbogen-Schutzanzug, Klasse 2", Sticker.GetLabelTermsArray("Deutch")[27]);
            Assert.Equal(Sticker.GetDefaultPPE("Deutch", 3), Sticker.GetLabelTermsArray("Deutch")[28]);
            // Other languages keep their defaults.
            Assert.Equal(Sticker.GetDefaultPPE("English", 2), ppeDB.GetPPE("English", 2));
        }

        [Fact]
        public void Registration_RefusesAWrongKeyAndActivationFails()
        {
            Ui.FreshData();
            Ui.Run(() => Ui.Click(OpenMain(), "registerToolStripMenuItem"),
                registration =>
                {
                    Assert.NotEmpty(Ui.Get<TextBox>(registration, "txtOfflineId").Text);
                    Ui.Type(registration, "txtUserName", "Jane Smith");
                    Ui.Type(registration, "txtCompanyName", "Smith Electric");
                    // A nine-digit key passes the integer check but fails registration, while
                    // "12ab" is refused before any check of the key.
                    Ui.Type(registration, "txtKey", "123456789");
                    Ui.Click(registration, "btnRegister");
                    Ui.Type(registration, "txtKey", "12ab");
                    Ui.Click(registration, "btnRegister");
                    Ui.Click(registration, "btnActivate");
                    Ui.Click(registration, "btnClose");
                },
                Ui.Message("Registration failed"), Ui.Message("Key must be integer value"), Ui.Message("Activation failed"));
            // The failed attempts leave no arcan.dat behind and no registration.
            Assert.False(File.Exists(Config.FolderPath + "/arcan.dat"));
            Assert.False(Registration.IsRegistered());
        }

        [Fact]
        public void About_ShowsTheProgramAsUnregisteredAndInactivated()
        {
            Ui.FreshData();
            Ui.Run(() => Ui.Click(OpenMain(), "aboutToolStripMenuItem"),
                about =>
                {
                    Assert.Equal("DC Arc Flash Analytic V3.0.3", Ui.Get<Label>(about, "lblNamePlusVersion").Text);
                    Assert.Equal("unregistered", Ui.Get<Label>(about, "lblUserName").Text);
                    Assert.Equal("inactivated", Ui.Get<Label>(about, "lblActivationStatus").Text);
                    // The picture box must hold a 120 by 120 image.
                    Assert.Equal(new Size(120, 120), Ui.Get<PictureBox>(about, "pictureBox1").Image.Size);
                    Assert.Contains("DC Arc Flash Analytic", Ui.Get<TextBox>(about, "textBox1").Text);
                    Ui.Click(about, "btnOK");
                });
        }
    }
}
