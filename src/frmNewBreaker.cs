/*
 * Runs a modal dialog that collects a circuit breaker's ratings and appends a new Breaker to the
 * user's breaker file. The caller uses GetNewBreaker, which blocks in ShowDialog. On OK, the
 * handler validates the boxes and builds the Breaker. It rejects a part number already in the
 * built-in array or in the file; otherwise it rewrites the file with the new entry and stores it
 * in newBreaker before closing. Cancel closes through its DialogResult and leaves newBreaker null.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    public class frmNewBreaker : Form
    {
        private Label lblMake;
        private TextBox txtMake;
        private Label lblSeries;
        private TextBox txtSeries;
        private Label lblPartNumber;
        private TextBox txtPartNumber;
        private Label lblCurrentRating;
        private TextBox txtCurrentRating;
        private Label lblVoltageRating;
        private TextBox txtVoltageRating;
        private Label lblInterruptingRating;
        private TextBox txtInterruptingRating;
        private Label lblMaxInstantPickup;
        private TextBox txtMaxInstantPickup;
        private Label lblInstantTripTime;
        private TextBox txtInstantTripTime;
        private Label lblMinThermalTripTime;
        private TextBox txtMinThermalTripTime;
        private Label lblShortTimePickup;
        private TextBox txtShortTimePickup;
        private Label lblShortInterruptingTime;
        private TextBox txtShortInterruptingTime;
        private Label lblTrippingCurrentAt10Sec;
        private TextBox txtTrippingCurrentAt10Sec;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Stays null unless OK passes validation and the duplicate check; GetNewBreaker returns
        /// whatever it holds when the dialog closes.
        /// </summary>
        private Breaker newBreaker = null;
        private System.ComponentModel.IContainer components = null;

        public frmNewBreaker()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog and returns the breaker that OK added to the file, or null when the
        /// dialog was cancelled.
        /// </summary>
        public Breaker GetNewBreaker()
        {
            // ShowDialog returns only after OK or Cancel sets DialogResult, so newBreaker is read
            // after the dialog has closed.
            ShowDialog();
            return newBreaker;
        }

        private bool IsValidData()
        {
            // Evaluation stops at the first check that returns false, so later boxes are not
            // checked. Each IsPresent runs before its numeric check, so an empty box fails as
            // missing rather than as malformed. The three time boxes accept decimals; all other
            // numeric boxes must be Int32.
            return Validation.IsPresent(txtMake, "Make") &&
                Validation.IsPresent(txtSeries, "Series") &&
                Validation.IsPresent(txtPartNumber, "Part Number") &&
                Validation.IsPresent(txtCurrentRating, "Current Rating") && Validation.IsInt32(txtCurrentRating, "Current Rating") &&
                Validation.IsPresent(txtVoltageRating, "Voltage Rating") && Validation.IsInt32(txtVoltageRating, "Voltage Rating") &&
                Validation.IsPresent(txtInterruptingRating, "Interrupting Rating") && Validation.IsInt32(txtInterruptingRating, "Interrupting Rating") &&
                Validation.IsPresent(txtMaxInstantPickup, "Max Instant Pickup") && Validation.IsInt32(txtMaxInstantPickup, "Max Instant Pickup") &&
                Validation.IsPresent(txtInstantTripTime, "Instant Trip Time") && Validation.IsDecimal(txtInstantTripTime, "Instant Trip Time") &&
                Validation.IsPresent(txtMinThermalTripTime, "Minimum Thermal Trip Time") && Validation.IsDecimal(txtMinThermalTripTime, "Minimum Thermal Trip Time") &&
                Validation.IsPresent(txtShortTimePickup, "Short Time Pickup") && Validation.IsInt32(txtShortTimePickup, "Short Time Pickup") &&
                Validation.IsPresent(txtShortInterruptingTime, "Short Interrupting Time") && Validation.IsDecimal(txtShortInterruptingTime, "Short Interrupting Time") &&
                Validation.IsPresent(txtTrippingCurrentAt10Sec, "Tripping Current at 10 sec") && Validation.IsInt32(txtTrippingCurrentAt10Sec, "Tripping Current at 10 sec");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // On invalid data DialogResult stays unset and the dialog remains open.
            if (IsValidData())
            {
                // I2t is 0, since the form has no box for it.
                Breaker breaker = new Breaker(txtMake.Text, txtSeries.Text, txtPartNumber.Text,
                    Convert.ToInt32(txtCurrentRating.Text), Convert.ToInt32(txtVoltageRating.Text), Convert.ToInt32(txtInterruptingRating.Text),
                    Convert.ToInt32(txtMaxInstantPickup.Text), Convert.ToDecimal(txtInstantTripTime.Text), 0, Convert.ToDecimal(txtMinThermalTripTime.Text),
                    Convert.ToInt32(txtShortTimePickup.Text), Convert.ToDecimal(txtShortInterruptingTime.Text), Convert.ToInt32(txtTrippingCurrentAt10Sec.Text));

                // Breaker.Equals compares part numbers.
                List<Breaker> addedBreakers = BreakersDB.GetAllBreakersFromFile();
                // A part number matching a built-in breaker is rejected even when the file holds
                // no breakers.
                if (BreakersDB.GetAllBuiltinBreakersFromArray().Contains(breaker) || addedBreakers.Contains(breaker))
                {
                    MessageBox.Show("Part Number " + breaker.PartNumber + " is already in the library", "Entry Error");
                    txtPartNumber.Focus();
                    // Returning without setting DialogResult keeps the dialog open so the part
                    // number can be edited.
                    return;
                }
                // The list read just above is written back in full, so the saved file holds the
                // earlier entries plus this one.
                addedBreakers.Add(breaker);
                BreakersDB.SaveBreakersToFile(addedBreakers);
                newBreaker = breaker;
                // newBreaker is set first because this assignment closes the dialog and lets
                // GetNewBreaker return it.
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

        /// <summary>
        /// btnOK has no DialogResult of its own, so only a successful btnOK_Click closes the form.
        /// AcceptButton makes Enter click OK, and CancelButton makes Esc cancel. With ControlBox
        /// off, these two buttons are the only ways to close.
        /// </summary>
        private void InitializeComponent()
        {
            lblMake = new Label();
            txtMake = new TextBox();
            lblSeries = new Label();
            txtSeries = new TextBox();
            lblPartNumber = new Label();
            txtPartNumber = new TextBox();
            lblCurrentRating = new Label();
            txtCurrentRating = new TextBox();
            lblVoltageRating = new Label();
            txtVoltageRating = new TextBox();
            lblInterruptingRating = new Label();
            txtInterruptingRating = new TextBox();
            lblMaxInstantPickup = new Label();
            txtMaxInstantPickup = new TextBox();
            lblInstantTripTime = new Label();
            txtInstantTripTime = new TextBox();
            lblMinThermalTripTime = new Label();
            txtMinThermalTripTime = new TextBox();
            lblShortTimePickup = new Label();
            txtShortTimePickup = new TextBox();
            lblShortInterruptingTime = new Label();
            txtShortInterruptingTime = new TextBox();
            lblTrippingCurrentAt10Sec = new Label();
            txtTrippingCurrentAt10Sec = new TextBox();
            btnOK = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lblMake
            // 
            lblMake.AutoSize = true;
            lblMake.Location = new Point(12, 19);
            lblMake.Name = "lblMake";
            lblMake.Text = "Make:";
            // 
            // txtMake
            // 
            txtMake.Location = new Point(260, 16);
            txtMake.Name = "txtMake";
            txtMake.Size = new Size(120, 20);
            txtMake.TabIndex = 0;
            // 
            // lblSeries
            // 
            lblSeries.AutoSize = true;
            lblSeries.Location = new Point(12, 45);
            lblSeries.Name = "lblSeries";
            lblSeries.Text = "Series:";
            // 
            // txtSeries
            // 
            txtSeries.Location = new Point(260, 42);
            txtSeries.Name = "txtSeries";
            txtSeries.Size = new Size(120, 20);
            txtSeries.TabIndex = 1;
            // 
            // lblPartNumber
            // 
            lblPartNumber.AutoSize = true;
            lblPartNumber.Location = new Point(12, 71);
            lblPartNumber.Name = "lblPartNumber";
            lblPartNumber.Text = "Part Number:";
            // 
            // txtPartNumber
            // 
            txtPartNumber.Location = new Point(260, 68);
            txtPartNumber.Name = "txtPartNumber";
            txtPartNumber.Size = new Size(120, 20);
            txtPartNumber.TabIndex = 2;
            // 
            // lblCurrentRating
            // 
            lblCurrentRating.AutoSize = true;
            lblCurrentRating.Location = new Point(12, 97);
            lblCurrentRating.Name = "lblCurrentRating";
            lblCurrentRating.Text = "Current Rating (A):";
            // 
            // txtCurrentRating
            // 
            txtCurrentRating.Location = new Point(260, 94);
            txtCurrentRating.Name = "txtCurrentRating";
            txtCurrentRating.Size = new Size(120, 20);
            txtCurrentRating.TabIndex = 3;
            // 
            // lblVoltageRating
            // 
            lblVoltageRating.AutoSize = true;
            lblVoltageRating.Location = new Point(12, 123);
            lblVoltageRating.Name = "lblVoltageRating";
            lblVoltageRating.Text = "Voltage Rating (V DC):";
            // 
            // txtVoltageRating
            // 
            txtVoltageRating.Location = new Point(260, 120);
            txtVoltageRating.Name = "txtVoltageRating";
            txtVoltageRating.Size = new Size(120, 20);
            txtVoltageRating.TabIndex = 4;
            // 
            // lblInterruptingRating
            // 
            lblInterruptingRating.AutoSize = true;
            lblInterruptingRating.Location = new Point(12, 149);
            lblInterruptingRating.Name = "lblInterruptingRating";
            lblInterruptingRating.Text = "Interrupting Rating (kA):";
            // 
            // txtInterruptingRating
            // 
            txtInterruptingRating.Location = new Point(260, 146);
            txtInterruptingRating.Name = "txtInterruptingRating";
            txtInterruptingRating.Size = new Size(120, 20);
            txtInterruptingRating.TabIndex = 5;
            // 
            // lblMaxInstantPickup
            // 
            lblMaxInstantPickup.AutoSize = true;
            lblMaxInstantPickup.Location = new Point(12, 175);
            lblMaxInstantPickup.Name = "lblMaxInstantPickup";
            lblMaxInstantPickup.Text = "Max Instant Pickup (x Current Rating):";
            // 
            // txtMaxInstantPickup
            // 
            txtMaxInstantPickup.Location = new Point(260, 172);
            txtMaxInstantPickup.Name = "txtMaxInstantPickup";
            txtMaxInstantPickup.Size = new Size(120, 20);
            txtMaxInstantPickup.TabIndex = 6;
            // 
            // lblInstantTripTime
            // 
            lblInstantTripTime.AutoSize = true;
            lblInstantTripTime.Location = new Point(12, 201);
            lblInstantTripTime.Name = "lblInstantTripTime";
            lblInstantTripTime.Text = "Instant Trip Time (sec):";
            // 
            // txtInstantTripTime
            // 
            txtInstantTripTime.Location = new Point(260, 198);
            txtInstantTripTime.Name = "txtInstantTripTime";
            txtInstantTripTime.Size = new Size(120, 20);
            txtInstantTripTime.TabIndex = 7;
            // 
            // lblMinThermalTripTime
            // 
            lblMinThermalTripTime.AutoSize = true;
            lblMinThermalTripTime.Location = new Point(12, 227);
            lblMinThermalTripTime.Name = "lblMinThermalTripTime";
            lblMinThermalTripTime.Text = "Minimum Thermal Trip Time (sec):";
            // 
            // txtMinThermalTripTime
            // 
            txtMinThermalTripTime.Location = new Point(260, 224);
            txtMinThermalTripTime.Name = "txtMinThermalTripTime";
            txtMinThermalTripTime.Size = new Size(120, 20);
            txtMinThermalTripTime.TabIndex = 8;
            // 
            // lblShortTimePickup
            // 
            lblShortTimePickup.AutoSize = true;
            lblShortTimePickup.Location = new Point(12, 253);
            lblShortTimePickup.Name = "lblShortTimePickup";
            lblShortTimePickup.Text = "Short Time Pickup (x Current Rating):";
            // 
            // txtShortTimePickup
            // 
            txtShortTimePickup.Location = new Point(260, 250);
            txtShortTimePickup.Name = "txtShortTimePickup";
            txtShortTimePickup.Size = new Size(120, 20);
            txtShortTimePickup.TabIndex = 9;
            // 
            // lblShortInterruptingTime
            // 
            lblShortInterruptingTime.AutoSize = true;
            lblShortInterruptingTime.Location = new Point(12, 279);
            lblShortInterruptingTime.Name = "lblShortInterruptingTime";
            lblShortInterruptingTime.Text = "Short Interrupting Time (sec):";
            // 
            // txtShortInterruptingTime
            // 
            txtShortInterruptingTime.Location = new Point(260, 276);
            txtShortInterruptingTime.Name = "txtShortInterruptingTime";
            txtShortInterruptingTime.Size = new Size(120, 20);
            txtShortInterruptingTime.TabIndex = 10;
            // 
            // lblTrippingCurrentAt10Sec
            // 
            lblTrippingCurrentAt10Sec.AutoSize = true;
            lblTrippingCurrentAt10Sec.Location = new Point(12, 305);
            lblTrippingCurrentAt10Sec.Name = "lblTrippingCurrentAt10Sec";
            lblTrippingCurrentAt10Sec.Text = "Tripping Current at 10 sec (x Current Rating):";
            // 
            // txtTrippingCurrentAt10Sec
            // 
            txtTrippingCurrentAt10Sec.Location = new Point(260, 302);
            txtTrippingCurrentAt10Sec.Name = "txtTrippingCurrentAt10Sec";
            txtTrippingCurrentAt10Sec.Size = new Size(120, 20);
            txtTrippingCurrentAt10Sec.TabIndex = 11;
            // 
            // btnOK
            // 
            btnOK.Location = new Point(196, 336);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(90, 24);
            btnOK.TabIndex = 12;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(290, 336);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(90, 24);
            btnCancel.TabIndex = 13;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmNewBreaker
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = btnCancel;
            ClientSize = new Size(394, 372);
            ControlBox = false;
            Controls.Add(lblMake);
            Controls.Add(txtMake);
            Controls.Add(lblSeries);
            Controls.Add(txtSeries);
            Controls.Add(lblPartNumber);
            Controls.Add(txtPartNumber);
            Controls.Add(lblCurrentRating);
            Controls.Add(txtCurrentRating);
            Controls.Add(lblVoltageRating);
            Controls.Add(txtVoltageRating);
            Controls.Add(lblInterruptingRating);
            Controls.Add(txtInterruptingRating);
            Controls.Add(lblMaxInstantPickup);
            Controls.Add(txtMaxInstantPickup);
            Controls.Add(lblInstantTripTime);
            Controls.Add(txtInstantTripTime);
            Controls.Add(lblMinThermalTripTime);
            Controls.Add(txtMinThermalTripTime);
            Controls.Add(lblShortTimePickup);
            Controls.Add(txtShortTimePickup);
            Controls.Add(lblShortInterruptingTime);
            Controls.Add(txtShortInterruptingTime);
            Controls.Add(lblTrippingCurrentAt10Sec);
            Controls.Add(txtTrippingCurrentAt10Sec);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmNewBreaker";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Add Circuit Breaker";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
