/*
 * Builds the DC arc-flash label dialog and its exports. On load it reads the Summary and the saved
 * or default settings, works out boundaries, energies and the hazard level, and stores them as
 * text on the Summary. It then restores the last choices from the caller's dictionary, fills the
 * style list and draws a preview bitmap. A change of row, language, text box or sort order redraws
 * the preview through CreateAndPreviewLabel, which keeps the bitmap in myImage for image saving
 * and printing. PDF export instead fills embedded form templates with the same values, and closing
 * writes the choices back to the dictionary and the page settings to the application settings.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using iTextSharp.text.pdf;

namespace AFA_V5
{
	public partial class frmLabelMaker: System.Windows.Forms.Form
	{
		#region Variables and Lists
		/// <summary>
		/// The Summary passed in. Load writes the boundaries, glove class and Label* strings into
		/// it, and every drawing, PDF and text export reads them back from here.
		/// </summary>
		private Summary ss;
		/// <summary>
		/// Display name of the label language. It is matched as text against the lstLanguage items
		/// and is what the terms array is loaded for.
		/// </summary>
		private string selectedLanguage;
		/// <summary>
		/// GetDisplayLabel text of the sticker last previewed. Rows are found again by this text
		/// rather than by index, so the choice survives a re-sort of stickersList.
		/// </summary>
		private string selectedLabelStyle;
		private string distUnits, energyUnits;
		private string _arcDurationString;
		/// <summary>
		/// arcDurationForCalcs is the Summary's arc duration clamped to arcDurationCutoffInSec.
		/// Every energy and boundary calculation below uses it, not the raw duration.
		/// </summary>
		private double incidentEnergyAtAfb, arcDurationCutoffInSec, arcDurationForCalcs, incidentEnergy, arcFlashBoundary;
		private bool isBoundaryEnergyEvaluated;
		/// <summary>
		/// Localised label phrases addressed by fixed position. The bitmap builders and CreatePDF
		/// use the same index for the same phrase, e.g. 31 or 18 for distance units and 40 or 41
		/// for energy units.
		/// </summary>
		private string[] terms;
		/// <summary>
		/// Bitmap in the preview now. Image saving and printing both draw from it, and each preview
		/// replaces it.
		/// </summary>
		private Bitmap myImage;
		
		/// <summary>
		/// Kept in the same order as the rows of lvLabels, so one index serves both.
		/// </summary>
		private List<Sticker> stickersList= null;
		private Dictionary<string, string> savedDataDict = new Dictionary<string, string> ();
		#endregion

		#region Constructor, Initialization, Creation of Dialog and Add Line of Data
		/// <summary>
		/// savedDataDict ends up holding the caller's dictionary object, so what btnClose_Click
		/// writes is seen by the caller after the dialog returns. Saved page settings, if any, go
		/// to both the page setup dialog and the print document so the two start alike.
		/// </summary>
		public frmLabelMaker(Summary s, ref Dictionary<string, string> infoDict)
		{
			InitializeComponent();
			this.ss = s;
			savedDataDict = infoDict;

			if ( Properties.Settings.Default.dcPageSettings != null ) {
				pageSetupDialog.PageSettings = printDoc.DefaultPageSettings = Properties.Settings.Default.dcPageSettings;
			}
		}

		/// <summary>
		/// The order matters: settings first, then the values stored on the Summary, then the
		/// restored controls, then the list and preview. Setting the text boxes, radios and list
		/// selection here raises their change handlers, but lvLabels has no rows until
		/// FillLabelsListView, so those handlers find no selected row and draw nothing. The last
		/// three calls build the first preview.
		/// </summary>
		private void frmLabelMaker_Load (object sender, EventArgs e)
		{
			// All five settings come from the saved config when it is valid, otherwise all five
			// come from the defaults.
			if (Config.IsValidConfigFile ())
			{
				distUnits = Config.GetSavedDistanceUnits ();
				energyUnits = Config.GetSavedEnergyUnits ();
				arcDurationCutoffInSec = Config.GetSavedArcDurationCutoff ();
				incidentEnergyAtAfb = Config.GetSavedEnergyValue ();
				isBoundaryEnergyEvaluated = Config.GetSavedIsEnergyEvaluated ();
			}
			else
			{
				distUnits = Config.GetDefaultDistanceUnits ();
				energyUnits = Config.GetDefaultEnergyUnits ();
				arcDurationCutoffInSec = Config.GetDefaultArcDurationCutoff ();
				incidentEnergyAtAfb = Config.GetDefaultEnergyValue ();
				isBoundaryEnergyEvaluated = Config.GetDefaultIsEnergyEvaluated ();
			}

			lblArcDurationCutoff.Text = arcDurationCutoffInSec.ToString () + " sec";

			// A boundary of 0 is stored as the text "Avoid Contact". The bitmap builders and
			// CreatePDF test for that exact text and print terms[17] instead of a distance.
			int limBound = Summary.GetLimitedBoundary (Summary.IsOpenEquipment (ss.EquipmentClass), ss.SystemVoltage, distUnits);
			int rBound = Summary.GetRestrictedBoundary (ss.SystemVoltage, distUnits);
			if (limBound == 0)
				ss.LimitedBoundary = "Avoid Contact";
			else
				ss.LimitedBoundary = limBound.ToString ();
			if (rBound == 0)
				ss.RestrictedBoundary = "Avoid Contact";
			else
				ss.RestrictedBoundary = rBound.ToString ();

			ss.GloveClass = Summary.GetGloveClass (ss.SystemVoltage);

			// Clamp example: a 3.2 s arc duration with a 2 s cut-off gives 2, while 0.8 s stays
			// 0.8.
			if (ss.ArcDuration <= arcDurationCutoffInSec)
				arcDurationForCalcs = ss.ArcDuration;
			else
				arcDurationForCalcs = arcDurationCutoffInSec;

			// The number of decimals follows the clamped duration: above 10 gives ">10", above 0.1
			// two decimals, otherwise three. For example, 0.05 s gives "0.050" and 0.5 s gives
			// "0.50". Only the text export uses this string.
			if (arcDurationForCalcs > 10.0)
				_arcDurationString = ">10";
			else if (arcDurationForCalcs > 0.1)
				_arcDurationString = ss.ArcDuration.ToString ("f2");
			else
				_arcDurationString = ss.ArcDuration.ToString ("f3");			

			double energyVal;
			// energyVal is the energy used at the arc flash boundary. It is either worked out from
			// the clamped duration or taken as the fixed configured value, and it feeds both the
			// hazard level and the boundary distance below.
			if (isBoundaryEnergyEvaluated)
			{
				energyVal =  Summary.GetEvaluatedBoundaryEnergy (arcDurationForCalcs, energyUnits);
				lblEvaluatedIE.Text = "evaluated at " + energyVal.ToString ("f1") + " " + energyUnits;
			}
			else
			{
				energyVal = incidentEnergyAtAfb;
				lblEvaluatedIE.Text = incidentEnergyAtAfb.ToString () + energyUnits;
			}
			// Label values are kept as formatted text: one decimal here, two for incident energy
			// and none for the boundary distance.
			ss.LabelBoundaryEnergy = energyVal.ToString ("f1");

			incidentEnergy = Summary.GetDCIncidentEnergy (distUnits, energyUnits, 
			                                              ss.AfromWilkinsMM, ss.KfromWilkins, ss.AvailShortCircuitCurrent, ss.SystemVoltage,
			                                              ss.ConductorGap, arcDurationForCalcs, ss.WorkingDistance);
			ss.LabelIncidentEnergy = incidentEnergy.ToString ("f2");

			// The drawing code treats level 5 as a special case and levels 0 to 4 as numbered PPE
			// levels.
			ss.LabelRiskCategory = Summary.GetHazardLevel (incidentEnergy, energyVal, energyUnits);

			arcFlashBoundary = Summary.GetDCArcFlashBoundary (distUnits, energyUnits, ss.AfromWilkinsMM, ss.KfromWilkins, ss.AvailShortCircuitCurrent, ss.SystemVoltage,ss.ConductorGap, arcDurationForCalcs, energyVal);
			ss.LabelArcFlashBoundary = arcFlashBoundary.ToString ("f0");

			// Each missing dictionary key falls back to a config default, or leaves the control as
			// the designer set it.
			if (savedDataDict.ContainsKey ("selectedLabelLanguage"))
				selectedLanguage = savedDataDict ["selectedLabelLanguage"];
			else
				selectedLanguage = Config.GetDefaultLabelLanguage ();

			if (savedDataDict.ContainsKey ("selectedLabelStyle"))
				selectedLabelStyle = savedDataDict ["selectedLabelStyle"];
			else
				selectedLabelStyle = Config.GetDefaultLabelStyle ();

			if (savedDataDict.ContainsKey ("extraLineTitle"))
				txtAddLineTitle.Text = savedDataDict ["extraLineTitle"];

			if (savedDataDict.ContainsKey ("extraLineValue"))
				txtAddLineValue.Text = savedDataDict ["extraLineValue"];

			// Checking the custom radio unchecks the current-date radio, whose handler writes
			// "Enter Date ..." into the box. The saved date is assigned after that, so it is the
			// one that stays.
			if (savedDataDict.ContainsKey ("customDateValue"))
			{
				rdoCustomDate.Checked = true;
				txtCustomDate.Text = savedDataDict ["customDateValue"];
			}
			else
			{
				rdoCurrentDate.Checked = true;
				txtCustomDate.Text = System.DateTime.Today.ToShortDateString ();
			}

			stickersList = Sticker.GetLabelList (selectedLanguage);

			// Assigning SelectedIndex raises lstLanguage_SelectedIndexChanged. A language that
			// matches no listed name falls back to the first item, English.
			bool langFound = false;
			for (int i = 0; i < lstLanguage.Items.Count; i++) {
				if (lstLanguage.Items [i].ToString () == selectedLanguage)
				{
					lstLanguage.SelectedIndex = i;
					langFound = true;
					break;
				}
			}

			if (!langFound)
			{
				lstLanguage.SelectedIndex = 0;
				selectedLanguage = "English";
			}

			// Loaded again directly, so terms matches selectedLanguage whether or not the
			// selection change raised an event.
			terms = Sticker.GetLabelTermsArray (selectedLanguage);
			FillLabelsListView ();
			SelectLabelInLabelListView ();
			CreateAndPreviewLabel ();
		}

		/// <summary>
		/// Row i of lvLabels always stands for stickersList[i]. The preview indexes the list by the
		/// list-view row, so the two must be rebuilt together after any reorder; PDF export and
		/// printing take the style previewed. A cell is left blank when it matches the row above
		/// in the same column, which groups rows only because equal values sit next to each other
		/// after sorting. Example: (6
		/// x 4 in., Danger, Red) followed by (6 x 4 in., Danger, Black) shows the second row as "",
		/// "", "Black".
		/// </summary>
		private void FillLabelsListView ()
		{
			// Clearing first restarts the row indexes at 0, keeping them aligned with
			// stickersList.
			lvLabels.Items.Clear ();

			// rowCount is the index of the row just added, used to attach its two sub-items.
			int rowCount = 0;
			// Starting from empty text makes the first row show all three values unless a value is
			// itself empty.
			string prevSizeString = "";
			string prevColorString = "";
			string prevTypeString = "";

			foreach (Sticker s in stickersList)
			{
				if (s.Size != prevSizeString)
				{
					lvLabels.Items.Add (s.Size);
					prevSizeString = s.Size;
				} else
					lvLabels.Items.Add ("");

				if (s.Type != prevTypeString)
				{
					lvLabels.Items [rowCount].SubItems.Add (s.Type);
					prevTypeString = s.Type;
				}
				else
					lvLabels.Items [rowCount].SubItems.Add ("");

				if (s.TextColor != prevColorString)
				{
					lvLabels.Items [rowCount].SubItems.Add (s.TextColor);
					prevColorString = s.TextColor;
				}
				else
					lvLabels.Items [rowCount].SubItems.Add ("");

				rowCount++;
			}
		}

		/// <summary>
		/// A row is matched by display label. If nothing matches, row 0 is selected, so the list
		/// must hold at least one row. With MultiSelect off, only one row stays selected.
		/// </summary>
		private void SelectLabelInLabelListView ()
		{
			bool found = false;
			for (int i = 0; i < stickersList.Count; i++) {
				if (stickersList [i].GetDisplayLabel () == selectedLabelStyle) {
					lvLabels.Items [i].Selected = true;
					found = true;
					break;
				}
			}

			if (!found)
				lvLabels.Items [0].Selected = true;

		}
		#endregion

		#region Label Creation and Preview

		/// <summary>
		/// Uses the first selected row's index straight into stickersList, which holds only while
		/// FillLabelsListView has kept the two aligned. With no row selected, nothing changes: the
		/// style and the shown image stay as they were.
		/// </summary>
		private void CreateAndPreviewLabel ()
		{
			for (int i = 0; i < lvLabels.Items.Count; i++) {
				if (lvLabels.Items [i].Selected) {

					selectedLabelStyle = stickersList [i].GetDisplayLabel ();

					// When a builder returns null, myImage becomes null but the old bitmap is not
					// disposed, because the picture box still shows it.
					Bitmap shownImage = myImage;
					// Only the exact size text "6 x 4 in." gets the 6 x 4 layout; any other size
					// previews with the 4.5 layout.
					if (stickersList [i].Size == "6 x 4 in.")
						myImage = CreateAndPreview6x4Label (selectedLanguage, stickersList [i].Type, stickersList [i].TextColor);
					else
						myImage = CreateAndPreview4x4Label (selectedLanguage, stickersList [i].Type, stickersList [i].TextColor);
					// The new bitmap has taken the place of the one shown before.
					if (myImage != null && shownImage != null)
						shownImage.Dispose ();

					break;
				}
			}
		}

		/// <summary>
		/// Draws the 6 x 4 label onto its template bitmap in template pixels. Values go at x=20 and
		/// captions at x=290, in rows 40 px apart from y=330. The method sets the picture box
		/// itself and returns the bitmap, or shows a message and returns null when the template
		/// resource is missing.
		/// </summary>
		private Bitmap CreateAndPreview6x4Label (string language, string labelType, string infoColor)
		{
			string headerTerm;
			Brush valueBrush;
			// Only the text "Red" gives red values; any other colour text draws them in black.
			if (infoColor == "Red")
				valueBrush = Brushes.Red;
			else
				valueBrush = Brushes.Black;

			string workingDistanceUnits;
			if (distUnits == "mm")
				workingDistanceUnits = terms [31];
			else
				workingDistanceUnits = terms [18];

			string energyLevelUnits;
			if (energyUnits == "cal/cm^2")
				energyLevelUnits = terms [40];
			else
				energyLevelUnits = terms [41];

			Assembly assembly = Assembly.GetExecutingAssembly ();
			Stream myStream;
			// The type picks the template and the header. Warning and Danger have their own
			// template and phrase, Blank uses the all-blank template with no header, and any other
			// type uses the blank template with terms[0].
			if (labelType == "Warning (Orange)") {
				myStream = assembly.GetManifestResourceStream ("AFA_V5.6x4-ASFH-Warning.jpg");
				headerTerm = terms [0];
			} else if (labelType == "Danger") {
				myStream = assembly.GetManifestResourceStream ("AFA_V5.6x4-ASFH-Danger.jpg");
				headerTerm = terms [1];
			} else if (labelType == "Blank") {
				myStream = assembly.GetManifestResourceStream ("AFA_V5.6x4-ASFH-AllBlank.jpg");
				headerTerm = "";
			} else {
				myStream = assembly.GetManifestResourceStream ("AFA_V5.6x4-ASFH-Blank.jpg");
				headerTerm = terms [0];
			}
			if (myStream != null) {
				Bitmap myBitmap = new Bitmap (myStream);
				Graphics g = Graphics.FromImage (myBitmap);
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.CompositingQuality = CompositingQuality.HighQuality;
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;

				Font labelFont = new System.Drawing.Font ("Arial", 32);

				// Danger draws its header, and later its bottom rows, in white; every other type
				// uses black.
				if (labelType == "Danger")
					g.DrawString (headerTerm, new Font ("Arial", 120, FontStyle.Bold), Brushes.White, new PointF (270.0f, 30.0f));
				else
					g.DrawString (headerTerm, new Font ("Arial", 120, FontStyle.Bold), Brushes.Black, new PointF (270.0f, 30.0f));

				StringFormat sf = new StringFormat ();
				sf.Alignment = StringAlignment.Center;

				// Both heading lines are centred in a 1200-wide rectangle that starts at x=20.
				g.DrawString (terms [2], new Font ("Arial", 36, FontStyle.Bold), Brushes.Black, new RectangleF (20.0f, 225.0f, 1200f, 265f), sf);
				g.DrawString (terms [3], new Font ("Arial", 40, FontStyle.Bold), Brushes.Black, new RectangleF (20.0f, 266.0f, 1200f, 312f), sf);

				g.DrawString (ss.LabelArcFlashBoundary + " " + workingDistanceUnits, labelFont, valueBrush, new PointF (20.0f, 330.0f));
				g.DrawString (terms [21], labelFont, Brushes.Black, new PointF (290.0f, 330.0f));

				g.DrawString (ss.WorkingDistance.ToString ("f0") + " " + workingDistanceUnits, labelFont, valueBrush, new PointF (20.0f, 370.0f));
				g.DrawString (terms [19], labelFont, Brushes.Black, new PointF (290.0f, 370.0f));

				g.DrawString (ss.LabelIncidentEnergy + " " + energyLevelUnits, labelFont, valueBrush, new PointF (20.0f, 410.0f));
				g.DrawString (terms [23], labelFont, Brushes.Black, new PointF (290.0f, 410.0f));

				// Level 5 prints terms[42] in place of a number. Other levels print terms[44]
				// followed by the level, e.g. level 2 gives terms[44] + " 2".
				if (ss.LabelRiskCategory == 5)
					g.DrawString (terms [42], labelFont, valueBrush, new PointF (20.0f, 450.0f));
				else
					g.DrawString (terms [44] + " " + ss.LabelRiskCategory, labelFont, valueBrush, new PointF (20.0f, 450.0f));
				g.DrawString (terms [43], labelFont, Brushes.Black, new PointF (290.0f, 450.0f));

				string protectionString;
				// Levels 0 to 4 map to terms[25] to terms[29]; any other value, 5 included, takes
				// terms[30].
				if (ss.LabelRiskCategory == 0)
					protectionString = terms [25];
				else if (ss.LabelRiskCategory == 1)
					protectionString = terms [26];
				else if (ss.LabelRiskCategory == 2)
					protectionString = terms [27];
				else if (ss.LabelRiskCategory == 3)
					protectionString = terms [28];
				else if (ss.LabelRiskCategory == 4)
					protectionString = terms [29];
				else
					protectionString = terms [30];

				// Measured with a 910 px wrap width, so the rectangle's height grows with the
				// number of wrapped lines and the text drawn into it wraps the same way.
				SizeF sizeCPP = g.MeasureString (protectionString, new Font ("Arial", 24), 910);
				RectangleF mrecCPP = new RectangleF (290.0f, 490.0f, sizeCPP.Width, sizeCPP.Height);
				g.DrawString (protectionString, new Font ("Arial", 24), Brushes.Black, mrecCPP);

				g.DrawString (ss.SystemVoltage + " " + terms [38], labelFont, valueBrush, new PointF (20.0f, 585.0f));
				g.DrawString (terms [24], labelFont, Brushes.Black, new PointF (290.0f, 585.0f));

				if (ss.LimitedBoundary == "Avoid Contact")
					g.DrawString (terms [17], labelFont, valueBrush, new PointF (20.0f, 625.0f));
				else
					g.DrawString (ss.LimitedBoundary + " " + workingDistanceUnits, labelFont, valueBrush, new PointF (20.0f, 625.0f));
				g.DrawString (terms [12], labelFont, Brushes.Black, new PointF (290.0f, 625.0f));

				if (ss.RestrictedBoundary == "Avoid Contact")
					g.DrawString (terms [17], labelFont, valueBrush, new PointF (20.0f, 665.0f));
				else
					g.DrawString (ss.RestrictedBoundary + " " + workingDistanceUnits, labelFont, valueBrush, new PointF (20.0f, 665.0f));
				g.DrawString (terms [13], labelFont, Brushes.Black, new PointF (290.0f, 665.0f));

				Brush bottomTextBrushes;
				if (labelType == "Danger")
					bottomTextBrushes = Brushes.White;
				else
					bottomTextBrushes = Brushes.Black;

				// Equipment name, date and the extra line share the bottom rows. The date sits at
				// x=1030 on the name's row, and the extra line's value comes before its title.
				g.DrawString (ss.EquipmentName, labelFont, bottomTextBrushes, new PointF (20.0f, 715.0f));
				g.DrawString (terms [15], labelFont, bottomTextBrushes, new PointF (290.0f, 715.0f));
				g.DrawString (txtCustomDate.Text, labelFont, bottomTextBrushes, new PointF (1030.0f, 715.0f));
				g.DrawString (txtAddLineValue.Text, labelFont, bottomTextBrushes, new PointF (20.0f, 755.0f));
				g.DrawString (txtAddLineTitle.Text, labelFont, bottomTextBrushes, new PointF (290.0f, 755.0f));

				// Only the Graphics and the shared font are released here; the bitmap goes back to
				// the caller.
				g.Dispose ();
				labelFont.Dispose ();
				pictureBox.Image = myBitmap;
				return myBitmap;
			} else {
				MessageBox.Show ("Embedded Resource was not loaded", "Problem");
				return null;
			}
		}

		/// <summary>
		/// Draws the 4.5 x 4.5 label. Captions sit in one column at x=20 and values at x=550, in
		/// rows 50 px apart from y=310, with no wrapped protection text. It follows the same rules
		/// as the 6 x 4 builder for the picture box, the returned bitmap and a missing resource.
		/// </summary>
		private Bitmap CreateAndPreview4x4Label (string language, string labelType, string infoColor)
		{
			Assembly assembly = Assembly.GetExecutingAssembly ();
			Stream myStream;
			Brush valueBrush;
			if (infoColor == "Red")
				valueBrush = Brushes.Red;
			else
				valueBrush = Brushes.Black;
			
			string workingDistanceUnits;
			if ( distUnits == "mm" )
				workingDistanceUnits = terms [31];
			else
				workingDistanceUnits = terms [18];

			string energyLevelUnits;
			if ( energyUnits == "cal/cm^2" )
				energyLevelUnits = terms [40];
			else
				energyLevelUnits = terms [41];

			string workingCategoryString, headerTerm;
			if ( ss.EquipmentClass == "Switchgear")
				workingCategoryString = terms [32];
			else if ( ss.EquipmentClass == "MCC and Panels")
				workingCategoryString = terms [33];
			else if ( ss.EquipmentClass == "Open Air")
				workingCategoryString = terms [34];
			else
				workingCategoryString = terms [35];

			// Any type other than Warning or Danger, Blank included, uses the blank template with
			// terms[0] as the header.
			if (labelType == "Warning (Orange)") {
				myStream = assembly.GetManifestResourceStream ("AFA_V5.45x45-ASFH-Warning.jpg");
				headerTerm = terms [0];
			} else if (labelType == "Danger") {
				myStream = assembly.GetManifestResourceStream ("AFA_V5.45x45-ASFH-Danger.jpg");
				headerTerm = terms [1];
			} else {
				myStream = assembly.GetManifestResourceStream ("AFA_V5.45x45-ASFH-Blank.jpg");
				headerTerm = terms [0];
			}

			if (myStream != null) {
				Bitmap myBitmap = new Bitmap (myStream);
				Graphics g = Graphics.FromImage (myBitmap);
				g.SmoothingMode = SmoothingMode.AntiAlias;
				g.CompositingQuality = CompositingQuality.HighQuality;
				g.InterpolationMode = InterpolationMode.HighQualityBicubic;

				Font labelFont = new System.Drawing.Font ("Arial", 28);

				if (labelType == "Danger")
					g.DrawString (headerTerm, new Font ("Arial", 80, FontStyle.Bold), Brushes.White, new PointF (256f, 48f));
				else
					g.DrawString (headerTerm, new Font ("Arial", 80, FontStyle.Bold), Brushes.Black, new PointF (256f, 48f));
				
				StringFormat sf = new StringFormat ();
				sf.Alignment = StringAlignment.Center;

				g.DrawString (terms [2], new Font ("Arial", 32, FontStyle.Bold), Brushes.Black, new RectangleF (22.0f, 215.0f, 850f, 255f), sf);
				g.DrawString (terms [3], new Font ("Arial", 28, FontStyle.Bold), Brushes.Black, new RectangleF (22.0f, 260.0f, 850f, 305f), sf);

				g.DrawString (terms [6], labelFont, Brushes.Black, new PointF (20.0f, 310.0f));
				g.DrawString (terms [7], labelFont, Brushes.Black, new PointF (20.0f, 360.0f));
				g.DrawString (terms [8], labelFont, Brushes.Black, new PointF (20.0f, 410.0f));
				g.DrawString (terms [9], labelFont, Brushes.Black, new PointF (20.0f, 460.0f));
				g.DrawString (terms [10], labelFont, Brushes.Black, new PointF (20.0f, 510.0f));
				g.DrawString (terms [11], labelFont, Brushes.Black, new PointF (20.0f, 560.0f));

				g.DrawString (terms [5], labelFont, Brushes.Black, new PointF (20.0f, 610.0f));
				g.DrawString (terms [12], labelFont, Brushes.Black, new PointF (20.0f, 660.0f));
				g.DrawString (terms [13], labelFont, Brushes.Black, new PointF (20.0f, 710.0f));

				Brush bottomTextBrushes;
				if ( labelType == "Danger")
					bottomTextBrushes = Brushes.White;
				else
					bottomTextBrushes = Brushes.Black;
				g.DrawString (terms [15], labelFont, bottomTextBrushes, new PointF (20.0f, 765.0f));

				g.DrawString (txtAddLineTitle.Text, labelFont, bottomTextBrushes, new PointF (20.0f, 800.0f));
				g.DrawString (txtCustomDate.Text, labelFont, bottomTextBrushes, new PointF (380.0f, 830.0f));

				// The fault current and terms[39] are joined with no space between them.
				g.DrawString (ss.AvailShortCircuitCurrent + terms [39], labelFont, valueBrush, new PointF (550.0f, 310.0f));
				g.DrawString (ss.WorkingDistance.ToString ("f0") + " " + workingDistanceUnits, labelFont, valueBrush, new PointF (550.0f, 360.0f));
				g.DrawString (ss.LabelIncidentEnergy + " " + energyLevelUnits, labelFont, valueBrush, new PointF (550.0f, 410.0f));
				g.DrawString (ss.LabelArcFlashBoundary + " " + workingDistanceUnits, labelFont, valueBrush, new PointF (550.0f, 460.0f));
				g.DrawString (ss.LabelBoundaryEnergy + " " + energyLevelUnits, labelFont, valueBrush, new PointF (550.0f, 510.0f));
				// Level 5 prints terms[42]; other levels print the bare number, without the
				// terms[44] prefix used on the 6 x 4 label.
				if ( ss.LabelRiskCategory == 5)
					g.DrawString (terms [42], labelFont, valueBrush, new PointF (550.0f, 560.0f));
				else
					g.DrawString (ss.LabelRiskCategory.ToString (), labelFont, valueBrush, new PointF (550.0f, 560.0f));
				g.DrawString (ss.SystemVoltage.ToString () + " " + terms [38], labelFont, valueBrush, new PointF (550.0f, 610.0f));
				if (ss.LimitedBoundary == "Avoid Contact")
					g.DrawString (terms [17], labelFont, valueBrush, new PointF (550.0f, 660.0f));
				else
					g.DrawString (ss.LimitedBoundary + " " + workingDistanceUnits, labelFont, valueBrush, new PointF (550.0f, 660.0f));
				if (ss.RestrictedBoundary == "Avoid Contact")
					g.DrawString (terms [17], labelFont, valueBrush, new PointF (550.0f, 710.0f));
				else
					g.DrawString (ss.RestrictedBoundary + " " + workingDistanceUnits, labelFont, valueBrush, new PointF (550.0f, 710.0f));
				g.DrawString (ss.EquipmentName, labelFont, bottomTextBrushes, new PointF (550.0f, 765.0f));
				g.DrawString (txtAddLineValue.Text, labelFont, bottomTextBrushes, new PointF (550.0f, 800.0f));

				g.Dispose ();
				labelFont.Dispose ();
				pictureBox.Image = myBitmap;
				return myBitmap;
			} else {
				MessageBox.Show("Embedded Resource was not loaded", "Problem");
				return null;
			}
		}

		/// <summary>
		/// Fills a fillable PDF template with the same values the preview shows and writes it to
		/// filePath. The template depends on size, type and colour: "Red" takes the base template
		/// and any other colour the "-Black" variant. The bitmap is not used here, so text
		/// placement comes from the template's fields.
		/// </summary>
		private void CreatePDF (string language, string labelType, string labelSize, string infoColor, string filePath)
		{
			string headerTerm, workingDistanceUnits, workingCategoryString;
			if (distUnits == "mm")
				workingDistanceUnits = terms [31];
			else
				workingDistanceUnits = terms [18];
			string energyLevelUnits;
			if (energyUnits == "cal/cm^2")
				energyLevelUnits = terms [40];
			else
				energyLevelUnits = terms [41];

			if (ss.EquipmentClass == "Switchgear")
				workingCategoryString = terms [32];
			else if (ss.EquipmentClass == "MCC and Panels")
				workingCategoryString = terms [33];
			else if ( ss.EquipmentClass == "Open Air") 
				workingCategoryString = terms [34];
			else
				workingCategoryString = terms [35];
			
			Assembly assembly = Assembly.GetExecutingAssembly ();
			Stream myStream;

			// Only the exact text "4.5x4.5in." takes this branch; every other size, "6 x 4 in."
			// included, goes to the 6 x 4 templates.
			if (labelSize == "4.5x4.5in.") {
				if (labelType == "Warning (Orange)") {
					if (infoColor == "Red")
						myStream = assembly.GetManifestResourceStream ("AFA_V5.45x45-AFSH-Warning.pdf");
					else
						myStream = assembly.GetManifestResourceStream ("AFA_V5.45x45-AFSH-Warning-Black.pdf");
					headerTerm = terms [0];
				} else if (labelType == "Danger") {
					if (infoColor == "Red")
						myStream = assembly.GetManifestResourceStream ("AFA_V5.45x45-AFSH-Danger.pdf");
					else
						myStream = assembly.GetManifestResourceStream ("AFA_V5.45x45-AFSH-Danger-Black.pdf");
					headerTerm = terms [1];			
				} else {
					if (infoColor == "Red")
						myStream = assembly.GetManifestResourceStream ("AFA_V5.45x45-AFSH-Blank.pdf");
					else
						myStream = assembly.GetManifestResourceStream ("AFA_V5.45x45-AFSH-Blank-Black.pdf");
					headerTerm = terms [0];
				}

				if ( myStream != null )
				{
					// The file is opened, closed and reopened with Truncate, so an existing file
					// is cut to zero length before the new PDF is written into it.
					FileStream os = new FileStream (filePath, FileMode.OpenOrCreate, FileAccess.Write);
					os.Close ();
					os = new FileStream (filePath, FileMode.Truncate, FileAccess.Write);

					// creating an iTextSharp.text.pdf.PdfReader instance
					PdfReader reader = new PdfReader (myStream);
					// create an iTextSharp.text.pdf.PdfStamper instance
					PdfStamper stamper = new PdfStamper (reader, os);
					// Flattening happens when the stamper closes, turning the filled fields into
					// fixed page content, so fields can still be set after this line.
					stamper.FormFlattening = true;

					// create an iTextSharp.text.pdf.AcroFields instance of the output fillable form
					AcroFields af = stamper.AcroFields;
					
#region Adding Fonts for Russian and Ukrainian Characters
					// The font comes from the Fonts folder beside the system folder; for example,
					// C:\Windows\System32 gives C:\Windows\Fonts\ARIALUNI.TTF. The stamper uses a
					// substitution font for characters the field font lacks. If loading fails, the
					// error is shown and the fields are still filled using the template's own
					// fonts.
					try {
						DirectoryInfo info = System.IO.Directory.GetParent (System.Environment.GetFolderPath (System.Environment.SpecialFolder.System));
						string fontsPath = System.IO.Path.Combine (info.FullName, @"Fonts");
						string fontPath1 = Path.Combine (fontsPath, @"ARIALUNI.TTF");
						BaseFont baseFont1 = BaseFont.CreateFont (fontPath1, BaseFont.IDENTITY_H, true);
						af.AddSubstitutionFont (baseFont1);
					} catch (Exception exception)
					{
						MessageBox.Show (exception.Message + "\n\n" + exception.GetType ().ToString () + "\n" + exception.StackTrace, "Font Exception");
					}
#endregion

					
					// In this template, field names ending in 1 take caption phrases and the same
					// names without the 1 take values.
					af.SetField ("labelHeader", headerTerm);
					af.SetField ("line1", terms [2]);
					af.SetField ("line2", terms [3]);
					af.SetField ("faultCurrent1", terms [6]);
					af.SetField ("workingDistance1", terms [7]);
					af.SetField ("incidentEnergy1", terms [8]);
					af.SetField ("arcFlashBoundary1", terms [9]);
					af.SetField ("boundaryEnergy1", terms [10]);
					af.SetField ("riskCategory1", terms [11]);

					af.SetField ("shockHazard1", terms [5]);
					af.SetField ("limitedBoundary1", terms [12]);
					af.SetField ("restrictedBoundary1", terms [13]);

					af.SetField ("equipmentName1", terms [15]);
					af.SetField ("addLineTitle", txtAddLineTitle.Text);
					af.SetField ("addLineValue", txtAddLineValue.Text);
					af.SetField ("dateCreated", txtCustomDate.Text);

					if (distUnits == "mm")
						workingDistanceUnits = terms [31];
					else
						workingDistanceUnits = terms [18];

					if (energyUnits == "cal/cm^2")
						energyLevelUnits = terms [40];
					else
						energyLevelUnits = terms [41];

					af.SetField ("faultCurrent", ss.AvailShortCircuitCurrent + terms [39]);					
					af.SetField ("workingDistance", ss.WorkingDistance.ToString ("f0") + " " + workingDistanceUnits);				
					af.SetField ("incidentEnergy", ss.LabelIncidentEnergy + " " + energyLevelUnits);
					af.SetField ("arcFlashBoundary", ss.LabelArcFlashBoundary + " " + workingDistanceUnits);				
					af.SetField ("boundaryEnergy", ss.LabelBoundaryEnergy + " " + energyLevelUnits);

					// Same level-5 rule as the 4.5 preview: terms[42] in place of the number.
					if (ss.LabelRiskCategory == 5)
						af.SetField ("riskCategory", terms [42]);
					else
						af.SetField ("riskCategory", ss.LabelRiskCategory.ToString ());
					
					af.SetField ("shockHazard", ss.SystemVoltage + " " + terms [38]);
					if (ss.LimitedBoundary == "Avoid Contact")
						af.SetField ("limitedBoundary", terms [17]);
					else
						af.SetField ("limitedBoundary", ss.LimitedBoundary + " " + workingDistanceUnits);
					if (ss.RestrictedBoundary == "Avoid Contact")
						af.SetField ("restrictedBoundary", terms [17]);
					else
						af.SetField ("restrictedBoundary", ss.RestrictedBoundary + " " + workingDistanceUnits);

					af.SetField ("equipmentName", ss.EquipmentName);
					// Closing the stamper writes the finished PDF to the output stream; the
					// template stream and the file are closed after it.
					stamper.Close ();
					myStream.Close ();
					os.Close ();
				}
				else
					MessageBox.Show ("Embedded Resource was not loaded", "Problem");
				
			} else {
				// Type selection mirrors the 6 x 4 preview: Blank has no header, and unnamed types
				// use the blank template with terms[0].
				if ( labelType == "Warning (Orange)")
				{
					if ( infoColor == "Red")
						myStream = assembly.GetManifestResourceStream("AFA_V5.6x4-AFSH-Warning.pdf");
					else
						myStream = assembly.GetManifestResourceStream("AFA_V5.6x4-AFSH-Warning-Black.pdf");
					headerTerm = terms [0];
				}
				else if ( labelType == "Blank")
				{
					if ( infoColor == "Red")
						myStream = assembly.GetManifestResourceStream("AFA_V5.6x4-AFSH-AllBlank.pdf");
					else
						myStream = assembly.GetManifestResourceStream("AFA_V5.6x4-AFSH-AllBlank-Black.pdf");
					headerTerm = "";
				}
				else if ( labelType == "Danger")
				{
					if ( infoColor == "Red")
						myStream = assembly.GetManifestResourceStream("AFA_V5.6x4-AFSH-Danger.pdf");
					else
						myStream = assembly.GetManifestResourceStream("AFA_V5.6x4-AFSH-Danger-Black.pdf");
					headerTerm = terms [1];
				}
				else
				{
					if ( infoColor == "Red")
						myStream = assembly.GetManifestResourceStream("AFA_V5.6x4-AFSH-Blank.pdf");
					else
						myStream = assembly.GetManifestResourceStream("AFA_V5.6x4-AFSH-Blank-Black.pdf");
					headerTerm = terms [0];
				}

				if ( myStream != null )
				{
					// FileMode.Create empties an existing file, so no separate truncating step is
					// needed here.
					FileStream os = new FileStream (filePath, FileMode.Create, FileAccess.Write);

					// creating an iTextSharp.text.pdf.PdfReader instance
					PdfReader reader = new PdfReader (myStream);
					// create an iTextSharp.text.pdf.PdfStamper instance
					PdfStamper stamper = new PdfStamper (reader, os);
					stamper.FormFlattening = true;
					// create an iTextSharp.text.pdf.AcroFields instance of the output fillable form
					AcroFields af = stamper.AcroFields;

#region Adding Fonts for Russian and Ukrainian Characters
					try {
						DirectoryInfo info = System.IO.Directory.GetParent (System.Environment.GetFolderPath (System.Environment.SpecialFolder.System));
						string fontsPath = System.IO.Path.Combine (info.FullName, @"Fonts");
						string fontPath1 = Path.Combine (fontsPath, @"ARIALUNI.TTF");
						BaseFont baseFont1 = BaseFont.CreateFont (fontPath1, BaseFont.IDENTITY_H, true);
						af.AddSubstitutionFont (baseFont1);
					} catch (Exception exception)
					{
						MessageBox.Show (exception.Message + "\n\n" + exception.GetType ().ToString () + "\n" + exception.StackTrace, "Font Exception");
					}
#endregion

					if (distUnits == "mm")
						workingDistanceUnits = terms [31];
					else
						workingDistanceUnits = terms [18];

					if (energyUnits == "cal/cm^2")
						energyLevelUnits = terms [40];
					else
						energyLevelUnits = terms [41];

					// In the 6 x 4 template, right fields take captions, left fields take values,
					// and bottom fields take the name, the extra line and the date, mirroring the
					// preview's columns.
					af.SetField ("top1", headerTerm);				
					af.SetField ("line1", terms [2]);
					af.SetField ("line2", terms [3]);
					af.SetField ("right1", terms [21]);
					af.SetField ("right1-1", terms [19]);
					af.SetField ("right2", terms [23]);
					af.SetField ("right3", terms [43]);
					
					// Same 0 to 4 mapping as the preview; any other level takes terms[30].
					if (ss.LabelRiskCategory == 0)
						af.SetField ("right3-1", terms [25]);
					else if (ss.LabelRiskCategory == 1)
						af.SetField ("right3-1", terms [26]);
					else if (ss.LabelRiskCategory == 2)
						af.SetField ("right3-1", terms [27]);
					else if (ss.LabelRiskCategory == 3)
						af.SetField ("right3-1", terms [28]);
					else if (ss.LabelRiskCategory == 4)
						af.SetField ("right3-1", terms [29]);
					else
						af.SetField ("right3-1", terms [30]);

					af.SetField ("right4", terms [24]);
					af.SetField ("right5", terms [12]);
					af.SetField ("right6", terms [13]);
					// right7 gets terms[14], a phrase the bitmap preview does not draw.
					af.SetField ("right7", terms [14]);
					af.SetField ("bottom1", terms [15]);
					af.SetField ("bottom3", txtAddLineTitle.Text);
					af.SetField ("bottom3a", txtAddLineValue.Text);

					af.SetField ("left1", ss.LabelArcFlashBoundary + " " + workingDistanceUnits);
					af.SetField ("left1-1", ss.WorkingDistance.ToString ("f0") + " " + workingDistanceUnits);
					af.SetField ("left2", ss.LabelIncidentEnergy + " " + energyLevelUnits);
					
					if (ss.LabelRiskCategory == 5)
						af.SetField ("left3", terms [42]);
					else
						af.SetField ("left3", terms [44] + " " + ss.LabelRiskCategory);
					
					af.SetField ("left4", ss.SystemVoltage + " " + terms [38]); 

					if (ss.LimitedBoundary == "Avoid Contact")
						af.SetField ("left5", terms [17]);
					else
						af.SetField ("left5", ss.LimitedBoundary + " " + workingDistanceUnits);

					if (ss.RestrictedBoundary == "Avoid Contact")
						af.SetField ("left6", terms [17]);
					else
						af.SetField ("left6", ss.RestrictedBoundary + " " + workingDistanceUnits);				
					af.SetField ("bottom2", ss.EquipmentName);
					af.SetField ("bottom4", txtCustomDate.Text);

					stamper.Close ();
					myStream.Close ();
					os.Close ();
				} else
					MessageBox.Show ("Embedded Resource was not loaded", "Problem");
			}
		}

		#endregion
		
		#region Events Fired on Labels 

		/// <summary>
		/// Saves the current preview bitmap. The format comes from the file extension regardless of
		/// case, so "Label.PNG" is saved as PNG. The dialog proposes the equipment name, and any
		/// exception is shown in a message box.
		/// </summary>
		private void saveImage_Click (object sender, EventArgs e)
		{
			try {
				saveImageDialog.FileName = ss.EquipmentName;
				
				if ( saveImageDialog.ShowDialog () == DialogResult.OK )
				{
					if (saveImageDialog.FileName != "") {
						// Made in memory first, so a failed or refused save leaves the file as it was.
						MemoryStream os = new MemoryStream ();

						switch (Path.GetExtension (saveImageDialog.FileName).ToLower ()) {
						case ".bmp":
							myImage.Save (os, ImageFormat.Bmp);
							break;
						case ".gif":
							myImage.Save (os, ImageFormat.Gif);
							break;
						case ".jpg":
							myImage.Save (os, ImageFormat.Jpeg);
							break;
						case ".png":
							myImage.Save (os, ImageFormat.Png);
							break;
						case ".tif":
							myImage.Save (os, ImageFormat.Tiff);
							break;
						// An unknown extension leaves the memory stream empty, so the length check
						// below writes nothing and any existing file stays as it was.
						default:
							MessageBox.Show ("Could not save the image in " + Path.GetExtension (saveImageDialog.FileName).ToLower () + " file format", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
							break;
						}

						if (os.Length > 0)
							File.WriteAllBytes (saveImageDialog.FileName, os.ToArray ());
						os.Close ();
					}
				}				
			} catch (Exception exception)
			{
				MessageBox.Show (exception.Message + "\n\n" + exception.GetType ().ToString () + "\n" + exception.StackTrace, "Exception");
			}
		}
		
		/// <summary>
		/// Only the current-date radio has this handler. Both radios sit in grpDate, so picking
		/// either one changes its Checked state and calls this. Custom unlocks the box and puts a
		/// prompt in it, which shows on the label until replaced; current locks the box to today's
		/// short date. Each text change redraws the preview.
		/// </summary>
		private void rdoCurrentDate_CheckedChanged (object sender, EventArgs e)
		{
			if (!rdoCurrentDate.Checked)
			{
				txtCustomDate.ReadOnly = false;
				txtCustomDate.Text = "Enter Date ...";
			}
			else
			{
				txtCustomDate.ReadOnly = true;
				txtCustomDate.Text = System.DateTime.Today.ToShortDateString ();
			}
		}

		/// <summary>
		/// The PDF uses the language, type, size and colour of the style last previewed.
		/// </summary>
		private void saveToPdf_Click (object sender, EventArgs e)
		{
			savePdfDialog.FileName = ss.EquipmentName;			
			// The style previewed last, which stays when the row selection is cleared.
			int selectedIndex = stickersList.FindIndex (delegate (Sticker s) { return s.GetDisplayLabel () == selectedLabelStyle; });

			if (savePdfDialog.ShowDialog () == DialogResult.OK) {
				if (savePdfDialog.FileName != "")
					CreatePDF (selectedLanguage, stickersList [selectedIndex].Type, stickersList [selectedIndex].Size, stickersList [selectedIndex].TextColor, savePdfDialog.FileName);
			}
		}

		private void lvLabels_SelectedIndexChanged (object sender, EventArgs e)
		{
			CreateAndPreviewLabel ();
		}

		/// <summary>
		/// Column 0 sorts by size, then type, then colour; column 1 by type, size, colour; any
		/// other column by colour, size, type. For example, sorting by header puts Blank rows
		/// before Danger rows before Warning (Orange) rows. Afterwards the rows are rebuilt to
		/// match the new order, the previewed style is found again by display label, and the
		/// preview is redrawn.
		/// </summary>
		private void lvLabels_ColumnClick (object sender, ColumnClickEventArgs e)
		{
			switch (e.Column.ToString ())
			{
				case "0":
					stickersList.Sort(delegate (Sticker d1, Sticker d2) {
						return d1.Size.CompareTo(d2.Size) == 0 ? d1.Type.CompareTo(d2.Type) == 0 ? d1.TextColor.CompareTo(d2.TextColor) : d1.Type.CompareTo(d2.Type) : d1.Size.CompareTo(d2.Size);
					});
					break;
				case "1":
					stickersList.Sort(delegate (Sticker d1, Sticker d2) {
						return d1.Type.CompareTo(d2.Type) == 0 ? d1.Size.CompareTo(d2.Size) == 0 ? d1.TextColor.CompareTo(d2.TextColor) : d1.Size.CompareTo(d2.Size) : d1.Type.CompareTo(d2.Type);
					});
					break;
				default:
					stickersList.Sort (delegate (Sticker d1, Sticker d2) {
						return d1.TextColor.CompareTo (d2.TextColor) == 0 ? d1.Size.CompareTo (d2.Size) == 0 ? d1.Type.CompareTo (d2.Type) : d1.Size.CompareTo (d2.Size) : d1.TextColor.CompareTo (d2.TextColor);
					});				
					break;
			}

			FillLabelsListView ();
			SelectLabelInLabelListView ();
			CreateAndPreviewLabel ();
		}

		/// <summary>
		/// Adds a plain-text report to the chosen file. Append mode creates a missing file and
		/// otherwise writes after what is there, which fits OverwritePrompt being off in the
		/// designer. Each report block begins with the run date.
		/// </summary>
		private void saveResults_Click (object sender, EventArgs e)
		{
			FileStream os = null;

			if ( saveResultsDialog.ShowDialog() == DialogResult.OK )
			{
				if (saveResultsDialog.FileName != "")
				{
					try {
						os = new FileStream (saveResultsDialog.FileName, FileMode.Append, FileAccess.Write);					

						StreamWriter sw = new StreamWriter (os);

						sw.WriteLine (":: Run on " + DateTime.Today.ToShortDateString () + ". Program Settings ::");
						sw.WriteLine ("Arc Duration Cut-Off [ADC] (sec): " + arcDurationCutoffInSec);
						if ( isBoundaryEnergyEvaluated )
							sw.WriteLine ("Incident Energy @ Arc Flash Boundary (" + energyUnits + "): evaluated at " + ss.LabelBoundaryEnergy);
						else
							sw.WriteLine ("Incident Energy @ Arc Flash Boundary (" + energyUnits + "): " + ss.LabelBoundaryEnergy);
						sw.WriteLine ();

						sw.WriteLine (":: System Summary ::");
						sw.WriteLine ("Equipment Name: " + ss.EquipmentName);
						sw.WriteLine ("Equipment Class: " + ss.EquipmentClass);
						sw.WriteLine ("Gap between Conductors (" + distUnits + "): " + ss.ConductorGap);
						sw.WriteLine ("System Voltage (V DC): " + ss.SystemVoltage);
						sw.WriteLine ("Working Distance (" + distUnits + "): " + ss.WorkingDistance);
						sw.WriteLine ("Available Short Circuit Current [ASCC] (kA): " + ss.AvailShortCircuitCurrent);
						sw.WriteLine ("Part of the ASCC thru Protection Device (kA): " + ss.ScCurrentThruProtection);
						sw.WriteLine ("Circuit Time Constant (msec): " + ss.TimeConstant);
						sw.WriteLine ("Protection Device Type: " + ss.ProtectionDeviceType);
						sw.WriteLine ("Protection Device Part No.: " + ss.ProtectionDevice);
						sw.WriteLine ();

						sw.WriteLine (":: Shock Protection Boundaries ::");
						sw.WriteLine ("Limited Approach Boundary (" + distUnits + "): " + ss.LimitedBoundary);
						sw.WriteLine ("Restricted Approach Boundary (" + distUnits + "): " + ss.RestrictedBoundary);
						sw.WriteLine ("Insulating Glove Class: " + ss.GloveClass);
						sw.WriteLine ();

						sw.WriteLine ("Predicted Arcing Current [PAC] (KA): " + ss.ArcingCurrent.ToString ("f2"));
						sw.WriteLine ("Part of PAC thru Protection Device (KA): " + ss.ArcingCurrentThruProtectionDevice.ToString ("f2"));
						sw.WriteLine ("Arc Duration at PAC (sec): " + _arcDurationString);
						// "@ ADC" marks an incident energy that was worked out at the cut-off
						// rather than at the full arc duration.
						if ( ss.ArcDuration > arcDurationCutoffInSec )
							sw.WriteLine ("Incident Energy Exposure (" + energyUnits + "): " + ss.LabelIncidentEnergy + " @ ADC");
						else
							sw.WriteLine ("Incident Energy Exposure (" + energyUnits + "): " + ss.LabelIncidentEnergy);
						sw.WriteLine ("Arc Flash Boundary [AFB] (" + distUnits + "): " + ss.LabelArcFlashBoundary);
						if ( ss.LabelRiskCategory != 5 )
							sw.WriteLine ("Site-specific Level of PPE: " + ss.LabelRiskCategory);
						else
							sw.WriteLine ("Site-pecific Level of PPE: Dangerous");
						// The PPE text is always asked for in English, whatever the label
						// language.
						sw.WriteLine (ppeDB.GetPPE ("English", ss.LabelRiskCategory));
						sw.WriteLine ();

						// Closing the writer flushes the text. The finally block also closes the
						// file stream, so the file is released when a write throws an IOException.
						sw.Close ();
					} catch (IOException exp) {
						MessageBox.Show (exp.Message, "I/O Exception");
					} finally {
						if (os != null)
							os.Close ();
					}
				}
			}
		}

		/// <summary>
		/// Only the terms are reloaded. The sticker list and its rows stay, so the same style is
		/// redrawn in the new language.
		/// </summary>
		private void lstLanguage_SelectedIndexChanged (object sender, EventArgs e)
		{
			selectedLanguage = lstLanguage.Items [lstLanguage.SelectedIndex].ToString ();
			terms = Sticker.GetLabelTermsArray (selectedLanguage);
			CreateAndPreviewLabel ();
		}

		private void customInfo_TextChanged (object sender, EventArgs e)
		{
			CreateAndPreviewLabel ();
		}
#endregion

		#region Printing Label and Dialogs
		/// <summary>
		/// The print dialog's Document is printDoc, so the printer picked in it is used, and Print
		/// raises printDoc_PrintPage.
		/// </summary>
		private void printLabel_Click (object sender, EventArgs e)
		{
			if (printDialog.ShowDialog () == DialogResult.OK)
			{
				printDoc.Print ();
			}
		}

		private void printPreviewToolStripMenuItem_Click (object sender, EventArgs e)
		{
			// Mono's preview leaves its own print controller on printDoc, after which Print Label
			// only previews; the one before it is put back.
			PrintController printController = printDoc.PrintController;
			printPreviewDialog.ShowDialog ();
			printDoc.PrintController = printController;
		}

		/// <summary>
		/// On OK, both the page and printer settings are copied onto printDoc so later prints and
		/// previews use them; btnClose_Click stores them for the next session.
		/// </summary>
		private void pageSetupToolStripMenuItem_Click (object sender, EventArgs e)
		{
			if (pageSetupDialog.ShowDialog () == DialogResult.OK)
			{
				printDoc.DefaultPageSettings = pageSetupDialog.PageSettings;
				printDoc.PrinterSettings = pageSetupDialog.PrinterSettings;
			}
		}

		/// <summary>
		/// The printer Graphics unit defaults to hundredths of an inch, so 600 x 400 prints 6 x 4
		/// in. and 450 x 450 prints 4.5 x 4.5 in. HasMorePages is never set, so one page is
		/// printed.
		/// </summary>
		private void printDoc_PrintPage (object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			int selectedIndex = stickersList.FindIndex (delegate (Sticker s) { return s.GetDisplayLabel () == selectedLabelStyle; });
			if ( stickersList[selectedIndex].Size == "6 x 4 in.")
				e.Graphics.DrawImage (myImage, 0, 0, 600, 400);
			else
				e.Graphics.DrawImage (myImage, 0, 0, 450, 450);
		}

		/// <summary>
		/// Escape also runs this, since the button is the form's CancelButton, and its Cancel
		/// DialogResult closes the dialog. The dictionary is cleared and rebuilt, so choosing the
		/// current date drops customDateValue and the next load starts on the current date.
		/// </summary>
		private void btnClose_Click (object sender, EventArgs e)
		{
			savedDataDict.Clear ();
			savedDataDict.Add ("selectedLabelLanguage", selectedLanguage);
			savedDataDict.Add ("selectedLabelStyle", selectedLabelStyle);
			savedDataDict.Add ("extraLineTitle", txtAddLineTitle.Text);
			savedDataDict.Add ("extraLineValue", txtAddLineValue.Text);
			if (rdoCustomDate.Checked)
				savedDataDict.Add ("customDateValue", txtCustomDate.Text);

			// Mono's PrinterSettings leaves Duplex at 0, which is no Duplex value, and the XML
			// serialiser refuses it.
			if (pageSetupDialog.PageSettings.PrinterSettings.Duplex == 0)
				pageSetupDialog.PageSettings.PrinterSettings.Duplex = Duplex.Default;
			// Restored by the constructor on the next opening.
			Properties.Settings.Default.dcPageSettings = pageSetupDialog.PageSettings;
			Properties.Settings.Default.Save ();
		}
		#endregion
    }

}
