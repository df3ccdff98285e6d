/*
 * Shows a dialog for editing the saved program settings: distance and energy units, the arc
 * duration cut-off, whether incident energy is evaluated from the arc duration, and the energy
 * value. On load it fills the controls from Config's saved values when the config file is valid,
 * and from Config's defaults otherwise. Save validates both text boxes and writes everything with
 * Config.SaveUnitsToFile. The dialog closes with OK only if that call returns true; Cancel or
 * Escape closes it with Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    public class frmSettings : Form
    {
        private Label lblDistanceUnits;
        private ComboBox cboDistanceUnits;
        private Label lblEnergyUnits;
        private ComboBox cboEnergyUnits;
        private Label lblArcDurationCutoff;
        private TextBox txtArcDurationCutoff;
        private Label lblArcDurationCutoffUnits;
        private Label lblEnergyValue;
        private CheckBox chkEvaluatedEnergy;
        private TextBox txtEnergyValue;
        private Button btnSave;
        private Button btnCancel;
        private System.ComponentModel.IContainer components = null;

        public frmSettings()
        {
            InitializeComponent();
        }

        private void frmSettings_Load(object sender, EventArgs e)
        {
            // The energy units go first: changing them puts their default energy value in the box.
            if (Config.IsValidConfigFile())
            {
                cboDistanceUnits.SelectedItem = Config.GetSavedDistanceUnits();
                cboEnergyUnits.SelectedItem = Config.GetSavedEnergyUnits();
                txtArcDurationCutoff.Text = Config.GetSavedArcDurationCutoff().ToString();
                // Setting Checked raises chkEvaluatedEnergy_CheckedChanged only when the value
                // actually changes, and that handler then enables or disables the energy box.
                chkEvaluatedEnergy.Checked = Config.GetSavedIsEnergyEvaluated();
                txtEnergyValue.Text = Config.GetSavedEnergyValue().ToString();
            }
            else
            {
                cboDistanceUnits.SelectedItem = Config.GetDefaultDistanceUnits();
                cboEnergyUnits.SelectedItem = Config.GetDefaultEnergyUnits();
                txtArcDurationCutoff.Text = Config.GetDefaultArcDurationCutoff().ToString();
                chkEvaluatedEnergy.Checked = Config.GetDefaultIsEnergyEvaluated();
                txtEnergyValue.Text = Config.GetDefaultEnergyValue().ToString();
            }
        }

        private void cboEnergyUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The list is DropDownList, so Text is one of its two items; anything other than
            // J/cm^2, here cal/cm^2, gets the calorie default, and any value typed before is
            // overwritten.
            if (cboEnergyUnits.Text == "J/cm^2")
                txtEnergyValue.Text = Config.GetDefaultEnergyValueInJoules().ToString();
            else
                txtEnergyValue.Text = Config.GetDefaultEnergyValueInCalories().ToString();
        }

        private void chkEvaluatedEnergy_CheckedChanged(object sender, EventArgs e)
        {
            // Only typing is switched off: Save still validates and stores txtEnergyValue whatever
            // the state of the box.
            txtEnergyValue.Enabled = !chkEvaluatedEnergy.Checked;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The && chain stops at the first check that fails, so nothing is saved unless all
            // four pass, and the conversions below only see text that passed them.
            if (Validation.IsPresent(txtArcDurationCutoff, "Arc Duration Cut-Off") && Validation.IsInt32(txtArcDurationCutoff, "Arc Duration Cut-Off") &&
                Validation.IsPresent(txtEnergyValue, "Incident Energy at Arc Flash Boundary") && Validation.IsDouble(txtEnergyValue, "Incident Energy at Arc Flash Boundary"))
            {
                // The pressure and explosive units have no box here: they are passed on as saved.
                string pressureUnits, explosiveUnits;
                if (Config.IsValidConfigFile())
                {
                    pressureUnits = Config.GetSavedPressureUnits();
                    explosiveUnits = Config.GetSavedExplosiveUnits();
                }
                else
                {
                    pressureUnits = Config.GetDefaultPressureUnits();
                    explosiveUnits = Config.GetDefaultExplosiveUnits();
                }
                // When SaveUnitsToFile returns false, DialogResult is left unset and the dialog
                // stays open for another try.
                if (Config.SaveUnitsToFile(cboDistanceUnits.Text, cboEnergyUnits.Text, pressureUnits, explosiveUnits,
                    Convert.ToInt32(txtArcDurationCutoff.Text), chkEvaluatedEnergy.Checked, Convert.ToDouble(txtEnergyValue.Text)))
                    DialogResult = DialogResult.OK;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lblDistanceUnits = new Label();
            cboDistanceUnits = new ComboBox();
            lblEnergyUnits = new Label();
            cboEnergyUnits = new ComboBox();
            lblArcDurationCutoff = new Label();
            txtArcDurationCutoff = new TextBox();
            lblArcDurationCutoffUnits = new Label();
            lblEnergyValue = new Label();
            chkEvaluatedEnergy = new CheckBox();
            txtEnergyValue = new TextBox();
            btnSave = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lblDistanceUnits
            // 
            lblDistanceUnits.AutoSize = true;
            lblDistanceUnits.Location = new Point(12, 16);
            lblDistanceUnits.Name = "lblDistanceUnits";
            lblDistanceUnits.Text = "Distance Units:";
            // 
            // cboDistanceUnits
            // 
            cboDistanceUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            cboDistanceUnits.Items.AddRange(new object[] {
                "mm",
                "inches"});
            cboDistanceUnits.Location = new Point(240, 13);
            cboDistanceUnits.Name = "cboDistanceUnits";
            cboDistanceUnits.Size = new Size(100, 21);
            cboDistanceUnits.TabIndex = 0;
            // 
            // lblEnergyUnits
            // 
            lblEnergyUnits.AutoSize = true;
            lblEnergyUnits.Location = new Point(12, 43);
            lblEnergyUnits.Name = "lblEnergyUnits";
            lblEnergyUnits.Text = "Energy Units:";
            // 
            // cboEnergyUnits
            // 
            cboEnergyUnits.DropDownStyle = ComboBoxStyle.DropDownList;
            cboEnergyUnits.Items.AddRange(new object[] {
                "cal/cm^2",
                "J/cm^2"});
            cboEnergyUnits.Location = new Point(240, 40);
            cboEnergyUnits.Name = "cboEnergyUnits";
            cboEnergyUnits.Size = new Size(100, 21);
            cboEnergyUnits.TabIndex = 1;
            cboEnergyUnits.SelectedIndexChanged += new EventHandler(cboEnergyUnits_SelectedIndexChanged);
            // 
            // lblArcDurationCutoff
            // 
            lblArcDurationCutoff.AutoSize = true;
            lblArcDurationCutoff.Location = new Point(12, 70);
            lblArcDurationCutoff.Name = "lblArcDurationCutoff";
            lblArcDurationCutoff.Text = "Arc Duration Cut-Off:";
            // 
            // txtArcDurationCutoff
            // 
            txtArcDurationCutoff.Location = new Point(240, 67);
            txtArcDurationCutoff.Name = "txtArcDurationCutoff";
            txtArcDurationCutoff.Size = new Size(100, 20);
            txtArcDurationCutoff.TabIndex = 2;
            // 
            // lblArcDurationCutoffUnits
            // 
            lblArcDurationCutoffUnits.AutoSize = true;
            lblArcDurationCutoffUnits.Location = new Point(346, 70);
            lblArcDurationCutoffUnits.Name = "lblArcDurationCutoffUnits";
            lblArcDurationCutoffUnits.Text = "sec";
            // 
            // lblEnergyValue
            // 
            lblEnergyValue.AutoSize = true;
            lblEnergyValue.Location = new Point(12, 97);
            lblEnergyValue.Name = "lblEnergyValue";
            lblEnergyValue.Text = "Incident Energy @ Arc Flash Boundary:";
            // 
            // chkEvaluatedEnergy
            // 
            chkEvaluatedEnergy.AutoSize = true;
            chkEvaluatedEnergy.Location = new Point(240, 95);
            chkEvaluatedEnergy.Name = "chkEvaluatedEnergy";
            chkEvaluatedEnergy.TabIndex = 3;
            chkEvaluatedEnergy.Text = "evaluated from the arc duration";
            chkEvaluatedEnergy.UseVisualStyleBackColor = true;
            chkEvaluatedEnergy.CheckedChanged += new EventHandler(chkEvaluatedEnergy_CheckedChanged);
            // 
            // txtEnergyValue
            // 
            txtEnergyValue.Location = new Point(240, 121);
            txtEnergyValue.Name = "txtEnergyValue";
            txtEnergyValue.Size = new Size(100, 20);
            txtEnergyValue.TabIndex = 4;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(240, 156);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(92, 24);
            btnSave.TabIndex = 5;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(338, 156);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(92, 24);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSettings
            // 
            AcceptButton = btnSave;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = btnCancel;
            ClientSize = new Size(442, 192);
            ControlBox = false;
            Controls.Add(lblDistanceUnits);
            Controls.Add(cboDistanceUnits);
            Controls.Add(lblEnergyUnits);
            Controls.Add(cboEnergyUnits);
            Controls.Add(lblArcDurationCutoff);
            Controls.Add(txtArcDurationCutoff);
            Controls.Add(lblArcDurationCutoffUnits);
            Controls.Add(lblEnergyValue);
            Controls.Add(chkEvaluatedEnergy);
            Controls.Add(txtEnergyValue);
            Controls.Add(btnSave);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmSettings";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Program Settings";
            Load += new EventHandler(frmSettings_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
