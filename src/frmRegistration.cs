/*
 * Offers two routes to licensing: Register checks the key locally against the user and company
 * names through Registration.GetRegistered, and Activate passes the names and key text to
 * Activation. Both routes first require all three boxes to be filled in. The read-only offline ID
 * is filled once when the form is built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    public class frmRegistration : Form
    {
        private Label lblUserName;
        private TextBox txtUserName;
        private Label lblCompanyName;
        private TextBox txtCompanyName;
        private Label lblKey;
        private TextBox txtKey;
        private Label lblOfflineId;
        private TextBox txtOfflineId;
        private Button btnRegister;
        private Button btnActivate;
        private Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public frmRegistration()
        {
            InitializeComponent();
            // Sent with an offline activation request.
            txtOfflineId.Text = new Activation().generateOfflineId();
        }

        private bool IsValidData()
        {
            return Validation.IsPresent(txtUserName, "User Name") &&
                Validation.IsPresent(txtCompanyName, "Company Name") &&
                Validation.IsPresent(txtKey, "Key");
        }

        private void btnRegister_Click(object sender, EventArgs e)
        {
            // Register also requires the key to parse as UInt32; the second check short-circuits,
            // so Convert.ToUInt32 only sees text that passed it.
            if (IsValidData() && Validation.IsUInt32(txtKey, "Key"))
            {
                if (Registration.GetRegistered(txtUserName.Text, txtCompanyName.Text, Convert.ToUInt32(txtKey.Text)))
                    MessageBox.Show("Registration succeeded", "Registration");
                else
                    MessageBox.Show("Registration failed: the key does not match the user and company names", "Registration");
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            if (IsValidData())
            {
                // The key goes over as raw text, so no numeric check is made here. Any response
                // other than Success is reported as failure, and each click uses a new Activation.
                if (new Activation().activate(txtUserName.Text, txtCompanyName.Text, txtKey.Text) == ActivationResponse.Success)
                    MessageBox.Show("Activation succeeded", "Activation");
                else
                    MessageBox.Show("Activation failed", "Activation");
            }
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

        /// <summary>
        /// txtOfflineId is read-only, so its value can be copied but not edited.
        /// </summary>
        private void InitializeComponent()
        {
            lblUserName = new Label();
            txtUserName = new TextBox();
            lblCompanyName = new Label();
            txtCompanyName = new TextBox();
            lblKey = new Label();
            txtKey = new TextBox();
            lblOfflineId = new Label();
            txtOfflineId = new TextBox();
            btnRegister = new Button();
            btnActivate = new Button();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lblUserName
            // 
            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(12, 16);
            lblUserName.Name = "lblUserName";
            lblUserName.Text = "User Name:";
            // 
            // txtUserName
            // 
            txtUserName.Location = new Point(120, 13);
            txtUserName.Name = "txtUserName";
            txtUserName.Size = new Size(300, 20);
            txtUserName.TabIndex = 0;
            // 
            // lblCompanyName
            // 
            lblCompanyName.AutoSize = true;
            lblCompanyName.Location = new Point(12, 42);
            lblCompanyName.Name = "lblCompanyName";
            lblCompanyName.Text = "Company Name:";
            // 
            // txtCompanyName
            // 
            txtCompanyName.Location = new Point(120, 39);
            txtCompanyName.Name = "txtCompanyName";
            txtCompanyName.Size = new Size(300, 20);
            txtCompanyName.TabIndex = 1;
            // 
            // lblKey
            // 
            lblKey.AutoSize = true;
            lblKey.Location = new Point(12, 68);
            lblKey.Name = "lblKey";
            lblKey.Text = "Key:";
            // 
            // txtKey
            // 
            txtKey.Location = new Point(120, 65);
            txtKey.Name = "txtKey";
            txtKey.Size = new Size(300, 20);
            txtKey.TabIndex = 2;
            // 
            // lblOfflineId
            // 
            lblOfflineId.AutoSize = true;
            lblOfflineId.Location = new Point(12, 94);
            lblOfflineId.Name = "lblOfflineId";
            lblOfflineId.Text = "Offline ID:";
            // 
            // txtOfflineId
            // 
            txtOfflineId.Location = new Point(120, 91);
            txtOfflineId.Name = "txtOfflineId";
            txtOfflineId.ReadOnly = true;
            txtOfflineId.Size = new Size(300, 20);
            txtOfflineId.TabIndex = 3;
            // 
            // btnRegister
            // 
            btnRegister.Location = new Point(132, 124);
            btnRegister.Name = "btnRegister";
            btnRegister.Size = new Size(92, 24);
            btnRegister.TabIndex = 4;
            btnRegister.Text = "Register";
            btnRegister.UseVisualStyleBackColor = true;
            btnRegister.Click += new EventHandler(btnRegister_Click);
            // 
            // btnActivate
            // 
            btnActivate.Location = new Point(230, 124);
            btnActivate.Name = "btnActivate";
            btnActivate.Size = new Size(92, 24);
            btnActivate.TabIndex = 5;
            btnActivate.Text = "Activate";
            btnActivate.UseVisualStyleBackColor = true;
            btnActivate.Click += new EventHandler(btnActivate_Click);
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(328, 124);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(92, 24);
            btnClose.TabIndex = 6;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // frmRegistration
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = btnClose;
            ClientSize = new Size(434, 160);
            ControlBox = false;
            Controls.Add(lblUserName);
            Controls.Add(txtUserName);
            Controls.Add(lblCompanyName);
            Controls.Add(txtCompanyName);
            Controls.Add(lblKey);
            Controls.Add(txtKey);
            Controls.Add(lblOfflineId);
            Controls.Add(txtOfflineId);
            Controls.Add(btnRegister);
            Controls.Add(btnActivate);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmRegistration";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Registration and Activation";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
