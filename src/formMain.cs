/*
 * Opens a report file through the CRAXDRT automation library and collects every report object
 * whose background is set, including objects inside subreports. The user then picks a gray level
 * from 0 to 255, which is written back to all of those objects before the report is saved under a
 * new name. Opening fills _report and _reportObjects, and saving reuses both, so saving is only
 * enabled after a successful open. The current color shown comes from the first collected object.
 * The new color is previewed live and can also be chosen from a menu of named grays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CRAXDRT;

namespace GTRozszerzenie
{
    public partial class formMain : Form
    {
        /// <summary>
        /// Background value that means no fill; an object with any other value counts as shaded.
        /// </summary>
        private const uint crNoColor = 0xFFFFFFFF;
        private CRAXDRT.Application _application;
        private Report _report;
        /// <summary>
        /// Filled by UsunCieniowanie on each open and reused by ZapiszJako; it is cleared before
        /// every walk so objects from a previously opened report are not kept.
        /// </summary>
        private List<IReportObject> _reportObjects = new List<IReportObject>();

        public formMain()
        {
            InitializeComponent();
            // One automation application object serves every report opened while the form is
            // alive.
            _application = new ApplicationClass();
        }

        private void btnWzorzecPlik_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog(this) == DialogResult.Cancel)
            {
                return;
            }

            // Lets the form repaint where the file dialog was before the blocking open begins.
            System.Windows.Forms.Application.DoEvents();
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    // Opening by temporary copy leaves the chosen file untouched; changes reach
                    // disk only through SaveAs in ZapiszJako.
                    _report = _application.OpenReport(openFileDialog.FileName, CROpenReportMethod.crOpenReportByTempCopy);
                    _reportObjects.Clear();
                    UsunCieniowanie(_report);
                }
                finally
                {
                    // The cursor is restored before the empty-result check, so the error box below
                    // appears with the normal cursor.
                    Cursor.Current = Cursors.Default;
                }

                if (_reportObjects.Count == 0)
                {
                    // Raised so the catch block below resets the form the same way as for a failed
                    // open.
                    throw new ArgumentException("Nie znaleziono obiektów z włączonym cieniowaniem.");
                }

                textBoxWzorzecPlik.Text = openFileDialog.FileName;
                groupBoxCieniowanie.Enabled = true;
                // Only the red component is shown as the current level; for example, an OLE value
                // of 0x00DCDCDC converts to 220.
                var backColor = CrColorToColor(_reportObjects[0].BackColor);
                textBoxKolorAktualny.Text = backColor.R.ToString();
                panelKolorAktualny.BackColor = backColor;
                btnZapiszJako.Enabled = true;
            }
            catch (Exception ex)
            {
                // Returns the controls to their designer state: no file, white, and editing and
                // saving disabled.
                textBoxWzorzecPlik.Text = "";
                groupBoxCieniowanie.Enabled = false;
                var backColor = Color.White;
                textBoxKolorAktualny.Text = backColor.R.ToString();
                panelKolorAktualny.BackColor = backColor;
                btnZapiszJako.Enabled = false;

                string blad = "Otwarcie wzorca wydruku nie powiodło się !" + Environment.NewLine;
                blad += ex.Message;
                MessageBox.Show(blad, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Walks areas, then sections, then objects. A subreport object is not collected itself; it
        /// is opened and walked recursively, so shading is found at any nesting depth.
        /// </summary>
        private void UsunCieniowanie(Report report)
        {
            foreach (Area area in report.Areas)
            {
                foreach (Section section in area.Sections)
                {
                    foreach (IReportObject reportObject in section.ReportObjects)
                    {
                        if (reportObject.Kind == CRObjectKind.crSubreportObject)
                        {
                            UsunCieniowanie(((SubreportObject)reportObject).OpenSubreport());
                        }
                        else if (reportObject.BackColor != crNoColor)
                        {
                            _reportObjects.Add(reportObject);
                        }
                    }
                }
            }
        }

        private void btnZapiszJako_Click(object sender, EventArgs e)
        {
            string wzorzec = textBoxWzorzecPlik.Text;
            saveFileDialog.InitialDirectory = Path.GetDirectoryName(wzorzec);
            // Proposes a copy in the source's folder; for example, a.rpt becomes "a - Kopia.rpt".
            saveFileDialog.FileName = Path.GetFileNameWithoutExtension(wzorzec) + " - Kopia" + Path.GetExtension(wzorzec);

            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                ZapiszJako(saveFileDialog.FileName);
            }
        }

        private void ZapiszJako(string sciezkaKopia)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                try
                {
                    var iRGB = (int)numericUpDownKolorNowy.Value;
					// Equal components give a gray, and the OLE form packs them as 0x00BBGGRR, so
					// 220 yields 0x00DCDCDC.
					uint backColor = ColorToCrColor(Color.FromArgb(iRGB, iRGB, iRGB));
					foreach (IReportObject reportObject in _reportObjects)
                    {
                        // Every collected object, including those inside subreports, gets the same
                        // color. Because the report stays open, a second save reapplies whatever
                        // value is current at that moment.
                        reportObject.BackColor = backColor;
                    }

                    _report.SaveAs(sciezkaKopia, CRReportFileFormat.cr80FileFormat);
                }
                finally
                {
                    Cursor.Current = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                string blad = "Zapisanie wzorca wydruku nie powiodło się !" + Environment.NewLine + ex.Message;
                MessageBox.Show(blad, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void linkLabelKolorNowy_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only a left click opens the menu.
            if (e.Button != MouseButtons.Left)
            {
                return;
            }

            Control control = (Control)sender;
            // Places the menu directly under the clicked label.
            contextMenuStripKolorNowy.Show(control, 0, control.Height);
        }

        private void contextMenuStripKolorNowy_Opening(object sender, CancelEventArgs e)
        {
            // Labels the Aktualny item with the name of a non-system known color that matches the
            // current gray; for example, 220 matches Gainsboro. The first match in KnownColor
            // order wins, and no match leaves the plain text.
            int iRGB = int.Parse(textBoxKolorAktualny.Text);
            Color kolorAktualny = Color.FromArgb(iRGB, iRGB, iRGB);
            string nazwa = null;
			foreach (Color webColor in GetWebColors())
			{
				if (kolorAktualny.ToArgb() == webColor.ToArgb())
				{
					nazwa = webColor.Name;
					break;
				}
			}

			if (nazwa != null)
            {
                menuItemKolorAktualny.Text = "Aktualny (" + nazwa + ")";
            }
            else
            {
                menuItemKolorAktualny.Text = "Aktualny";
            }
        }

        private void menuItemKolorWhite_Click(object sender, EventArgs e)
        {
            // Each preset writes the red component of its named color (White 255, WhiteSmoke 245,
            // Gainsboro 220, LightGray 211, Silver 192). All of these fall inside the control's
            // 0-255 range, and setting the value fires ValueChanged, which updates the preview.
            numericUpDownKolorNowy.Value = Color.White.R;
        }

        private void menuItemKolorWhiteSmoke_Click(object sender, EventArgs e)
        {
            numericUpDownKolorNowy.Value = Color.WhiteSmoke.R;
        }

        private void menuItemKolorGainsboro_Click(object sender, EventArgs e)
		{
			numericUpDownKolorNowy.Value = Color.Gainsboro.R;
		}

		private void menuItemKolorLightGray_Click(object sender, EventArgs e)
		{
			numericUpDownKolorNowy.Value = Color.LightGray.R;
		}

		private void menuItemKolorSilver_Click(object sender, EventArgs e)
		{
			numericUpDownKolorNowy.Value = Color.Silver.R;
		}

		private void menuItemKolorAktualny_Click(object sender, EventArgs e)
        {
            // Resets the new level to the one read from the opened report.
            numericUpDownKolorNowy.Value = int.Parse(textBoxKolorAktualny.Text);
        }

        private void numericUpDownKolorNowy_ValueChanged(object sender, EventArgs e)
        {
            NumericUpDown numericUpDown = (NumericUpDown)sender;
            int iRGB = (int)numericUpDown.Value;
            // Keeps the preview panel in step with the chosen level, whether it was typed, spun or
            // picked from the menu.
            panelKolorNowy.BackColor = Color.FromArgb(iRGB, iRGB, iRGB);
        }

        private static uint ColorToCrColor(Color color)
        {
            // The OLE conversion matches the numeric color form that the report objects use for
            // BackColor.
            return (uint)System.Drawing.ColorTranslator.ToOle(color);
        }

        private static Color CrColorToColor(uint crColor)
        {
            // The cast keeps the bit pattern, so the uint from the report can be handed to
            // FromOle.
            return System.Drawing.ColorTranslator.FromOle((int)crColor);
        }

        public static List<Color> GetWebColors()
        {
            List<Color> colors = new List<Color>();
            // Collects named colors from KnownColor, leaving out system colors, whose values
            // follow the desktop theme.
            foreach (KnownColor kc in Enum.GetValues(typeof(KnownColor)))
            {
                Color col = Color.FromKnownColor(kc);
                if (!col.IsSystemColor)
                    colors.Add(col);
            }

            return colors;
        }

		private void linkLabelFirma_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			if (e.Button != MouseButtons.Left)
			{
				return;
			}

			// Opens the address with the shell's default handler; clicks with other mouse buttons
			// are ignored above.
			System.Diagnostics.Process.Start("http://www.MivoFen.pl");
		}

		private void btnZamknij_Click(object sender, EventArgs e)
        {
            // Closes the main form, which ends Application.Run in Program.
            Close();
        }
    }
}
