/*
 * Shows one breaker's ratings read-only as a two-column property/value list. The constructor
 * builds the controls, then adds one row per breaker field in a fixed order. The Close button is
 * both the accept and cancel button, so it, Enter or Escape ends the dialog, and the window has no
 * control box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    public class frmBreakerInfo : Form
    {
        private ListView lvBreakerInfo;
        private ColumnHeader clmProperty;
        private ColumnHeader clmValue;
        private Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public frmBreakerInfo(Breaker breaker)
        {
            // This must run before any AddInfoLine call, because it creates lvBreakerInfo, the
            // list those rows are added to.
            InitializeComponent();
            AddInfoLine("Make", breaker.Make);
            AddInfoLine("Series", breaker.Series);
            AddInfoLine("Part Number", breaker.PartNumber);
            AddInfoLine("Current Rating (A)", breaker.CurrentRating.ToString());
            AddInfoLine("Voltage Rating (V DC)", breaker.VoltageRating.ToString());
            AddInfoLine("Interrupting Rating (kA)", breaker.InterruptingRating.ToString());
            AddInfoLine("Max Instant Pickup (x Current Rating)", breaker.MaxInstantPickupMultiplesCR.ToString());
            AddInfoLine("Instant Trip Time (sec)", breaker.InstantTripTimeSec.ToString());
            AddInfoLine("I2t", breaker.I2t.ToString());
            AddInfoLine("Minimum Thermal Trip Time (sec)", breaker.MinimumThermalTripTimeSec.ToString());
            AddInfoLine("Short Time Pickup (x Current Rating)", breaker.ShortTimePickupMultiplesCR.ToString());
            AddInfoLine("Short Interrupting Time (sec)", breaker.ShortInterruptingTime.ToString());
            AddInfoLine("Tripping Current at 10 sec (x Current Rating)", breaker.TrippingCurrentAt10SecMultiplesCR.ToString());
        }

        private void AddInfoLine(string property, string value)
        {
            // Items.Add returns the new row, whose first cell holds the property name; adding the
            // value as a sub-item puts it under the second column, clmValue.
            lvBreakerInfo.Items.Add(property).SubItems.Add(value);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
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
            lvBreakerInfo = new ListView();
            clmProperty = new ColumnHeader();
            clmValue = new ColumnHeader();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lvBreakerInfo
            // 
            lvBreakerInfo.BorderStyle = BorderStyle.FixedSingle;
            lvBreakerInfo.Columns.AddRange(new ColumnHeader[] {
                clmProperty,
                clmValue});
            lvBreakerInfo.FullRowSelect = true;
            lvBreakerInfo.Location = new Point(12, 13);
            lvBreakerInfo.MultiSelect = false;
            lvBreakerInfo.Name = "lvBreakerInfo";
            lvBreakerInfo.Size = new Size(400, 260);
            lvBreakerInfo.TabIndex = 0;
            lvBreakerInfo.UseCompatibleStateImageBehavior = false;
            lvBreakerInfo.View = View.Details;
            // 
            // clmProperty
            // 
            clmProperty.Text = "Property";
            clmProperty.Width = 250;
            // 
            // clmValue
            // 
            clmValue.Text = "Value";
            clmValue.Width = 140;
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(320, 282);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(92, 24);
            btnClose.TabIndex = 1;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // frmBreakerInfo
            // 
            AcceptButton = btnClose;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = btnClose;
            ClientSize = new Size(424, 316);
            ControlBox = false;
            Controls.Add(lvBreakerInfo);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmBreakerInfo";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Circuit Breaker Information";
            ResumeLayout(false);
        }
    }
}
