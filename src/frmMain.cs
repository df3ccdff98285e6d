/*
 * Main window that collects DC system inputs for one piece of equipment and picks a breaker
 * through linked make, series and breaker lists. It turns those inputs into a Summary that is
 * either shown in the label-maker dialog or saved to the equipment store. The breakers list backs
 * cboBreaker one index behind, because the combo's index 0 is the "Select Breaker ..." prompt,
 * while equipmentList backs lstEquipment index for index. Distances are typed in distUnits but
 * saved in millimetres, converted on save and back on load. Editing voltage or current redraws the
 * allowed gap range shown beside the gap box.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    public class frmMain : Form
    {
        private Label lblEquipmentName;
        private TextBox txtEquipmentName;
        private Label lblEquipmentClass;
        private ComboBox cboEquipmentClass;
        private Label lblSystemVoltage;
        private TextBox txtSystemVoltage;
        private Label lblVoltageUnits;
        private Label lblAvailScCurrent;
        private TextBox txtAvailScCurrent;
        private Label lblAvailScCurrentUnits;
        private Label lblScCurrentThruDevice;
        private TextBox txtScCurrentThruDevice;
        private Label lblScCurrentThruDeviceUnits;
        private Label lblTimeConstant;
        private TextBox txtTimeConstant;
        private Label lblTimeConstantUnits;
        private Label lblGap;
        private TextBox txtGap;
        private Label lblGapUnits;
        private Label lblWorkingDistance;
        private TextBox txtWorkingDistance;
        private Label lblWorkingDistanceUnits;
        private Label lblDeviceType;
        private ComboBox cboDeviceType;
        private Label lblMake;
        private ComboBox cboMake;
        private Label lblSeries;
        private ComboBox cboSeries;
        private Label lblBreaker;
        private ComboBox cboBreaker;
        private Label lblGapRange;
        private Button btnCalculate;
        private Label lblEquipmentList;
        private ListBox lstEquipment;
        private Button btnSaveEquipment;
        private Button btnDeleteEquipment;
        private MenuStrip menuStrip;
        private ToolStripMenuItem libraryToolStripMenuItem;
        private ToolStripMenuItem circuitBreakersToolStripMenuItem;
        private ToolStripMenuItem toolsToolStripMenuItem;
        private ToolStripMenuItem settingsToolStripMenuItem;
        private ToolStripMenuItem ppeToolStripMenuItem;
        private ToolStripMenuItem helpToolStripMenuItem;
        private ToolStripMenuItem registerToolStripMenuItem;
        private ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Units shown beside the gap and working distance; only the text "inches" makes
        /// IsValidData convert the gap limits, any other value leaves them in millimetres.
        /// </summary>
        private string distUnits;
        /// <summary>
        /// Holds the breakers in the same order cboBreaker lists them after its prompt, so combo
        /// index i maps to breakers[i - 1]; it is rebuilt whenever the series selection changes.
        /// </summary>
        private List<Breaker> breakers = new List<Breaker>();
        /// <summary>
        /// Kept in the same order as lstEquipment's items; null until FillEquipmentListBox runs
        /// during load.
        /// </summary>
        private List<Equipment> equipmentList = null;
        // Kept while the program runs, so the label maker finds its language, style and texts again.
        private Dictionary<string, string> labelInfo = new Dictionary<string, string>();
        private System.ComponentModel.IContainer components = null;

        public frmMain()
        {
            InitializeComponent();
            Text = Config.PROGRAM_NAME + " V" + Config.PROGRAM_VERSION;
        }

        private void frmMain_Load(object sender, EventArgs e)
        {
            cboEquipmentClass.SelectedIndex = 0;
            cboDeviceType.SelectedIndex = 0;
            // Setting this text already fires ShowGapRange, but distUnits is still unset then, so
            // LoadDistanceUnits runs next and draws the range again with the right units.
            txtSystemVoltage.Text = Config.VSYS_DEFAULT.ToString();
            LoadDistanceUnits();
            // Selecting cboMake's first entry fires the make handler, which fills the series list
            // and, through the series handler, the breakers, so all three lists are ready after
            // this call.
            FillMakeComboBox();
            FillEquipmentListBox();
        }

        private void LoadDistanceUnits()
        {
            // Saved units are read only when the config file passes validation; otherwise the
            // default units are used.
            if (Config.IsValidConfigFile())
                distUnits = Config.GetSavedDistanceUnits();
            else
                distUnits = Config.GetDefaultDistanceUnits();
            lblGapUnits.Text = distUnits;
            lblWorkingDistanceUnits.Text = distUnits;
            // The range text depends on the units, so it is redrawn whenever they are reloaded.
            ShowGapRange();
        }

        private void ShowGapRange()
        {
            // Both boxes must parse as decimals before GetMaxGapMM converts them; otherwise the
            // label is cleared.
            if (Validation.IsDecimal(txtAvailScCurrent) && Validation.IsDecimal(txtSystemVoltage))
                lblGapRange.Text = Summary.GetGapRange(GetMaxGapMM(), distUnits);
            else
                lblGapRange.Text = "";
        }

        // The largest gap that the voltage and current typed can sustain an arc across.
        private int GetMaxGapMM()
        {
            return Summary.GetMaxGapMM(Convert.ToDouble(txtAvailScCurrent.Text), Convert.ToDouble(txtSystemVoltage.Text));
        }

        private void voltageOrCurrent_TextChanged(object sender, EventArgs e)
        {
            ShowGapRange();
        }

        private void FillMakeComboBox()
        {
            cboMake.Items.Clear();
            cboMake.Items.Add("All Available");
            // Index 0 stays the "All Available" entry, which GetMakeOrSeries later turns into "*".
            cboMake.Items.AddRange(BreakersDB.GetDistinctBreakerMakersArray().ToArray());
            cboMake.SelectedIndex = 0;
        }

        // "All Available" asks for every make or series with "*".
        private static string GetMakeOrSeries(ComboBox comboBox)
        {
            if (comboBox.Text == "All Available")
                return "*";
            return comboBox.Text;
        }

        private void cboMake_SelectedIndexChanged(object sender, EventArgs e)
        {
            cboSeries.Items.Clear();
            cboSeries.Items.Add("All Available");
            cboSeries.Items.AddRange(BreakersDB.GetDistinctSeriesArray(cboMake.Text).ToArray());
            // Setting the index fires cboSeries_SelectedIndexChanged, so the breaker list is
            // rebuilt on every make change.
            cboSeries.SelectedIndex = 0;
        }

        private void cboSeries_SelectedIndexChanged(object sender, EventArgs e)
        {
            string make = GetMakeOrSeries(cboMake);
            string series = GetMakeOrSeries(cboSeries);
            // Built-in breakers come first, then those read from the file, and cboBreaker is
            // filled in that same order to keep the one-index offset.
            breakers = BreakersDB.GetBuiltinBreakersFromArray(make, series);
            breakers.AddRange(BreakersDB.GetBreakersFromFile(make, series));
            cboBreaker.Items.Clear();
            cboBreaker.Items.Add("Select Breaker ...");
            foreach (Breaker breaker in breakers)
                cboBreaker.Items.Add(breaker.GetDisplayBreaker(" | "));
            cboBreaker.SelectedIndex = 0;
        }

        private void FillEquipmentListBox()
        {
            // Reloaded from the store on each call, so the list box shows the stored list rather
            // than any edits held only in memory.
            equipmentList = EquipmentDB.GetEquipmentList();
            lstEquipment.Items.Clear();
            foreach (Equipment equipment in equipmentList)
                lstEquipment.Items.Add(equipment.GetDisplayEquipment());
        }

        private bool IsValidData()
        {
            // The && chain stops at the first failing check, so only the first problem in field
            // order is reported; each number is checked as present and parseable before its range
            // test reads it. The time constant must be a whole number from 0 to TCONST_MAX.
            if (!(Validation.IsPresent(txtEquipmentName, "Equipment Name") &&
                Validation.IsComboItemSelected(cboEquipmentClass, "Equipment Class") &&
                Validation.IsPresent(txtSystemVoltage, "System Voltage") && Validation.IsDecimal(txtSystemVoltage, "System Voltage") &&
                Validation.IsWithinRange(txtSystemVoltage, "System Voltage", Config.VSYS_MIN, Config.VSYS_MAX) &&
                Validation.IsPresent(txtAvailScCurrent, "Available Short Circuit Current") && Validation.IsDecimal(txtAvailScCurrent, "Available Short Circuit Current") &&
                Validation.IsWithinRange(txtAvailScCurrent, "Available Short Circuit Current", Config.ISC_KA_MIN, Config.ISC_KA_MAX) &&
                Validation.IsPresent(txtScCurrentThruDevice, "Part of the Current thru Protection Device") && Validation.IsDecimal(txtScCurrentThruDevice, "Part of the Current thru Protection Device") &&
                Validation.IsWithinRange(txtScCurrentThruDevice, "Part of the Current thru Protection Device", Config.ISC_KA_MIN, Config.ISC_KA_MAX) &&
                Validation.IsBBiggerThanOrEqualA(txtScCurrentThruDevice, txtAvailScCurrent, "Part of the Current thru Protection Device", "Available Short Circuit Current") &&
                Validation.IsPresent(txtTimeConstant, "Circuit Time Constant") && Validation.IsInt32(txtTimeConstant, "Circuit Time Constant") &&
                Validation.IsWithinRange(txtTimeConstant, "Circuit Time Constant", 0, Config.TCONST_MAX) &&
                Validation.IsPresent(txtGap, "Gap between Conductors") && Validation.IsDecimal(txtGap, "Gap between Conductors")))
                return false;

            // The gap range goes from GAP_MIN_MM to the maximum gap of this voltage and current, in the units chosen.
            decimal gapMin = Config.GAP_MIN_MM;
            // Voltage and current have passed the decimal checks above, so GetMaxGapMM can convert
            // them here.
            decimal gapMax = GetMaxGapMM();
            if (distUnits == "inches")
            {
                // Millimetres become inches by dividing by 25.4, the minimum rounded to two
                // decimals and the maximum to one; a 500 mm maximum gives 19.685, shown as 19.7.
                gapMin = Math.Round(gapMin / 25.4m, 2);
                gapMax = Math.Round(gapMax / 25.4m, 1);
            }
            // After the gap range, the working distance is checked and compared with the gap, then
            // the device type and breaker combos are checked for a selection.
            return Validation.IsWithinRange(txtGap, "Gap between Conductors", gapMin, gapMax) &&
                Validation.IsPresent(txtWorkingDistance, "Working Distance") && Validation.IsDecimal(txtWorkingDistance, "Working Distance") &&
                Validation.IsBBiggerThanA(txtGap, txtWorkingDistance, "Gap between Conductors", "Working Distance") &&
                Validation.IsComboItemSelected(cboDeviceType, "Protection Device Type") &&
                Validation.IsComboItemSelected(cboBreaker, "Breaker");
        }

        /// <summary>
        /// Checks the inputs and works out the arcing current, its part through the breaker and
        /// the arc duration. Returns null, having said why, when nothing is to be labelled.
        /// </summary>
        private Summary CalculateSummary()
        {
            if (!IsValidData())
                return null;

            double voltage = Convert.ToDouble(txtSystemVoltage.Text);
            double availScCurrent = Convert.ToDouble(txtAvailScCurrent.Text);
            double scCurrentThruDevice = Convert.ToDouble(txtScCurrentThruDevice.Text);
            int timeConstant = Convert.ToInt32(txtTimeConstant.Text);
            double gap = Convert.ToDouble(txtGap.Text);

            // The gap is passed with distUnits so the arcing-current calculation receives it in
            // the units the user typed.
            double arcingCurrent = Summary.GetTotalDCArcingCurrentKA(availScCurrent, voltage, gap, distUnits);
            // Below IARC_KA_MIN the user is told no arc is sustained and null is returned, so
            // neither button handler goes on to label or save.
            if (arcingCurrent < Config.IARC_KA_MIN)
            {
                MessageBox.Show("Arcing current is below " + Config.IARC_KA_MIN + " kA: no arc is sustained", "No Arc Flash Hazard");
                return null;
            }
            // This share of the arcing current, not the total, is what is passed to the arc
            // duration calculation for the chosen breaker.
            double arcingCurrentThruBreaker = Summary.GetSourceDCArcingCurrentKA(arcingCurrent, availScCurrent, scCurrentThruDevice, voltage);
            // The combo's index 0 is the prompt, so selected index 2 maps to breakers[1].
            Breaker breaker = breakers[cboBreaker.SelectedIndex - 1];
            double arcDuration = Summary.GetDCArcDurationForBreaker(breaker, arcingCurrentThruBreaker, timeConstant);

            // The working distance is parsed only here, and the gap and working distance stay in
            // the user's units inside the summary; saving converts them to millimetres afterwards.
            Summary summary = new Summary(txtEquipmentName.Text, cboEquipmentClass.Text, voltage, availScCurrent, scCurrentThruDevice, timeConstant,
                gap, cboDeviceType.Text, breaker.PartNumber, Convert.ToDouble(txtWorkingDistance.Text), arcDuration);
            summary.ArcingCurrent = arcingCurrent;
            summary.ArcingCurrentThruProtectionDevice = arcingCurrentThruBreaker;
            return summary;
        }

        private void btnCalculate_Click(object sender, EventArgs e)
        {
            Summary summary = CalculateSummary();
            // labelInfo is passed by ref, so if the label maker replaces the dictionary, the next
            // dialog opened from here receives the new one.
            if (summary != null)
                new frmLabelMaker(summary, ref labelInfo).ShowDialog();
        }

        private void btnSaveEquipment_Click(object sender, EventArgs e)
        {
            Summary summary = CalculateSummary();
            if (summary != null)
            {
                // Equipment.Equals compares names, so a saved item of the same name is replaced.
                Equipment equipment = new Equipment(summary);
                // Distances are stored in millimetres, so saved equipment reads back correctly
                // after the units setting changes.
                equipment.GapMM = Summary.DistanceToMM(summary.ConductorGap, distUnits);
                equipment.WorkingDistanceMM = Summary.DistanceToMM(summary.WorkingDistance, distUnits);
                // A match means the item is overwritten in place, keeping its position in the
                // list; otherwise it is appended.
                int index = equipmentList.IndexOf(equipment);
                if (index != -1)
                    equipmentList[index] = equipment;
                else
                    equipmentList.Add(equipment);
                // The whole list is written back, then the list box is refilled from the store.
                EquipmentDB.SaveEquipment(equipmentList);
                FillEquipmentListBox();
            }
        }

        private void btnDeleteEquipment_Click(object sender, EventArgs e)
        {
            if (lstEquipment.SelectedIndex != -1)
            {
                // lstEquipment and equipmentList share indexes, so the selected row is removed by
                // the same index before the list is saved.
                equipmentList.RemoveAt(lstEquipment.SelectedIndex);
                EquipmentDB.SaveEquipment(equipmentList);
                FillEquipmentListBox();
            }
            else
                MessageBox.Show("Select an equipment and try again", "Delete Error");
        }

        private void lstEquipment_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstEquipment.SelectedIndex == -1)
                return;
            Equipment equipment = equipmentList[lstEquipment.SelectedIndex];
            txtEquipmentName.Text = equipment.EquipmentName;
            cboEquipmentClass.SelectedItem = equipment.EquipmentClass;
            txtSystemVoltage.Text = equipment.SystemVoltage.ToString();
            txtAvailScCurrent.Text = equipment.AvailShortCircuitCurrent.ToString();
            txtScCurrentThruDevice.Text = equipment.ScCurrentThruProtection.ToString();
            txtTimeConstant.Text = equipment.TimeConstant.ToString();
            // The stored millimetres are divided by the length of one current unit in mm; if one
            // unit is 25.4 mm, a 50.8 mm gap shows as 2.
            double mmPerUnit = Summary.DistanceToMM(1, distUnits);
            txtGap.Text = (equipment.GapMM / mmPerUnit).ToString();
            txtWorkingDistance.Text = (equipment.WorkingDistanceMM / mmPerUnit).ToString();
            cboDeviceType.SelectedItem = equipment.ProtectionDeviceType;
            // The breaker is found by its part number among all makes and series.
            cboMake.SelectedIndex = 0;
            cboSeries.SelectedIndex = 0;
            // With make and series on "All Available", breakers holds every make and series; a
            // part number that is not found gives -1 + 1 = 0, which selects the prompt.
            cboBreaker.SelectedIndex = breakers.FindIndex(delegate(Breaker b) { return b.PartNumber == equipment.ProtectionDevice; }) + 1;
        }

        private void circuitBreakersToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmBreakerMaintenance breakerMaintenance = new frmBreakerMaintenance();
            // The cast below expects the maintenance form to have set Tag to a bool before it
            // closes.
            breakerMaintenance.ShowDialog();
            // Tag is true when a breaker was added or deleted.
            if ((bool)breakerMaintenance.Tag)
                FillMakeComboBox();
        }

        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmSettings().ShowDialog();
            // The units may have changed in the settings dialog, so they and the gap range are
            // reloaded; text already in the gap and working distance boxes is not converted.
            LoadDistanceUnits();
        }

        private void ppeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmPPE().ShowDialog();
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new frmRegistration().ShowDialog();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The about box is told only whether activation reports the Activated state.
            new frmAbout(new Activation().isActivated() == ActivationState.Activated).ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides the layout, this fills the class and device-type combos with prompt entries at
        /// index 0, which frmMain_Load selects, and routes both voltage and current TextChanged
        /// events to the gap range refresh.
        /// </summary>
        private void InitializeComponent()
        {
            lblEquipmentName = new Label();
            txtEquipmentName = new TextBox();
            lblEquipmentClass = new Label();
            cboEquipmentClass = new ComboBox();
            lblSystemVoltage = new Label();
            txtSystemVoltage = new TextBox();
            lblVoltageUnits = new Label();
            lblAvailScCurrent = new Label();
            txtAvailScCurrent = new TextBox();
            lblAvailScCurrentUnits = new Label();
            lblScCurrentThruDevice = new Label();
            txtScCurrentThruDevice = new TextBox();
            lblScCurrentThruDeviceUnits = new Label();
            lblTimeConstant = new Label();
            txtTimeConstant = new TextBox();
            lblTimeConstantUnits = new Label();
            lblGap = new Label();
            txtGap = new TextBox();
            lblGapUnits = new Label();
            lblWorkingDistance = new Label();
            txtWorkingDistance = new TextBox();
            lblWorkingDistanceUnits = new Label();
            lblDeviceType = new Label();
            cboDeviceType = new ComboBox();
            lblMake = new Label();
            cboMake = new ComboBox();
            lblSeries = new Label();
            cboSeries = new ComboBox();
            lblBreaker = new Label();
            cboBreaker = new ComboBox();
            lblGapRange = new Label();
            btnCalculate = new Button();
            lblEquipmentList = new Label();
            lstEquipment = new ListBox();
            btnSaveEquipment = new Button();
            btnDeleteEquipment = new Button();
            menuStrip = new MenuStrip();
            libraryToolStripMenuItem = new ToolStripMenuItem();
            circuitBreakersToolStripMenuItem = new ToolStripMenuItem();
            toolsToolStripMenuItem = new ToolStripMenuItem();
            settingsToolStripMenuItem = new ToolStripMenuItem();
            ppeToolStripMenuItem = new ToolStripMenuItem();
            helpToolStripMenuItem = new ToolStripMenuItem();
            registerToolStripMenuItem = new ToolStripMenuItem();
            aboutToolStripMenuItem = new ToolStripMenuItem();
            menuStrip.SuspendLayout();
            SuspendLayout();
            // 
            // lblEquipmentName
            // 
            lblEquipmentName.AutoSize = true;
            lblEquipmentName.Location = new Point(12, 43);
            lblEquipmentName.Name = "lblEquipmentName";
            lblEquipmentName.Text = "Equipment Name:";
            // 
            // txtEquipmentName
            // 
            txtEquipmentName.Location = new Point(200, 40);
            txtEquipmentName.Name = "txtEquipmentName";
            txtEquipmentName.Size = new Size(120, 21);
            txtEquipmentName.TabIndex = 0;
            // 
            // lblEquipmentClass
            // 
            lblEquipmentClass.AutoSize = true;
            lblEquipmentClass.Location = new Point(12, 70);
            lblEquipmentClass.Name = "lblEquipmentClass";
            lblEquipmentClass.Text = "Equipment Class:";
            // 
            // cboEquipmentClass
            // 
            cboEquipmentClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEquipmentClass.Location = new Point(200, 67);
            cboEquipmentClass.Name = "cboEquipmentClass";
            cboEquipmentClass.Size = new Size(120, 21);
            cboEquipmentClass.TabIndex = 1;
            // 
            // lblSystemVoltage
            // 
            lblSystemVoltage.AutoSize = true;
            lblSystemVoltage.Location = new Point(12, 97);
            lblSystemVoltage.Name = "lblSystemVoltage";
            lblSystemVoltage.Text = "System Voltage:";
            // 
            // txtSystemVoltage
            // 
            txtSystemVoltage.Location = new Point(200, 94);
            txtSystemVoltage.Name = "txtSystemVoltage";
            txtSystemVoltage.Size = new Size(120, 21);
            txtSystemVoltage.TabIndex = 2;
            // 
            // lblVoltageUnits
            // 
            lblVoltageUnits.AutoSize = true;
            lblVoltageUnits.Location = new Point(326, 97);
            lblVoltageUnits.Name = "lblVoltageUnits";
            lblVoltageUnits.Text = "V DC";
            // 
            // lblAvailScCurrent
            // 
            lblAvailScCurrent.AutoSize = true;
            lblAvailScCurrent.Location = new Point(12, 124);
            lblAvailScCurrent.Name = "lblAvailScCurrent";
            lblAvailScCurrent.Text = "Available Short Circuit Current:";
            // 
            // txtAvailScCurrent
            // 
            txtAvailScCurrent.Location = new Point(200, 121);
            txtAvailScCurrent.Name = "txtAvailScCurrent";
            txtAvailScCurrent.Size = new Size(120, 21);
            txtAvailScCurrent.TabIndex = 3;
            // 
            // lblAvailScCurrentUnits
            // 
            lblAvailScCurrentUnits.AutoSize = true;
            lblAvailScCurrentUnits.Location = new Point(326, 124);
            lblAvailScCurrentUnits.Name = "lblAvailScCurrentUnits";
            lblAvailScCurrentUnits.Text = "kA";
            // 
            // lblScCurrentThruDevice
            // 
            lblScCurrentThruDevice.AutoSize = true;
            lblScCurrentThruDevice.Location = new Point(12, 151);
            lblScCurrentThruDevice.Name = "lblScCurrentThruDevice";
            lblScCurrentThruDevice.Text = "Part of it thru Protection Device:";
            // 
            // txtScCurrentThruDevice
            // 
            txtScCurrentThruDevice.Location = new Point(200, 148);
            txtScCurrentThruDevice.Name = "txtScCurrentThruDevice";
            txtScCurrentThruDevice.Size = new Size(120, 21);
            txtScCurrentThruDevice.TabIndex = 4;
            // 
            // lblScCurrentThruDeviceUnits
            // 
            lblScCurrentThruDeviceUnits.AutoSize = true;
            lblScCurrentThruDeviceUnits.Location = new Point(326, 151);
            lblScCurrentThruDeviceUnits.Name = "lblScCurrentThruDeviceUnits";
            lblScCurrentThruDeviceUnits.Text = "kA";
            // 
            // lblTimeConstant
            // 
            lblTimeConstant.AutoSize = true;
            lblTimeConstant.Location = new Point(12, 178);
            lblTimeConstant.Name = "lblTimeConstant";
            lblTimeConstant.Text = "Circuit Time Constant:";
            // 
            // txtTimeConstant
            // 
            txtTimeConstant.Location = new Point(200, 175);
            txtTimeConstant.Name = "txtTimeConstant";
            txtTimeConstant.Size = new Size(120, 21);
            txtTimeConstant.TabIndex = 5;
            // 
            // lblTimeConstantUnits
            // 
            lblTimeConstantUnits.AutoSize = true;
            lblTimeConstantUnits.Location = new Point(326, 178);
            lblTimeConstantUnits.Name = "lblTimeConstantUnits";
            lblTimeConstantUnits.Text = "msec";
            // 
            // lblGap
            // 
            lblGap.AutoSize = true;
            lblGap.Location = new Point(12, 205);
            lblGap.Name = "lblGap";
            lblGap.Text = "Gap between Conductors:";
            // 
            // txtGap
            // 
            txtGap.Location = new Point(200, 202);
            txtGap.Name = "txtGap";
            txtGap.Size = new Size(120, 21);
            txtGap.TabIndex = 6;
            // 
            // lblGapUnits
            // 
            lblGapUnits.AutoSize = true;
            lblGapUnits.Location = new Point(326, 205);
            lblGapUnits.Name = "lblGapUnits";
            lblGapUnits.Text = "mm";
            // 
            // lblWorkingDistance
            // 
            lblWorkingDistance.AutoSize = true;
            lblWorkingDistance.Location = new Point(12, 232);
            lblWorkingDistance.Name = "lblWorkingDistance";
            lblWorkingDistance.Text = "Working Distance:";
            // 
            // txtWorkingDistance
            // 
            txtWorkingDistance.Location = new Point(200, 229);
            txtWorkingDistance.Name = "txtWorkingDistance";
            txtWorkingDistance.Size = new Size(120, 21);
            txtWorkingDistance.TabIndex = 7;
            // 
            // lblWorkingDistanceUnits
            // 
            lblWorkingDistanceUnits.AutoSize = true;
            lblWorkingDistanceUnits.Location = new Point(326, 232);
            lblWorkingDistanceUnits.Name = "lblWorkingDistanceUnits";
            lblWorkingDistanceUnits.Text = "mm";
            // 
            // lblDeviceType
            // 
            lblDeviceType.AutoSize = true;
            lblDeviceType.Location = new Point(12, 259);
            lblDeviceType.Name = "lblDeviceType";
            lblDeviceType.Text = "Protection Device Type:";
            // 
            // cboDeviceType
            // 
            cboDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDeviceType.Location = new Point(200, 256);
            cboDeviceType.Name = "cboDeviceType";
            cboDeviceType.Size = new Size(120, 21);
            cboDeviceType.TabIndex = 8;
            // 
            // lblMake
            // 
            lblMake.AutoSize = true;
            lblMake.Location = new Point(12, 286);
            lblMake.Name = "lblMake";
            lblMake.Text = "Make:";
            // 
            // cboMake
            // 
            cboMake.DropDownStyle = ComboBoxStyle.DropDownList;
            cboMake.Location = new Point(200, 283);
            cboMake.Name = "cboMake";
            cboMake.Size = new Size(120, 21);
            cboMake.TabIndex = 9;
            // 
            // lblSeries
            // 
            lblSeries.AutoSize = true;
            lblSeries.Location = new Point(12, 313);
            lblSeries.Name = "lblSeries";
            lblSeries.Text = "Series:";
            // 
            // cboSeries
            // 
            cboSeries.DropDownStyle = ComboBoxStyle.DropDownList;
            cboSeries.Location = new Point(200, 310);
            cboSeries.Name = "cboSeries";
            cboSeries.Size = new Size(120, 21);
            cboSeries.TabIndex = 10;
            // 
            // lblBreaker
            // 
            lblBreaker.AutoSize = true;
            lblBreaker.Location = new Point(12, 340);
            lblBreaker.Name = "lblBreaker";
            lblBreaker.Text = "Breaker:";
            // 
            // cboBreaker
            // 
            cboBreaker.DropDownStyle = ComboBoxStyle.DropDownList;
            cboBreaker.Location = new Point(200, 337);
            cboBreaker.Name = "cboBreaker";
            cboBreaker.Size = new Size(330, 21);
            cboBreaker.TabIndex = 11;
            cboEquipmentClass.Items.AddRange(new object[] {
                "Select Class ...",
                "Switchgear",
                "MCC and Panels",
                "Open Air",
                "Cable"});
            txtSystemVoltage.TextChanged += new EventHandler(voltageOrCurrent_TextChanged);
            txtAvailScCurrent.TextChanged += new EventHandler(voltageOrCurrent_TextChanged);
            cboDeviceType.Items.AddRange(new object[] {
                "Select Type ...",
                "Circuit Breaker"});
            cboMake.SelectedIndexChanged += new EventHandler(cboMake_SelectedIndexChanged);
            cboSeries.SelectedIndexChanged += new EventHandler(cboSeries_SelectedIndexChanged);
            // 
            // lblGapRange
            // 
            lblGapRange.AutoSize = true;
            lblGapRange.Location = new Point(370, 205);
            lblGapRange.Name = "lblGapRange";
            lblGapRange.Text = "";
            // 
            // btnCalculate
            // 
            btnCalculate.Location = new Point(200, 372);
            btnCalculate.Name = "btnCalculate";
            btnCalculate.Size = new Size(120, 24);
            btnCalculate.TabIndex = 12;
            btnCalculate.Text = "Calculate ...";
            btnCalculate.UseVisualStyleBackColor = true;
            btnCalculate.Click += new EventHandler(btnCalculate_Click);
            // 
            // lblEquipmentList
            // 
            lblEquipmentList.AutoSize = true;
            lblEquipmentList.Location = new Point(550, 40);
            lblEquipmentList.Name = "lblEquipmentList";
            lblEquipmentList.Text = "Saved Equipment:";
            // 
            // lstEquipment
            // 
            lstEquipment.FormattingEnabled = true;
            lstEquipment.Location = new Point(550, 60);
            lstEquipment.Name = "lstEquipment";
            lstEquipment.Size = new Size(180, 277);
            lstEquipment.TabIndex = 13;
            lstEquipment.SelectedIndexChanged += new EventHandler(lstEquipment_SelectedIndexChanged);
            // 
            // btnSaveEquipment
            // 
            btnSaveEquipment.Location = new Point(550, 345);
            btnSaveEquipment.Name = "btnSaveEquipment";
            btnSaveEquipment.Size = new Size(180, 24);
            btnSaveEquipment.TabIndex = 14;
            btnSaveEquipment.Text = "Save Equipment";
            btnSaveEquipment.UseVisualStyleBackColor = true;
            btnSaveEquipment.Click += new EventHandler(btnSaveEquipment_Click);
            // 
            // btnDeleteEquipment
            // 
            btnDeleteEquipment.Location = new Point(550, 372);
            btnDeleteEquipment.Name = "btnDeleteEquipment";
            btnDeleteEquipment.Size = new Size(180, 24);
            btnDeleteEquipment.TabIndex = 15;
            btnDeleteEquipment.Text = "Delete Equipment";
            btnDeleteEquipment.UseVisualStyleBackColor = true;
            btnDeleteEquipment.Click += new EventHandler(btnDeleteEquipment_Click);
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new ToolStripItem[] {
                libraryToolStripMenuItem,
                toolsToolStripMenuItem,
                helpToolStripMenuItem});
            menuStrip.Location = new Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new Size(744, 24);
            menuStrip.TabIndex = 16;
            // 
            // libraryToolStripMenuItem
            // 
            libraryToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                circuitBreakersToolStripMenuItem});
            libraryToolStripMenuItem.Name = "libraryToolStripMenuItem";
            libraryToolStripMenuItem.Text = "Library";
            // 
            // circuitBreakersToolStripMenuItem
            // 
            circuitBreakersToolStripMenuItem.Name = "circuitBreakersToolStripMenuItem";
            circuitBreakersToolStripMenuItem.Text = "Circuit Breakers...";
            circuitBreakersToolStripMenuItem.Click += new EventHandler(circuitBreakersToolStripMenuItem_Click);
            // 
            // toolsToolStripMenuItem
            // 
            toolsToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                settingsToolStripMenuItem,
                ppeToolStripMenuItem});
            toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
            toolsToolStripMenuItem.Text = "Tools";
            // 
            // settingsToolStripMenuItem
            // 
            settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            settingsToolStripMenuItem.Text = "Settings...";
            settingsToolStripMenuItem.Click += new EventHandler(settingsToolStripMenuItem_Click);
            // 
            // ppeToolStripMenuItem
            // 
            ppeToolStripMenuItem.Name = "ppeToolStripMenuItem";
            ppeToolStripMenuItem.Text = "PPE Descriptions...";
            ppeToolStripMenuItem.Click += new EventHandler(ppeToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            helpToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                registerToolStripMenuItem,
                aboutToolStripMenuItem});
            helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            helpToolStripMenuItem.Text = "Help";
            // 
            // registerToolStripMenuItem
            // 
            registerToolStripMenuItem.Name = "registerToolStripMenuItem";
            registerToolStripMenuItem.Text = "Register...";
            registerToolStripMenuItem.Click += new EventHandler(registerToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            aboutToolStripMenuItem.Text = "About...";
            aboutToolStripMenuItem.Click += new EventHandler(aboutToolStripMenuItem_Click);
            // 
            // frmMain
            // 
            AcceptButton = btnCalculate;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            ClientSize = new Size(744, 410);
            Controls.Add(lblEquipmentName);
            Controls.Add(txtEquipmentName);
            Controls.Add(lblEquipmentClass);
            Controls.Add(cboEquipmentClass);
            Controls.Add(lblSystemVoltage);
            Controls.Add(txtSystemVoltage);
            Controls.Add(lblVoltageUnits);
            Controls.Add(lblAvailScCurrent);
            Controls.Add(txtAvailScCurrent);
            Controls.Add(lblAvailScCurrentUnits);
            Controls.Add(lblScCurrentThruDevice);
            Controls.Add(txtScCurrentThruDevice);
            Controls.Add(lblScCurrentThruDeviceUnits);
            Controls.Add(lblTimeConstant);
            Controls.Add(txtTimeConstant);
            Controls.Add(lblTimeConstantUnits);
            Controls.Add(lblGap);
            Controls.Add(txtGap);
            Controls.Add(lblGapUnits);
            Controls.Add(lblWorkingDistance);
            Controls.Add(txtWorkingDistance);
            Controls.Add(lblWorkingDistanceUnits);
            Controls.Add(lblDeviceType);
            Controls.Add(cboDeviceType);
            Controls.Add(lblMake);
            Controls.Add(cboMake);
            Controls.Add(lblSeries);
            Controls.Add(cboSeries);
            Controls.Add(lblBreaker);
            Controls.Add(cboBreaker);
            Controls.Add(lblGapRange);
            Controls.Add(btnCalculate);
            Controls.Add(lblEquipmentList);
            Controls.Add(lstEquipment);
            Controls.Add(btnSaveEquipment);
            Controls.Add(btnDeleteEquipment);
            Controls.Add(menuStrip);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MainMenuStrip = menuStrip;
            MaximizeBox = false;
            Name = "frmMain";
            StartPosition = FormStartPosition.CenterScreen;
            Load += new EventHandler(frmMain_Load);
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
