/*
 * Lets the user view and edit PPE description text for each pair of language and hazard level,
 * stored through ppeDB. Changing either combo box loads the text for the current pair, and Save
 * writes the box back for that pair.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AFA_V5
{
    public class frmPPE : Form
    {
        private Label lblLanguage;
        private ComboBox cboLanguage;
        private Label lblHazardLevel;
        private ComboBox cboHazardLevel;
        private Label lblPPE;
        private TextBox txtPPE;
        private Button btnSave;
        private Button btnClose;
        private System.ComponentModel.IContainer components = null;

        public frmPPE()
        {
            InitializeComponent();
        }

        private void frmPPE_Load(object sender, EventArgs e)
        {
            // Each assignment raises SelectedIndexChanged. After the first, the level is still -1,
            // so the handler skips; the second fills txtPPE.
            cboLanguage.SelectedIndex = 0;
            cboHazardLevel.SelectedIndex = 0;
        }

        // Shows the protective clothing text of the language and hazard level chosen.
        private void languageOrLevel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The language goes by its display text, and the level by its index, which equals its
            // item text from 0 to 5.
            if (cboLanguage.SelectedIndex != -1 && cboHazardLevel.SelectedIndex != -1)
                txtPPE.Text = ppeDB.GetPPE(cboLanguage.Text, cboHazardLevel.SelectedIndex);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty box is not saved.
            if (Validation.IsPresent(txtPPE, "PPE Description"))
                ppeDB.UpdatePPE(cboLanguage.Text, cboHazardLevel.SelectedIndex, txtPPE.Text);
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
            lblLanguage = new Label();
            cboLanguage = new ComboBox();
            lblHazardLevel = new Label();
            cboHazardLevel = new ComboBox();
            lblPPE = new Label();
            txtPPE = new TextBox();
            btnSave = new Button();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lblLanguage
            // 
            lblLanguage.AutoSize = true;
            lblLanguage.Location = new Point(12, 16);
            lblLanguage.Name = "lblLanguage";
            lblLanguage.Text = "Label Language:";
            // 
            // cboLanguage
            // 
            cboLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            cboLanguage.Items.AddRange(new object[] {
                "English",
                "Deutch",
                "Español",
                "Français",
                "Italiano",
                "Nederlands",
                "Português",
                "简体中文",
                "Русский",
                "Українська"});
            cboLanguage.Location = new Point(120, 13);
            cboLanguage.Name = "cboLanguage";
            cboLanguage.Size = new Size(150, 21);
            cboLanguage.TabIndex = 0;
            cboLanguage.SelectedIndexChanged += new EventHandler(languageOrLevel_SelectedIndexChanged);
            // 
            // lblHazardLevel
            // 
            lblHazardLevel.AutoSize = true;
            lblHazardLevel.Location = new Point(12, 43);
            lblHazardLevel.Name = "lblHazardLevel";
            lblHazardLevel.Text = "Level of PPE:";
            // 
            // cboHazardLevel
            // 
            cboHazardLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            cboHazardLevel.Items.AddRange(new object[] {
                "0",
                "1",
                "2",
                "3",
                "4",
                "5"});
            cboHazardLevel.Location = new Point(120, 40);
            cboHazardLevel.Name = "cboHazardLevel";
            cboHazardLevel.Size = new Size(60, 21);
            cboHazardLevel.TabIndex = 1;
            cboHazardLevel.SelectedIndexChanged += new EventHandler(languageOrLevel_SelectedIndexChanged);
            // 
            // lblPPE
            // 
            lblPPE.AutoSize = true;
            lblPPE.Location = new Point(12, 70);
            lblPPE.Name = "lblPPE";
            lblPPE.Text = "Personal Protective Equipment:";
            // 
            // txtPPE
            // 
            txtPPE.Location = new Point(12, 90);
            txtPPE.Multiline = true;
            txtPPE.Name = "txtPPE";
            txtPPE.ScrollBars = ScrollBars.Vertical;
            txtPPE.Size = new Size(420, 110);
            txtPPE.TabIndex = 2;
            // 
            // btnSave
            // 
            btnSave.Location = new Point(242, 210);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(92, 24);
            btnSave.TabIndex = 3;
            btnSave.Text = "Save";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            // 
            // btnClose
            // 
            btnClose.DialogResult = DialogResult.Cancel;
            btnClose.Location = new Point(340, 210);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(92, 24);
            btnClose.TabIndex = 4;
            btnClose.Text = "Close";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // frmPPE
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            AutoSize = true;
            CancelButton = btnClose;
            ClientSize = new Size(444, 246);
            ControlBox = false;
            Controls.Add(lblLanguage);
            Controls.Add(cboLanguage);
            Controls.Add(lblHazardLevel);
            Controls.Add(cboHazardLevel);
            Controls.Add(lblPPE);
            Controls.Add(txtPPE);
            Controls.Add(btnSave);
            Controls.Add(btnClose);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Name = "frmPPE";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "PPE Descriptions";
            Load += new EventHandler(frmPPE_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
