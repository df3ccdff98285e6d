using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    public class frmAbout : Form
    {
        private Label lblNamePlusVersion;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private PictureBox pictureBox1;
        private TextBox textBox1;
        private Button btnOK;
        private Label label6;
        private Label lblUserName;
        private Label lblCompanyName;
        private LinkLabel lblLink;
        private Label label9;
        private Label label1;
        private Label lblActivationStatus;
        private Label label7;
        private Label label8;
        private Label lblProductName;
        private Label label10;
        private System.ComponentModel.IContainer components = null;

        public frmAbout(bool isActivated)
        {
            InitializeComponent();
            lblProductName.Text = Config.PROGRAM_NAME;
            lblNamePlusVersion.Text = Config.PROGRAM_NAME + " V" + Config.PROGRAM_VERSION;
            if (Registration.IsRegistered())
            {
                lblUserName.Text = Registration.GetUserName();
                lblCompanyName.Text = Registration.GetCompanyName();
            }
            else
            {
                lblUserName.Text = "unregistered";
                lblCompanyName.Text = "unknown";
            }
            if (isActivated)
                lblActivationStatus.Text = "activated";
            else
                lblActivationStatus.Text = "inactivated";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void lblLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-site.example");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            lblNamePlusVersion = new Label();
            label2 = new Label();
            label3 = new Label();
            label4 = new Label();
            label5 = new Label();
            pictureBox1 = new PictureBox();
            textBox1 = new TextBox();
            btnOK = new Button();
            label6 = new Label();
            lblUserName = new Label();
            lblCompanyName = new Label();
            lblLink = new LinkLabel();
            label9 = new Label();
            label1 = new Label();
            lblActivationStatus = new Label();
            label7 = new Label();
            label8 = new Label();
            lblProductName = new Label();
            label10 = new Label();
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
            SuspendLayout();
            // 
            // lblNamePlusVersion
            // 
            lblNamePlusVersion.AutoSize = true;
            lblNamePlusVersion.Location = new Point(19, 145);
            lblNamePlusVersion.Name = "lblNamePlusVersion";
            lblNamePlusVersion.Size = new Size(25, 13);
            lblNamePlusVersion.TabIndex = 0;
            lblNamePlusVersion.Text = "???";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(21, 169);
            label2.Name = "label2";
            label2.Size = new Size(129, 13);
            label2.TabIndex = 1;
            label2.Text = "for Windows XP, NT, ME,";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(30, 184);
            label3.Name = "label3";
            label3.Size = new Size(108, 13);
            label3.TabIndex = 2;
            label3.Text = "2000, Vista, 7, 8 && 10";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new Point(167, 10);
            label4.Name = "label4";
            label4.Size = new Size(78, 13);
            label4.TabIndex = 3;
            label4.Text = "Product Name:";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new Point(167, 32);
            label5.Name = "label5";
            label5.Size = new Size(54, 13);
            label5.TabIndex = 4;
            label5.Text = "Copyright:";
            // 
            // pictureBox1
            // 
            pictureBox1.Image = ((Image)(resources.GetObject("pictureBox1.Image")));
            pictureBox1.Location = new Point(24, 13);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(120, 120);
            pictureBox1.TabIndex = 5;
            pictureBox1.TabStop = false;
            // 
            // textBox1
            // 
            textBox1.BackColor = SystemColors.Window;
            textBox1.Location = new Point(167, 141);
            textBox1.Multiline = true;
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.ScrollBars = ScrollBars.Vertical;
            textBox1.Size = new Size(299, 110);
            textBox1.TabIndex = 6;
            textBox1.TabStop = false;
            textBox1.Text = resources.GetString("textBox1.Text");
            // 
            // btnOK
            // 
            btnOK.DialogResult = DialogResult.Cancel;
            btnOK.Location = new Point(202, 267);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(75, 23);
            btnOK.TabIndex = 7;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new EventHandler(btnOK_Click);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(166, 54);
            label6.Name = "label6";
            label6.Size = new Size(140, 13);
            label6.TabIndex = 8;
            label6.Text = "This product is registered to:";
            // 
            // lblUserName
            // 
            lblUserName.AutoSize = true;
            lblUserName.Location = new Point(271, 77);
            lblUserName.Name = "lblUserName";
            lblUserName.Size = new Size(35, 13);
            lblUserName.TabIndex = 9;
            lblUserName.Text = "label7";
            // 
            // lblCompanyName
            // 
            lblCompanyName.AutoSize = true;
            lblCompanyName.Location = new Point(271, 96);
            lblCompanyName.Name = "lblCompanyName";
            lblCompanyName.Size = new Size(35, 13);
            lblCompanyName.TabIndex = 10;
            lblCompanyName.Text = "label8";
            // 
            // lblLink
            // 
            lblLink.AutoSize = true;
            lblLink.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblLink.Location = new Point(16, 236);
            lblLink.Name = "lblLink";
            lblLink.Size = new Size(140, 17);
            lblLink.TabIndex = 11;
            lblLink.TabStop = true;
            lblLink.Text = "http://www.vendor-site.example";
            lblLink.LinkClicked += new LinkLabelLinkClickedEventHandler(lblLink_LinkClicked);
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new Point(43, 221);
            label9.Name = "label9";
            label9.Size = new Size(83, 13);
            label9.TabIndex = 12;
            label9.Text = "Visit us online at";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(167, 116);
            label1.Name = "label1";
            label1.Size = new Size(40, 13);
            label1.TabIndex = 13;
            label1.Text = "Status:";
            // 
            // lblActivationStatus
            // 
            lblActivationStatus.AutoSize = true;
            lblActivationStatus.Location = new Point(271, 116);
            lblActivationStatus.Name = "lblActivationStatus";
            lblActivationStatus.Size = new Size(35, 13);
            lblActivationStatus.TabIndex = 14;
            lblActivationStatus.Text = "label8";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new Point(167, 77);
            label7.Name = "label7";
            label7.Size = new Size(63, 13);
            label7.TabIndex = 15;
            label7.Text = "User Name:";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new Point(167, 96);
            label8.Name = "label8";
            label8.Size = new Size(85, 13);
            label8.TabIndex = 16;
            label8.Text = "Company Name:";
            // 
            // lblProductName
            // 
            lblProductName.AutoSize = true;
            lblProductName.Location = new Point(271, 10);
            lblProductName.Name = "lblProductName";
            lblProductName.Size = new Size(25, 13);
            lblProductName.TabIndex = 17;
            lblProductName.Text = "???";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new Point(271, 32);
            label10.Name = "label10";
            label10.Size = new Size(138, 13);
            label10.TabIndex = 18;
            label10.Text = "(C) 2007-2017 Example Engineering Inc.";
            // 
            // frmAbout
            // 
            AcceptButton = btnOK;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = btnOK;
            ClientSize = new Size(479, 309);
            ControlBox = false;
            Controls.Add(label10);
            Controls.Add(lblProductName);
            Controls.Add(label8);
            Controls.Add(label7);
            Controls.Add(lblActivationStatus);
            Controls.Add(label1);
            Controls.Add(label9);
            Controls.Add(lblLink);
            Controls.Add(lblCompanyName);
            Controls.Add(lblUserName);
            Controls.Add(label6);
            Controls.Add(btnOK);
            Controls.Add(textBox1);
            Controls.Add(pictureBox1);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(lblNamePlusVersion);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmAbout";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "About";
            ((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
