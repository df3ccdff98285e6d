/*
 * Drives the label maker window that the main window's Calculate button opens and checks what it
 * produces. The tests cover the preview for every language and style, sorting of the style list,
 * the custom date and extra line, appended text reports, image and PDF export, printing, and
 * choices kept between openings and across restarts. They read and set the form's private controls
 * and fields by name. They count non-white bytes in preview bitmaps to tell a drawn label from a
 * blank one, and they read saved PDFs back as text through pdftotext. Each test calls Ui.FreshData
 * first.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace AFA_V5.Tests
{
    public class LabelMakerTests
    {
        /// <summary>Opens the label maker as Calculate does and answers it, then the windows it opens.</summary>
        private static void OnLabelMaker(Action<Form> labelMaker, params Action<Form>[] windows)
        {
            // The label maker handler goes ahead of the other windows, which keep the order given.
            Ui.Run(() => Ui.Click(MainWindowTests.OpenMain(), "btnCalculate"), new[] { labelMaker }.Concat(windows).ToArray());
        }

        private static void SelectStyle(Form labelMaker, string style)
        {
            ListView styles = Ui.Get<ListView>(labelMaker, "lvLabels");
            // The ListView rows and stickersList are taken to be in the same order; a style with
            // no match gives FindIndex -1, and the Items indexer then throws
            // ArgumentOutOfRangeException.
            styles.Items[Ui.Get<System.Collections.Generic.List<Sticker>>(labelMaker, "stickersList").FindIndex(s => s.GetDisplayLabel() == style)].Selected = true;
        }

        private static int InkedBytes(Bitmap image)
        {
            // LockBits with Format32bppArgb gives four bytes per pixel, so an opaque white pixel
            // is four 255 bytes and adds nothing to the count.
            BitmapData data = image.LockBits(new Rectangle(Point.Empty, image.Size), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
            byte[] bytes = new byte[data.Stride * data.Height];
            Marshal.Copy(data.Scan0, bytes, 0, bytes.Length);
            image.UnlockBits(data);
            // Every byte below 255 counts, alpha included: a 900 by 900 image has 3,240,000 bytes,
            // and one opaque black pixel adds three.
            return bytes.Count(b => b != 255);
        }

        private static string PdfText(string fileName)
        {
            // The - argument sends the text to standard output; pdftotext has to be on the PATH.
            Process pdftotext = Process.Start(new ProcessStartInfo("pdftotext", "-layout \"" + fileName + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
            // Output is read to the end before WaitForExit, so a full pipe cannot block the child
            // process.
            string text = pdftotext.StandardOutput.ReadToEnd();
            pdftotext.WaitForExit();
            return text;
        }

        [Fact]
        public void Preview_DrawsEveryStyleInEveryLanguageWithThePPETextOfTheTable()
        {
            Ui.FreshData();
            OnLabelMaker(labelMaker =>
            {
                ListBox languages = Ui.Get<ListBox>(labelMaker, "lstLanguage");
                ListView styles = Ui.Get<ListView>(labelMaker, "lvLabels");
                var stickers = Ui.Get<System.Collections.Generic.List<Sticker>>(labelMaker, "stickersList");
                Assert.Equal(10, languages.Items.Count);
                Assert.Equal(14, styles.Items.Count);
                for (int language = 0; language < languages.Items.Count; language++)
                {
                    languages.SelectedIndex = language;
                    string[] terms = Ui.Get<string[]>(labelMaker, "terms");
                    Assert.NotEqual(terms[0], terms[1]);
                    for (int level = 0; level < 6; level++)
                        Assert.Equal(Sticker.GetDefaultPPE((string)languages.Items[language], level), terms[25 + level]);
                    for (int style = 0; style < styles.Items.Count; style++)
                    {
                        styles.Items[style].Selected = true;
                        Assert.Equal(stickers[style].GetDisplayLabel(), Ui.Get<string>(labelMaker, "selectedLabelStyle"));
                        Bitmap image = (Bitmap)Ui.Get<PictureBox>(labelMaker, "pictureBox").Image;
                        // 6 x 4 in. styles draw at 1200 by 800, which keeps the 6:4 shape; all
                        // other styles draw square at 900 by 900.
                        Assert.Equal(stickers[style].Size == "6 x 4 in." ? new Size(1200, 800) : new Size(900, 900), image.Size);
                        // More than 10000 non-white bytes, out of 3,840,000 or 3,240,000, counts
                        // as drawn.
                        Assert.True(InkedBytes(image) > 10000, stickers[style].GetDisplayLabel() + " in " + languages.Items[language] + " is blank");
                    }
                }
                Ui.Click(labelMaker, "btnClose");
            });
        }

        [Fact]
        public void Sort_ReordersTheStylesAndKeepsTheSelectedOne()
        {
            Ui.FreshData();
            OnLabelMaker(labelMaker =>
            {
                SelectStyle(labelMaker, "6 x 4 in. Blank Black");
                ListView styles = Ui.Get<ListView>(labelMaker, "lvLabels");
                var stickers = Ui.Get<System.Collections.Generic.List<Sticker>>(labelMaker, "stickersList");
                // Column 1 holds the type; sorting on it reorders stickersList itself, so index 0
                // becomes Blank and index 13 becomes Warning (White).
                Ui.Call(labelMaker, "lvLabels_ColumnClick", styles, new ColumnClickEventArgs(1));
                Assert.Equal("Blank", stickers[0].Type);
                Assert.Equal("Warning (White)", stickers[13].Type);
                Ui.Call(labelMaker, "lvLabels_ColumnClick", styles, new ColumnClickEventArgs(2));
                // Sorting next on column 2 puts Black text colors first and Red last.
                Assert.Equal(new[] { "Black", "Red" }, new[] { stickers[0].TextColor, stickers[13].TextColor });
                // Equal cells below each other are left blank, and the selection follows the style.
                Assert.Equal("", styles.Items[1].SubItems[2].Text);
                int selected = styles.SelectedIndices[0];
                Assert.Equal("6 x 4 in. Blank Black", stickers[selected].GetDisplayLabel());
                Ui.Click(labelMaker, "btnClose");
            });
        }

        [Fact]
        public void CustomDateAndExtraLine_AreDrawnOnTheLabel()
        {
            Ui.FreshData();
            OnLabelMaker(labelMaker =>
            {
                PictureBox picture = Ui.Get<PictureBox>(labelMaker, "pictureBox");
                // The first preview is kept so that its release can be checked once the label is
                // redrawn.
                Image shown = picture.Image;
                int before = InkedBytes((Bitmap)picture.Image);
                Ui.Get<RadioButton>(labelMaker, "rdoCustomDate").Checked = true;
                Assert.Equal("Enter Date ...", Ui.Get<TextBox>(labelMaker, "txtCustomDate").Text);
                Ui.Type(labelMaker, "txtAddLineTitle", "Panel Location");
                Ui.Type(labelMaker, "txtAddLineValue", "Room 101, North Wall");
                // The extra title and value add ink, so the count must rise above that of the
                // first preview.
                Assert.True(InkedBytes((Bitmap)picture.Image) > before);
                // Each new preview releases the bitmap shown before it.
                Assert.Throws<ArgumentException>(() => shown.Width);
                Ui.Get<RadioButton>(labelMaker, "rdoCurrentDate").Checked = true;
                // Going back to the current date writes today's short date into the same box.
                Assert.Equal(DateTime.Today.ToShortDateString(), Ui.Get<TextBox>(labelMaker, "txtCustomDate").Text);
                Ui.Click(labelMaker, "btnClose");
            });
        }

        [Fact]
        public void SaveResults_AppendsAReportWithThePPETextOfTheTable()
        {
            Ui.FreshData();
            // The English level 0 text is changed in the table so the report can be shown to use
            // it instead of the built-in text.
            ppeDB.UpdatePPE("English", 0, "Cotton shirt and pants, safety glasses (site rule 7)");
            string report = Ui.TempFile(".txt");
            OnLabelMaker(labelMaker =>
            {
                Ui.Click(labelMaker, "btnSaveResults");
                // Both saves go to the same file, so it holds two reports only if the second one
                // is appended.
                Ui.Click(labelMaker, "btnSaveResults");
                Ui.Click(labelMaker, "btnClose");
            }, Ui.SaveAs(report), Ui.SaveAs(report));

            string text = File.ReadAllText(report);
            // Splitting on the header gives one more part than there are headers: two reports give
            // three parts.
            Assert.Equal(2, text.Split(new[] { ":: System Summary ::" }, StringSplitOptions.None).Length - 1);
            // These values match the Summary built in SaveAsPdf_FillsTheFormOfTheChosenStyle.
            Assert.Contains("Equipment Name: SWGR-1", text);
            Assert.Contains("Protection Device Part No.: TEML 36100", text);
            Assert.Contains("Arc Duration at PAC (sec): 0.066", text);
            // Carriage returns are dropped so the check holds with either line ending; the edited
            // text must follow the level on a line of its own.
            Assert.Contains("Site-specific Level of PPE: 0\nCotton shirt and pants, safety glasses (site rule 7)\n", text.Replace("\r", ""));
        }

        [Fact]
        public void SaveResults_MarksEnergyWorkedOutAtTheCutoff()
        {
            // 0.5 kA stays under the 10 sec tripping current of the breaker: the arc lasts 10.01 sec,
            // beyond the 2 sec cut-off.
            Ui.FreshData();
            string report = Ui.TempFile(".txt");
            // Both currents are 0.5 and the gap is 5; the other inputs are left as OpenMain's
            // optional parameters default them.
            Ui.Run(() => Ui.Click(MainWindowTests.OpenMain(availScCurrent: "0.5", scCurrentThruDevice: "0.5", gap: "5"), "btnCalculate"),
                labelMaker =>
                {
                    Ui.Click(labelMaker, "btnSaveResults");
                    Ui.Click(labelMaker, "btnClose");
                }, Ui.SaveAs(report));
            string text = File.ReadAllText(report);
            Assert.Contains("Arc Duration at PAC (sec): 10.01", text);
            // The report marks the energy with @ ADC when the arc outlasts the cut-off.
            Assert.Contains(" @ ADC", text);
        }

        [Fact]
        public void SaveAsImage_WritesTheFormatOfTheExtensionTyped()
        {
            Ui.FreshData();
            string[] extensions = { ".bmp", ".gif", ".jpg", ".png", ".tif" };
            // Extensions and formats pair by index, so both arrays must keep the same order and
            // length.
            ImageFormat[] formats = { ImageFormat.Bmp, ImageFormat.Gif, ImageFormat.Jpeg, ImageFormat.Png, ImageFormat.Tiff };
            string name = Ui.TempFile("");
            OnLabelMaker(labelMaker =>
            {
                for (int i = 0; i < extensions.Length; i++)
                {
                    Ui.Click(labelMaker, "btnSaveImage");
                    // No image keeps an image's name in the dialog's folder (see Ui.TempFile).
                    File.Move(name + extensions[i], name + extensions[i] + ".saved");
                }
                Ui.Click(labelMaker, "btnSaveImage");
                Ui.Click(labelMaker, "btnClose");
            }, extensions.Select(extension => Ui.SaveAs(name + extension))
                .Concat(new[] { Ui.SaveAs(name + ".xyz"), Ui.Message("Could not save the image in .xyz file format") }).ToArray());

            for (int i = 0; i < extensions.Length; i++)
                using (Image image = Image.FromFile(name + extensions[i] + ".saved"))
                {
                    // Each file must decode in the format that its extension names.
                    Assert.Equal(formats[i].Guid, image.RawFormat.Guid);
                    // A 900 by 900 size shows that the style selected on opening is not a 6 x 4
                    // in. one.
                    Assert.Equal(new Size(900, 900), image.Size);
                }
        }

        [Fact]
        public void SaveAsPdf_FillsTheFormOfTheChosenStyle()
        {
            Ui.FreshData();
            string small = Ui.TempFile(".pdf"), large = Ui.TempFile(".pdf");
            OnLabelMaker(labelMaker =>
            {
                Ui.Click(labelMaker, "btnToPdf");
                SelectStyle(labelMaker, "6 x 4 in. Danger Black");
                // With the row selection cleared, the style previewed is saved.
                Ui.Get<ListView>(labelMaker, "lvLabels").SelectedIndices.Clear();
                Ui.Click(labelMaker, "btnToPdf");
                Ui.Click(labelMaker, "btnClose");
            }, Ui.SaveAs(small), Ui.Message(""), Ui.SaveAs(large), Ui.Message(""));

            // These are the expected values for the label; 0.066 sec is the same arc duration that
            // the report test expects.
            Summary expected = new Summary("SWGR-1", "Switchgear", 250, 10, 8, 5, 25, "Circuit Breaker", "TEML 36100", 455, 0.066);
            // The energy is worked out from the Summary's Wilkins values with the inputs shown and
            // formatted to two decimals, as it must appear on both labels.
            string incidentEnergy = Summary.GetDCIncidentEnergy("mm", "cal/cm^2", expected.AfromWilkinsMM, expected.KfromWilkins, 10, 250, 25, 0.066, 455).ToString("f2");
            string smallText = PdfText(small);
            Assert.Contains("WARNING", smallText);
            Assert.Contains("Available Fault Current", smallText);
            Assert.Contains("10kA", smallText);
            Assert.Contains(incidentEnergy + " cal/cm^2", smallText);
            Assert.Contains("1067 mm", smallText);
            Assert.Contains("SWGR-1", smallText);
            // The large form, from the 6 x 4 in. Danger Black style, also carries the voltage, the
            // PPE text and today's date.
            string largeText = PdfText(large);
            Assert.Contains("DANGER", largeText);
            Assert.Contains(incidentEnergy + " cal/cm^2", largeText);
            Assert.Contains("250 V DC", largeText);
            Assert.Contains("Untreated natural fiber", largeText);
            Assert.Contains(DateTime.Today.ToShortDateString(), largeText);
        }

        [Fact]
        public void Printing_PageSetupPreviewAndPrintReachThePrinter()
        {
            Ui.FreshData();
            string printed = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            int before = Directory.Exists(printed) ? Directory.GetFiles(printed).Length : 0;
            int pages = 0;
            OnLabelMaker(labelMaker =>
            {
                // Counting starts before page setup, so the preview and the real print add to the
                // same total.
                Ui.Get<PrintDocument>(labelMaker, "printDoc").PrintPage += (s, e) => pages++;
                Ui.Click(labelMaker, "pageSetupToolStripMenuItem");
                Ui.Click(labelMaker, "printPreviewToolStripMenuItem");
                // The preview handler waits for a page before closing, so exactly one has been
                // rendered here.
                Assert.Equal(1, pages);
                Ui.Get<ListView>(labelMaker, "lvLabels").SelectedIndices.Clear();
                Ui.Click(labelMaker, "btnPrintLabel");
                Ui.Click(labelMaker, "btnClose");
            },
            pageSetup => Ui.Press(pageSetup, "OK"),
            preview =>
            {
                // DoEvents lets the preview render, which raises PrintPage; the wait gives up
                // after 20 tries of 100 ms, about 2 seconds.
                for (int i = 0; i < 20 && pages == 0; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(100);
                }
                preview.Close();
            },
            print => Ui.Press(print, "OK"));

            // One page comes from the preview and one from the print.
            Assert.Equal(2, pages);
            // Waits up to 300 times 100 ms, or 30 seconds, for a new file to appear in the PDF
            // folder of the user's profile.
            for (int i = 0; i < 300 && (!Directory.Exists(printed) || Directory.GetFiles(printed).Length == before); i++)
                Thread.Sleep(100);
            Assert.Equal(before + 1, Directory.GetFiles(printed).Length);
        }

        [Fact]
        public void Close_BringsTheChoicesBackNextTimeAndThePageSettingsAfterARestart()
        {
            Ui.FreshData();
            Ui.Run(() =>
            {
                frmMain main = MainWindowTests.OpenMain();
                Ui.Click(main, "btnCalculate");
                // Two clicks open the label maker twice, so the second window can show what the
                // first one kept.
                Ui.Click(main, "btnCalculate");
            },
            first =>
            {
                Ui.Get<ListBox>(first, "lstLanguage").SelectedItem = "Deutch";
                SelectStyle(first, "6 x 4 in. Danger Black");
                Ui.Get<RadioButton>(first, "rdoCustomDate").Checked = true;
                Ui.Type(first, "txtCustomDate", "01.02.2027");
                Ui.Type(first, "txtAddLineTitle", "Raum");
                Ui.Type(first, "txtAddLineValue", "B-12");
                PageSettings pageSettings = Ui.Get<PageSetupDialog>(first, "pageSetupDialog").PageSettings;
                pageSettings.Landscape = true;
                // Margins takes left, right, top and bottom in that order, in hundredths of an
                // inch.
                pageSettings.Margins = new Margins(11, 22, 33, 44);
                Ui.Click(first, "btnClose");
            },
            second =>
            {
                Assert.Equal("Deutch", Ui.Get<ListBox>(second, "lstLanguage").SelectedItem);
                Assert.Equal("6 x 4 in. Danger Black", Ui.Get<string>(second, "selectedLabelStyle"));
                Assert.True(Ui.Get<RadioButton>(second, "rdoCustomDate").Checked);
                Assert.Equal("01.02.2027", Ui.Get<TextBox>(second, "txtCustomDate").Text);
                Assert.Equal("Raum", Ui.Get<TextBox>(second, "txtAddLineTitle").Text);
                Assert.Equal("B-12", Ui.Get<TextBox>(second, "txtAddLineValue").Text);
                // Only the orientation is checked in the reopened window; the margins are checked
                // after the reload below.
                Assert.True(Ui.Get<PageSetupDialog>(second, "pageSetupDialog").PageSettings.Landscape);
                Ui.Click(second, "btnClose");
            });

            // Reload drops the in-memory settings and reads the stored ones, so the page settings
            // must have been saved to storage on close, as they would be after a restart.
            Properties.Settings.Default.Reload();
            Assert.True(Properties.Settings.Default.dcPageSettings.Landscape);
            Assert.Equal(new Margins(11, 22, 33, 44), Properties.Settings.Default.dcPageSettings.Margins);
        }
    }
}
