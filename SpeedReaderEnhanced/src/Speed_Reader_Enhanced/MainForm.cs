/*
 * Runs the main window of the speed reader. It holds the text to read in a rich text box, mirrors
 * persisted settings into its controls, and opens the reader window with that text. At
 * construction, settings are pushed into the controls first, and each assignment raises a change
 * handler that writes the value back to Settings.Default; the saved body is loaded afterwards. The
 * interval and words-per-minute boxes keep each other in step through their change handlers.
 * Settings and the body are written to disk only in the exit handler, which also stores the first
 * characters that CheckForNewDocument later compares against to decide whether the reading
 * position is reset.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using QUASALOR_Utilities;
using System.Diagnostics;
using iTextSharp.text.pdf;
using Speed_Reader_Enhanced.Properties;
using AboPersistance.Updating;


namespace Speed_Reader_Enhanced
{
    public partial class MainForm : Form
    {

        /// <summary>
        /// Pointer position, relative to the pressed control, where a left-button drag began; the
        /// move handler shifts the borderless form by the offset from it.
        /// </summary>
        private Point _lastClick;

        public MainForm()
        {

            InitializeComponent();

            // Must run after InitializeComponent, because it writes into the designer-created
            // controls.
            LoadSettingsAndDefaults();

            // Appends the assembly version to the title text set by the designer.
            lblTitle.Text += Application.ProductVersion;

            // Runs last so that its PostNewContentActions call sees the final body text.
            LoadDefaultTextBody();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);

            // KeyPreview is set on the form, so these shortcuts arrive here before the focused
            // control sees them; each one reuses the matching button's click handler.
            if (e.KeyCode == Keys.F1)
            {
                btnHelp.PerformClick();
            }
            else if (e.KeyCode == Keys.O && e.Control)
            {
                btnOpenFile.PerformClick();
            }
            else if (e.KeyCode == Keys.S && e.Control)
            {
                btnSave.PerformClick();
            }
        }

        private void LoadDefaultTextBody()
        {
            // Restores the text saved by btnExit_Click at the last exit; with no such file, the
            // built-in default text is shown instead. A read failure only shows the message and
            // leaves the body as it was.
            if (File.Exists(Resources.LastTextFileName))
            {
                TextReader reader = null;
                try
                {
                    reader = new StreamReader(Resources.LastTextFileName);
                    txtBody.Text = reader.ReadToEnd();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Application.ProductName,
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
            }
            else
            {
                txtBody.Text = Resources.DefaultText;
            }

            // Called explicitly as well as through TextChanged, so the button state and the
            // document check are updated even when the text did not change, such as after a failed
            // read.
            PostNewContentActions();
        }

        #region Overrides
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Draws a one-pixel black frame around the borderless window. Width and height are
            // reduced by one because DrawRectangle paints its right and bottom edges at x + width
            // and y + height, which would fall outside the client area.
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
        }
        #endregion Overrides

        #region Method Events

        private void Generic_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {   // Sets the starting point once down clicked
                _lastClick = e.Location;
                Cursor = Cursors.SizeAll;
            }
        }

        private void Generic_MouseMove(object sender, MouseEventArgs e)
        {
            // The handler is shared by the form and several labels, and the pressed control moves
            // with the form, so the pointer stays near its local start point. Adding the
            // difference keeps the window under the pointer: pressed at (40, 10) and now at (55,
            // 12), the form moves 15 right and 2 down.
            if (e.Button == MouseButtons.Left)
            {
                Top += e.Y - _lastClick.Y;
                Left += e.X - _lastClick.X;
            }
        }

        private void Generic_MouseUp(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Default;
        }

        private void btnShowReader_Click(object sender, EventArgs e)
        {
            // Resets the stored reading position first if the body no longer starts like the
            // document saved at exit.
            CheckForNewDocument();

            using (SpreederForm form = new SpreederForm(txtBody.Text))
            {
                form.TopMost = Settings.Default.TopMost;
                // The main window is hidden while the reader runs modally. Afterwards the interval
                // is re-read from Settings.Default and the full-screen box from the reader, so
                // changes made during the session show here.
                Hide();
                form.ShowDialog();
                nudInterval.Value = Settings.Default.Interval;
                chkFullScreen.Checked = form.FullScreen;
                Show();
                BringToFront();
            }
        }

        private void btnWebLink_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://vendor.example/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnOpenFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofdSelectFile = new OpenFileDialog())
            {
                ofdSelectFile.Filter = "Portable Document Files|*.pdf|Text Files|*.txt|All Files|*.*";
                ofdSelectFile.FilterIndex = Settings.Default.LastFilterIndex;
                if (ofdSelectFile.ShowDialog() == DialogResult.OK)
                {
                    // FilterIndex is one-based, so 1 is the PDF entry; any other choice, including
                    // All Files, is read as plain text.
                    if (ofdSelectFile.FilterIndex == 1)
                    {
                        InitializePDFLoad(ofdSelectFile.FileName);
                    }
                    else
                    {
                        string fileContents = GetTextFileContents(ofdSelectFile.FileName);

                        // Cleanup is applied here only to text-file contents. A failed read yields
                        // an empty string, which clears the body.
                        txtBody.Text = chkCleanupText.Checked
                            ? StringProcessing.ProcessString(fileContents)
                            : fileContents;
                    }

                    // Remembered so that the next open dialog starts on the same filter.
                    Settings.Default.LastFilterIndex = ofdSelectFile.FilterIndex;

                    // A body within ten characters of the box's length limit was likely cut off.
                    if (txtBody.TextLength + 10 > txtBody.MaxLength)
                    {
                        MessageBox.Show("Not all characters could be shown in the textbox!");
                    }
                }
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfdSaveFile = new SaveFileDialog())
            {
                sfdSaveFile.Filter = "Text Files|*.txt";

                if (sfdSaveFile.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter writer = null;
                    try
                    {
                        writer = new StreamWriter(sfdSaveFile.FileName);
                        writer.Write(txtBody.Text);

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    finally
                    {
                        if (writer != null)
                        {
                            writer.Close();
                        }
                    }
                }
            }
        }

        private void InitializePDFLoad(string fileName)
        {
            // The document is opened here only to learn its page count, which bounds the range the
            // user may pick.
            PdfReader reader = new PdfReader(fileName);
            int pages = reader.NumberOfPages;
            reader.Close();

            using (PageRangeForm pageRange = new PageRangeForm(pages))
            {
                if (pageRange.ShowDialog() == DialogResult.OK)
                {
                    using (ProgressForm progressForm = new ProgressForm(pageRange.StartPage, pageRange.EndPage, fileName, reader))
                    {
                        // The body is replaced only when the progress dialog was not cancelled, so
                        // a cancelled extraction keeps the current text.
                        if (progressForm.ShowDialog() != DialogResult.Cancel)
                        {
                            txtBody.Text = progressForm.TextOutput;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks against previous document's first characters
        /// in order to reset the LastBookPos value
        /// </summary>
        private void CheckForNewDocument()
        {
            string currentSeg = string.Empty;

            if (txtBody.Text.Length > 10)
            {
                // Takes at most the first ten characters, so "Chapter 1: The" gives "Chapter 1:".
                // An empty body gives an empty string, which matches what btnExit_Click stores for
                // an empty body.
                currentSeg = txtBody.Text.Substring(0, 10);
            }
            else
            {
                currentSeg = txtBody.Text.Substring(0, txtBody.TextLength);
            }

            // Any mismatch with the stored prefix is treated as a different document, so
            // LastBookPos starts from zero again; FirstChars itself is only updated at exit.
            if (currentSeg != Settings.Default.FirstChars)
            {
                Settings.Default.LastBookPos = 0;
            }
        }

        #endregion Method Events

        #region Methods

        private void LoadSettingsAndDefaults()
        {
            // load retreived settings

            nudBackTrackAmount.Value = Settings.Default.BackTrackAmount;
            chkCombineWords.Checked = Settings.Default.CombiningWords;
            nudMinCharsToCombine.Value = Settings.Default.MinimumCharsToCombine;
            nudInterval.Value = Settings.Default.Interval;
            chkRetarding.Checked = Settings.Default.Retarding;
            chkFullScreen.Checked = Settings.Default.FullScreen;
            chkCleanupText.Checked = Settings.Default.CleanPDFs;
            chkTopMost.Checked = Settings.Default.TopMost;
            

            // A launch that finds the count at 5 starts the check and leaves the count at 1. The
            // launches that see 1, 2, 3 and 4 skip the check, and the next one checks again. The
            // count persists only when Settings.Default.Save runs at exit.
            if (Settings.Default.BootCount >= 5)
            {
                UpdateChecker updateChecker = new UpdateChecker("http://sourceforge.net/projects/speedreaderenha/files/latest/download?source=directory", "http://vendor.example/updates.html");
                updateChecker.BeginChecking();
                Settings.Default.BootCount = 0;
            }

            Settings.Default.BootCount += 1;
        }

        /// <summary>
        /// Returns the whole file, or an empty string after showing the error when opening or
        /// reading fails; the reader is disposed in every case.
        /// </summary>
        private static string GetTextFileContents(string fileName)
        {
            TextReader tr = null;
            string fileContents = string.Empty;
            try
            {
                tr = new StreamReader(fileName);
                fileContents = tr.ReadToEnd();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Application.ProductName,
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if (tr != null)
                {
                    tr.Dispose();
                }
            }

            return fileContents;
        }

        private void UpdateWordIntervalControl()
        {
            // Rounds 60000 ms divided by the rate to the nearest millisecond by adding 0.5 before
            // truncating. For example, 300 wpm gives 200.5, stored as 200 ms, and 350 wpm gives
            // 171.93, stored as 171 ms.
            int newIntervalValueMs = (int)((60000 / nudWordsPerMinute.Value) + .5M);
            Settings.Default.Interval = newIntervalValueMs;
            nudInterval.Value = newIntervalValueMs;
        }

        /// <summary>
        /// Checks if text is in the text body and enables the ShowReader button if so.
        /// </summary>
        private void PostNewContentActions()
        {
            // Text that is only whitespace counts as empty, so the reader button stays disabled
            // for it.
            bool hasContent = txtBody.Text.Trim().Length > 0;

            btnShowReader.Enabled = hasContent;
            CheckForNewDocument();
        }
        #endregion Methods

        #region ControlEvents

        private void chkFullScreen_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.FullScreen = chkFullScreen.Checked;
        }

        private void chkTopMost_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.TopMost = chkTopMost.Checked;
        }

        private void txtBody_TextChanged(object sender, EventArgs e)
        {
            PostNewContentActions();
        }

        private void nudInterval_ValueChanged(object sender, EventArgs e)
        {
            // Stored before the conversion below, which may then adjust the interval again through
            // the words-per-minute box.
            Settings.Default.Interval = (int)nudInterval.Value;

            // update WPM (fire event)
            int newWpmValue = (int)((60000 / nudInterval.Value) + 0.5M);

            // Uses the same round-half-up step: 200 ms gives 300.5, so 300 wpm. Rates under the
            // box's minimum of 50 are raised to 50, and that change rewrites the interval: 1500 ms
            // gives 40, shown as 50, and UpdateWordIntervalControl then sets 1200 ms.
            if (newWpmValue < 50)
            {
                nudWordsPerMinute.Value = 50;
            }
            else
            {
                nudWordsPerMinute.Value = newWpmValue;
            }
        }

        private void nudWordsPerMinute_ValueChanged(object sender, EventArgs e)
        {
            UpdateWordIntervalControl();
        }

        private void chkRetarding_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.Retarding = chkRetarding.Checked;
        }

        private void txtBody_KeyDown(object sender, KeyEventArgs e)
        {
            // Handle Select All without the DING!
            if (e.KeyCode.Equals(Keys.A) && e.Modifiers.Equals(Keys.Control))
            {
                e.SuppressKeyPress = true;
                txtBody.SelectAll();
            }
        }

        private void chkCleanText_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.CleanPDFs = chkCleanupText.Checked;
        }

        private void nudMinCharsToCombine_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.MinimumCharsToCombine = (int)nudMinCharsToCombine.Value;
        }

        private void chkCombineWords_CheckedChanged(object sender, EventArgs e)
        {
            // The threshold box and its label are usable only while combining is on.
            nudMinCharsToCombine.Enabled = lblMinChars.Enabled = chkCombineWords.Checked;
            Settings.Default.CombiningWords = chkCombineWords.Checked;
        }

        private void tsmiClearAll_Click(object sender, EventArgs e)
        {
            txtBody.Clear();
        }

        private void tsmiRemovePunctuation_Click(object sender, EventArgs e)
        {
            txtBody.Text = StringProcessing.RemovePunctuation(txtBody.Text);
            txtBody.Text = StringProcessing.RemovePunctuation(txtBody.Text);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // grab first 10 characters for recognition of new docs when switching apps
            if (txtBody.TextLength >= 10)
            {
                // Stores at most the first ten characters, the same prefix CheckForNewDocument
                // builds on the next run to tell whether the same document is open.
                Settings.Default.FirstChars = txtBody.Text.Substring(0, 10);
            }
            else if (txtBody.TextLength.Equals(0))
            {
                Settings.Default.FirstChars = string.Empty;
            }
            else
            {
                Settings.Default.FirstChars = txtBody.Text.Substring(0, txtBody.TextLength);
            }

            // Persists every setting written by the change handlers during this session, including
            // BootCount and LastFilterIndex.
            Settings.Default.Save();

            try
            {
                // Writes the body to the file that LoadDefaultTextBody reads at the next start. A
                // failure here only shows the message, and the settings are already saved by then.
                File.WriteAllText(Resources.LastTextFileName, txtBody.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message,
                    Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void nudBackTrackAmount_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.BackTrackAmount = (int)nudBackTrackAmount.Value;
        }

        #endregion ControlEvents
    }
}
