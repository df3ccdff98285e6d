namespace AFA_V5
{
	partial class frmLabelMaker
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (frmLabelMaker));
			this.btnToPdf = new System.Windows.Forms.Button ();
			this.pictureBox = new System.Windows.Forms.PictureBox ();
			this.btnClose = new System.Windows.Forms.Button ();
			this.savePdfDialog = new System.Windows.Forms.SaveFileDialog ();
			this.btnSaveImage = new System.Windows.Forms.Button ();
			this.grpLanguage = new System.Windows.Forms.GroupBox ();
			this.lblEvaluatedIE = new System.Windows.Forms.Label ();
			this.label7 = new System.Windows.Forms.Label ();
			this.lblArcDurationCutoff = new System.Windows.Forms.Label ();
			this.label5 = new System.Windows.Forms.Label ();
			this.lstLanguage = new System.Windows.Forms.ListBox ();
			this.saveImageDialog = new System.Windows.Forms.SaveFileDialog ();
			this.grpDate = new System.Windows.Forms.GroupBox ();
			this.label4 = new System.Windows.Forms.Label ();
			this.label3 = new System.Windows.Forms.Label ();
			this.label2 = new System.Windows.Forms.Label ();
			this.label1 = new System.Windows.Forms.Label ();
			this.txtAddLineValue = new System.Windows.Forms.TextBox ();
			this.txtAddLineTitle = new System.Windows.Forms.TextBox ();
			this.txtCustomDate = new System.Windows.Forms.TextBox ();
			this.rdoCustomDate = new System.Windows.Forms.RadioButton ();
			this.rdoCurrentDate = new System.Windows.Forms.RadioButton ();
			this.menuStrip = new System.Windows.Forms.MenuStrip ();
			this.printingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.pageSetupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.printPreviewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.printLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.savingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.saveResultsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.saveAsImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.saveAsPDFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.btnPrintLabel = new System.Windows.Forms.Button ();
			this.printDialog = new System.Windows.Forms.PrintDialog ();
			this.printDoc = new System.Drawing.Printing.PrintDocument ();
			this.printPreviewDialog = new System.Windows.Forms.PrintPreviewDialog ();
			this.pageSetupDialog = new System.Windows.Forms.PageSetupDialog ();
			this.lvLabels = new System.Windows.Forms.ListView ();
			this.clmSize = new System.Windows.Forms.ColumnHeader ();
			this.clmHeader = new System.Windows.Forms.ColumnHeader ();
			this.clmInfoColor = new System.Windows.Forms.ColumnHeader ();
			this.groupBox1 = new System.Windows.Forms.GroupBox ();
			this.toolTip1 = new System.Windows.Forms.ToolTip (this.components);
			this.btnSaveResults = new System.Windows.Forms.Button ();
			this.saveResultsDialog = new System.Windows.Forms.SaveFileDialog ();
			((System.ComponentModel.ISupportInitialize) (this.pictureBox)).BeginInit ();
			this.grpLanguage.SuspendLayout ();
			this.grpDate.SuspendLayout ();
			this.menuStrip.SuspendLayout ();
			this.groupBox1.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// btnToPdf
			// 
			this.btnToPdf.Location = new System.Drawing.Point (598, 443);
			this.btnToPdf.Name = "btnToPdf";
			this.btnToPdf.Size = new System.Drawing.Size (100, 23);
			this.btnToPdf.TabIndex = 3;
			this.btnToPdf.Text = "Save as PDF";
			this.btnToPdf.UseVisualStyleBackColor = true;
			this.btnToPdf.Click += new System.EventHandler (this.saveToPdf_Click);
			// 
			// pictureBox
			// 
			this.pictureBox.Location = new System.Drawing.Point (298, 36);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size (400, 400);
			this.pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBox.TabIndex = 1;
			this.pictureBox.TabStop = false;
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point (6, 443);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size (100, 23);
			this.btnClose.TabIndex = 6;
			this.btnClose.Text = "Close";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler (this.btnClose_Click);
			// 
			// savePdfDialog
			// 
			this.savePdfDialog.DefaultExt = "pdf";
			this.savePdfDialog.Filter = "PDF file (*.pdf)|*.pdf";
			this.savePdfDialog.Title = "Save Label in PDF Format";
			// 
			// btnSaveImage
			// 
			this.btnSaveImage.Location = new System.Drawing.Point (451, 443);
			this.btnSaveImage.Name = "btnSaveImage";
			this.btnSaveImage.Size = new System.Drawing.Size (100, 23);
			this.btnSaveImage.TabIndex = 4;
			this.btnSaveImage.Text = "Save as Image";
			this.btnSaveImage.UseVisualStyleBackColor = true;
			this.btnSaveImage.Click += new System.EventHandler (this.saveImage_Click);
			// 
			// grpLanguage
			// 
			this.grpLanguage.Controls.Add (this.lblEvaluatedIE);
			this.grpLanguage.Controls.Add (this.label7);
			this.grpLanguage.Controls.Add (this.lblArcDurationCutoff);
			this.grpLanguage.Controls.Add (this.label5);
			this.grpLanguage.Location = new System.Drawing.Point (6, 29);
			this.grpLanguage.Name = "grpLanguage";
			this.grpLanguage.Size = new System.Drawing.Size (282, 60);
			this.grpLanguage.TabIndex = 0;
			this.grpLanguage.TabStop = false;
			this.grpLanguage.Text = "Program Settings";
			// 
			// lblEvaluatedIE
			// 
			this.lblEvaluatedIE.AutoSize = true;
			this.lblEvaluatedIE.Location = new System.Drawing.Point (128, 37);
			this.lblEvaluatedIE.Name = "lblEvaluatedIE";
			this.lblEvaluatedIE.Size = new System.Drawing.Size (35, 13);
			this.lblEvaluatedIE.TabIndex = 5;
			this.lblEvaluatedIE.Text = "label9";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point (6, 37);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size (121, 13);
			this.label7.TabIndex = 3;
			this.label7.Text = "Incident Energy @ AFB:";
			this.toolTip1.SetToolTip (this.label7, "Incident Energy at Arc Flash Boundary");
			// 
			// lblArcDurationCutoff
			// 
			this.lblArcDurationCutoff.AutoSize = true;
			this.lblArcDurationCutoff.Location = new System.Drawing.Point (128, 20);
			this.lblArcDurationCutoff.Name = "lblArcDurationCutoff";
			this.lblArcDurationCutoff.Size = new System.Drawing.Size (35, 13);
			this.lblArcDurationCutoff.TabIndex = 2;
			this.lblArcDurationCutoff.Text = "label7";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point (5, 20);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size (105, 13);
			this.label5.TabIndex = 0;
			this.label5.Text = "Arc Duration Cut-Off:";
			this.toolTip1.SetToolTip (this.label5, "Upper time limit for incident energy and arc flash boundary calcs");
			// 
			// lstLanguage
			// 
			this.lstLanguage.FormattingEnabled = true;
			this.lstLanguage.Items.AddRange (new object[] {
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
			this.lstLanguage.Location = new System.Drawing.Point (5, 184);
			this.lstLanguage.Name = "lstLanguage";
			this.lstLanguage.Size = new System.Drawing.Size (179, 56);
			this.lstLanguage.TabIndex = 0;
			this.lstLanguage.SelectedIndexChanged += new System.EventHandler (this.lstLanguage_SelectedIndexChanged);
			// 
			// saveImageDialog
			// 
			this.saveImageDialog.DefaultExt = "bmp";
			this.saveImageDialog.Filter = "Bitmap Image (*.bmp)|*.bmp|Gif Image (*.gif)|*.gif|JPeg Image (*.jpg)|*.jpg|Png Image (*.png)|*.png|TIF Image (*.tif)|*.tif";
			this.saveImageDialog.Title = "Save Label in Graphic Format";
			// 
			// grpDate
			// 
			this.grpDate.Controls.Add (this.label4);
			this.grpDate.Controls.Add (this.label3);
			this.grpDate.Controls.Add (this.label2);
			this.grpDate.Controls.Add (this.label1);
			this.grpDate.Controls.Add (this.txtAddLineValue);
			this.grpDate.Controls.Add (this.txtAddLineTitle);
			this.grpDate.Controls.Add (this.txtCustomDate);
			this.grpDate.Controls.Add (this.rdoCustomDate);
			this.grpDate.Controls.Add (this.rdoCurrentDate);
			this.grpDate.Location = new System.Drawing.Point (6, 349);
			this.grpDate.Name = "grpDate";
			this.grpDate.Size = new System.Drawing.Size (282, 87);
			this.grpDate.TabIndex = 2;
			this.grpDate.TabStop = false;
			this.grpDate.Text = "Customization";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point (4, 39);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size (146, 13);
			this.label4.TabIndex = 9;
			this.label4.Text = "Additional Line of Information:";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point (134, 61);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size (37, 13);
			this.label3.TabIndex = 8;
			this.label3.Text = "Value:";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point (2, 61);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size (30, 13);
			this.label2.TabIndex = 7;
			this.label2.Text = "Title:";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point (6, 72);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size (10, 13);
			this.label1.TabIndex = 6;
			this.label1.Text = " ";
			// 
			// txtAddLineValue
			// 
			this.txtAddLineValue.Location = new System.Drawing.Point (174, 56);
			this.txtAddLineValue.Name = "txtAddLineValue";
			this.txtAddLineValue.Size = new System.Drawing.Size (100, 20);
			this.txtAddLineValue.TabIndex = 5;
			this.txtAddLineValue.TextChanged += new System.EventHandler (this.customInfo_TextChanged);
			// 
			// txtAddLineTitle
			// 
			this.txtAddLineTitle.Location = new System.Drawing.Point (35, 56);
			this.txtAddLineTitle.Name = "txtAddLineTitle";
			this.txtAddLineTitle.Size = new System.Drawing.Size (93, 20);
			this.txtAddLineTitle.TabIndex = 4;
			this.txtAddLineTitle.TextChanged += new System.EventHandler (this.customInfo_TextChanged);
			// 
			// txtCustomDate
			// 
			this.txtCustomDate.Location = new System.Drawing.Point (188, 16);
			this.txtCustomDate.Name = "txtCustomDate";
			this.txtCustomDate.ReadOnly = true;
			this.txtCustomDate.Size = new System.Drawing.Size (85, 20);
			this.txtCustomDate.TabIndex = 2;
			this.txtCustomDate.TextChanged += new System.EventHandler (this.customInfo_TextChanged);
			// 
			// rdoCustomDate
			// 
			this.rdoCustomDate.AutoSize = true;
			this.rdoCustomDate.Location = new System.Drawing.Point (102, 16);
			this.rdoCustomDate.Name = "rdoCustomDate";
			this.rdoCustomDate.Size = new System.Drawing.Size (86, 17);
			this.rdoCustomDate.TabIndex = 1;
			this.rdoCustomDate.Text = "Custom Date";
			this.rdoCustomDate.UseVisualStyleBackColor = true;
			// 
			// rdoCurrentDate
			// 
			this.rdoCurrentDate.Checked = true;
			this.rdoCurrentDate.Location = new System.Drawing.Point (5, 16);
			this.rdoCurrentDate.Name = "rdoCurrentDate";
			this.rdoCurrentDate.Size = new System.Drawing.Size (95, 17);
			this.rdoCurrentDate.TabIndex = 0;
			this.rdoCurrentDate.TabStop = true;
			this.rdoCurrentDate.Text = "Current Date";
			this.rdoCurrentDate.UseVisualStyleBackColor = true;
			this.rdoCurrentDate.CheckedChanged += new System.EventHandler (this.rdoCurrentDate_CheckedChanged);
			// 
			// menuStrip
			// 
			this.menuStrip.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.printingToolStripMenuItem,
				this.savingToolStripMenuItem});
			this.menuStrip.Location = new System.Drawing.Point (0, 0);
			this.menuStrip.Name = "menuStrip";
			this.menuStrip.Size = new System.Drawing.Size (708, 24);
			this.menuStrip.TabIndex = 7;
			this.menuStrip.Text = "menuStrip1";
			// 
			// printingToolStripMenuItem
			// 
			this.printingToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.pageSetupToolStripMenuItem,
				this.printPreviewToolStripMenuItem,
				this.printLabelToolStripMenuItem});
			this.printingToolStripMenuItem.Name = "printingToolStripMenuItem";
			this.printingToolStripMenuItem.Size = new System.Drawing.Size (61, 20);
			this.printingToolStripMenuItem.Text = "Printing";
			// 
			// pageSetupToolStripMenuItem
			// 
			this.pageSetupToolStripMenuItem.Name = "pageSetupToolStripMenuItem";
			this.pageSetupToolStripMenuItem.Size = new System.Drawing.Size (155, 22);
			this.pageSetupToolStripMenuItem.Text = "Page Setup";
			this.pageSetupToolStripMenuItem.Click += new System.EventHandler (this.pageSetupToolStripMenuItem_Click);
			// 
			// printPreviewToolStripMenuItem
			// 
			this.printPreviewToolStripMenuItem.Name = "printPreviewToolStripMenuItem";
			this.printPreviewToolStripMenuItem.Size = new System.Drawing.Size (155, 22);
			this.printPreviewToolStripMenuItem.Text = "Print Preview ...";
			this.printPreviewToolStripMenuItem.Click += new System.EventHandler (this.printPreviewToolStripMenuItem_Click);
			// 
			// printLabelToolStripMenuItem
			// 
			this.printLabelToolStripMenuItem.Name = "printLabelToolStripMenuItem";
			this.printLabelToolStripMenuItem.Size = new System.Drawing.Size (155, 22);
			this.printLabelToolStripMenuItem.Text = "Print Label ...";
			this.printLabelToolStripMenuItem.Click += new System.EventHandler (this.printLabel_Click);
			// 
			// savingToolStripMenuItem
			// 
			this.savingToolStripMenuItem.DropDownItems.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.saveResultsToolStripMenuItem,
				this.saveAsImageToolStripMenuItem,
				this.saveAsPDFToolStripMenuItem});
			this.savingToolStripMenuItem.Name = "savingToolStripMenuItem";
			this.savingToolStripMenuItem.Size = new System.Drawing.Size (54, 20);
			this.savingToolStripMenuItem.Text = "Saving";
			// 
			// saveResultsToolStripMenuItem
			// 
			this.saveResultsToolStripMenuItem.Name = "saveResultsToolStripMenuItem";
			this.saveResultsToolStripMenuItem.Size = new System.Drawing.Size (148, 22);
			this.saveResultsToolStripMenuItem.Text = "Save Results";
			this.saveResultsToolStripMenuItem.Click += new System.EventHandler (this.saveResults_Click);
			// 
			// saveAsImageToolStripMenuItem
			// 
			this.saveAsImageToolStripMenuItem.Name = "saveAsImageToolStripMenuItem";
			this.saveAsImageToolStripMenuItem.Size = new System.Drawing.Size (148, 22);
			this.saveAsImageToolStripMenuItem.Text = "Save as Image";
			this.saveAsImageToolStripMenuItem.Click += new System.EventHandler (this.saveImage_Click);
			// 
			// saveAsPDFToolStripMenuItem
			// 
			this.saveAsPDFToolStripMenuItem.Name = "saveAsPDFToolStripMenuItem";
			this.saveAsPDFToolStripMenuItem.Size = new System.Drawing.Size (148, 22);
			this.saveAsPDFToolStripMenuItem.Text = "Save as PDF";
			this.saveAsPDFToolStripMenuItem.Click += new System.EventHandler (this.saveToPdf_Click);
			// 
			// btnPrintLabel
			// 
			this.btnPrintLabel.Location = new System.Drawing.Point (298, 443);
			this.btnPrintLabel.Name = "btnPrintLabel";
			this.btnPrintLabel.Size = new System.Drawing.Size (100, 23);
			this.btnPrintLabel.TabIndex = 5;
			this.btnPrintLabel.Text = "Print Label ...";
			this.btnPrintLabel.UseVisualStyleBackColor = true;
			this.btnPrintLabel.Click += new System.EventHandler (this.printLabel_Click);
			// 
			// printDialog
			// 
			this.printDialog.Document = this.printDoc;
			this.printDialog.UseEXDialog = true;
			// 
			// printDoc
			// 
			this.printDoc.PrintPage += new System.Drawing.Printing.PrintPageEventHandler (this.printDoc_PrintPage);
			// 
			// printPreviewDialog
			// 
			this.printPreviewDialog.AutoScrollMargin = new System.Drawing.Size (0, 0);
			this.printPreviewDialog.AutoScrollMinSize = new System.Drawing.Size (0, 0);
			this.printPreviewDialog.ClientSize = new System.Drawing.Size (400, 300);
			this.printPreviewDialog.Document = this.printDoc;
			this.printPreviewDialog.Enabled = true;
			this.printPreviewDialog.Icon = ((System.Drawing.Icon) (resources.GetObject ("printPreviewDialog.Icon")));
			this.printPreviewDialog.Name = "printPreviewDialog1";
			this.printPreviewDialog.Visible = false;
			// 
			// pageSetupDialog
			// 
			this.pageSetupDialog.Document = this.printDoc;
			// 
			// lvLabels
			// 
			this.lvLabels.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lvLabels.Columns.AddRange (new System.Windows.Forms.ColumnHeader[] {
				this.clmSize,
				this.clmHeader,
				this.clmInfoColor});
			this.lvLabels.FullRowSelect = true;
			this.lvLabels.HideSelection = false;
			this.lvLabels.Location = new System.Drawing.Point (5, 19);
			this.lvLabels.MultiSelect = false;
			this.lvLabels.Name = "lvLabels";
			this.lvLabels.Size = new System.Drawing.Size (268, 159);
			this.lvLabels.TabIndex = 9;
			this.lvLabels.UseCompatibleStateImageBehavior = false;
			this.lvLabels.View = System.Windows.Forms.View.Details;
			this.lvLabels.ColumnClick += new System.Windows.Forms.ColumnClickEventHandler (this.lvLabels_ColumnClick);
			this.lvLabels.SelectedIndexChanged += new System.EventHandler (this.lvLabels_SelectedIndexChanged);
			// 
			// clmSize
			// 
			this.clmSize.Text = "Size";
			this.clmSize.Width = 61;
			// 
			// clmHeader
			// 
			this.clmHeader.Text = "Header";
			this.clmHeader.Width = 104;
			// 
			// clmInfoColor
			// 
			this.clmInfoColor.Text = "Info Color";
			this.clmInfoColor.Width = 58;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add (this.lstLanguage);
			this.groupBox1.Controls.Add (this.lvLabels);
			this.groupBox1.Location = new System.Drawing.Point (6, 95);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size (282, 248);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Label Layout and Language";
			// 
			// btnSaveResults
			// 
			this.btnSaveResults.Location = new System.Drawing.Point (157, 443);
			this.btnSaveResults.Name = "btnSaveResults";
			this.btnSaveResults.Size = new System.Drawing.Size (101, 23);
			this.btnSaveResults.TabIndex = 8;
			this.btnSaveResults.Text = "Save Results";
			this.btnSaveResults.UseVisualStyleBackColor = true;
			this.btnSaveResults.Click += new System.EventHandler (this.saveResults_Click);
			// 
			// saveResultsDialog
			// 
			this.saveResultsDialog.DefaultExt = "txt";
			this.saveResultsDialog.FileName = "results";
			this.saveResultsDialog.Filter = "Text file (*.txt)|*.txt";
			this.saveResultsDialog.OverwritePrompt = false;
			this.saveResultsDialog.Title = "Save Results In Plain Text Format";
			// 
			// frmLabelMaker
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size (708, 480);
			this.ControlBox = false;
			this.Controls.Add (this.btnSaveResults);
			this.Controls.Add (this.groupBox1);
			this.Controls.Add (this.btnPrintLabel);
			this.Controls.Add (this.grpDate);
			this.Controls.Add (this.grpLanguage);
			this.Controls.Add (this.btnSaveImage);
			this.Controls.Add (this.btnClose);
			this.Controls.Add (this.pictureBox);
			this.Controls.Add (this.btnToPdf);
			this.Controls.Add (this.menuStrip);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MainMenuStrip = this.menuStrip;
			this.Name = "frmLabelMaker";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Calculation Results, Label Preview & Printing";
			this.Load += new System.EventHandler (this.frmLabelMaker_Load);
			((System.ComponentModel.ISupportInitialize) (this.pictureBox)).EndInit ();
			this.grpLanguage.ResumeLayout (false);
			this.grpLanguage.PerformLayout ();
			this.grpDate.ResumeLayout (false);
			this.grpDate.PerformLayout ();
			this.menuStrip.ResumeLayout (false);
			this.menuStrip.PerformLayout ();
			this.groupBox1.ResumeLayout (false);
			this.ResumeLayout (false);
			this.PerformLayout ();
		}

		#endregion

		private System.Windows.Forms.Button btnToPdf;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.SaveFileDialog savePdfDialog;
		private System.Windows.Forms.Button btnSaveImage;
		private System.Windows.Forms.GroupBox grpLanguage;
		private System.Windows.Forms.SaveFileDialog saveImageDialog;
		private System.Windows.Forms.GroupBox grpDate;
		private System.Windows.Forms.TextBox txtCustomDate;
		private System.Windows.Forms.RadioButton rdoCustomDate;
		private System.Windows.Forms.RadioButton rdoCurrentDate;
		private System.Windows.Forms.MenuStrip menuStrip;
		private System.Windows.Forms.ToolStripMenuItem printingToolStripMenuItem;
		private System.Windows.Forms.Button btnPrintLabel;
		private System.Windows.Forms.ToolStripMenuItem pageSetupToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printPreviewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem printLabelToolStripMenuItem;
		private System.Windows.Forms.ListView lvLabels;
		private System.Windows.Forms.ColumnHeader clmSize;
		private System.Windows.Forms.ColumnHeader clmHeader;
		private System.Windows.Forms.ColumnHeader clmInfoColor;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtAddLineValue;
		private System.Windows.Forms.TextBox txtAddLineTitle;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ListBox lstLanguage;
		private System.Drawing.Printing.PrintDocument printDoc;
		private System.Windows.Forms.PrintDialog printDialog;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label lblArcDurationCutoff;
		private System.Windows.Forms.Label lblEvaluatedIE;
		private System.Windows.Forms.ToolStripMenuItem savingToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveResultsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsImageToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveAsPDFToolStripMenuItem;
		private System.Windows.Forms.Button btnSaveResults;
		private System.Windows.Forms.SaveFileDialog saveResultsDialog;
	}
}
