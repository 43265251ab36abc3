/*
 * Edits stored preferences in a dialog: LoadSettings fills the controls from
 * Properties.Settings.Default, and Done's SaveSettings writes them back before closing. The
 * estimate label refreshes when the base speed or the ordinary-character weight changes. The
 * top-most box is applied at once to any open SpreederForm.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Speed_Reader_Enhanced;

namespace SpeedReaderEnhanced.Forms {
    public partial class PreferencesForm : StyledForm {

        /// <summary>
        /// Settings load first, so the estimate uses the stored values and not the designer's
        /// defaults of 300 and 5.
        /// </summary>
        public PreferencesForm() {
            InitializeComponent();
            LoadSettings();
            UpdateApproxamations();
            CenterToScreen();
            TopMost = Properties.Settings.Default.TopMost;
        }

        /// <summary>
        /// Clamps the stored speed into the box's 50 to 5000 range. A stored 20 shows as 50, and
        /// Done would then save 50.
        /// </summary>
        public void UpdateWpm() {
            int val = Properties.Settings.Default.BaseWpm;
            if (val < nudBaseWpm.Minimum) {
                nudBaseWpm.Value = nudBaseWpm.Minimum;
            }
            else if (val > nudBaseWpm.Maximum) {
                nudBaseWpm.Value = nudBaseWpm.Maximum;
            }
            else {
                nudBaseWpm.Value = val;
            }
        }

        /// <summary>
        /// Count boxes are cast to int, which drops any fraction. The three weights stay decimal.
        /// </summary>
        private void SaveSettings() {
            Properties.Settings.Default.CheckForUpdates = chkUpdateCheck.Checked;
            Properties.Settings.Default.BackTrackAmount = (int) nudBackTrackAmount.Value;
            Properties.Settings.Default.MinimumCharsToCombine = (int) nudCombineThreshold.Value;
            Properties.Settings.Default.TopMost = chkTopMost.Checked;
            Properties.Settings.Default.FullScreen = chkFullScreen.Checked;
            Properties.Settings.Default.OrdinaryWeight = nudOrdinWeight.Value;
            Properties.Settings.Default.LongPuncWeight = nudLongPunc.Value;
            Properties.Settings.Default.ShortPuncWeight = nudShortPunc.Value;
            Properties.Settings.Default.BaseWpm = (int) nudBaseWpm.Value;
        }

        private void LoadSettings() {
            chkUpdateCheck.Checked = Properties.Settings.Default.CheckForUpdates;
            nudBackTrackAmount.Value = Properties.Settings.Default.BackTrackAmount;
            nudCombineThreshold.Value = Properties.Settings.Default.MinimumCharsToCombine;
            // Clamped, as a speed lowered in the reader can fall below the box's 50.
            UpdateWpm();
            chkFullScreen.Checked = Properties.Settings.Default.FullScreen;
            chkTopMost.Checked = Properties.Settings.Default.TopMost;
            nudOrdinWeight.Value = Properties.Settings.Default.OrdinaryWeight;
            nudLongPunc.Value = Properties.Settings.Default.LongPuncWeight;
            nudShortPunc.Value = Properties.Settings.Default.ShortPuncWeight;
        }

        private void nudWordsPerMinute_ValueChanged(object sender, EventArgs e) {
            UpdateApproxamations();
        }

        /// <summary>
        /// Lengthens the base interval by the ordinary weight times 5.3 percent. A base interval of
        /// 200 with weight 5 gives 200 × 1.265, truncated to 253, which IntervalToWpm turns back
        /// into a speed. The punctuation weights are not part of the estimate.
        /// </summary>
        private void UpdateApproxamations() {
            int interval = WordTiming.WpmToInterval((int) nudBaseWpm.Value);
            int approxInterval = (int) (interval * (1 + nudOrdinWeight.Value * 5.3M / 100));
            int approxWpm = WordTiming.IntervalToWpm(approxInterval);
            lblApproxWPM.Text = string.Format("Approx. WPM: {0}\nBase Interval (MS): {1}\nApprox. Interval (MS) {2}",
                approxWpm, interval, approxInterval);
        }

        private void btnDone_Click(object sender, EventArgs e) {
            SaveSettings();
            Close();
        }

        /// <summary>
        /// After Reset, LoadSettings shows the defaults in the boxes, so a later Done saves the
        /// defaults rather than the old box values.
        /// </summary>
        private void btnRestore_Click(object sender, EventArgs e) {
            Properties.Settings.Default.Reset();
            LoadSettings();
            MessageBox.Show(@"Settings have been restored to their defaults", Application.ProductName,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btnClearBookmarks_Click(object sender, EventArgs e) {
            Program.BookManager.Clear();
            MessageBox.Show(@"Bookmarks have been cleared", Application.ProductName,
                MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        
        /// <summary>
        /// The open reader follows the box at once. This dialog's own TopMost follows the stored
        /// setting, which changes only when Done saves.
        /// </summary>
        private void chkTopMost_CheckedChanged(object sender, EventArgs e) {
            SpreederForm form = Spreeder;
            if (form != null) {
                form.TopMost = chkTopMost.Checked;
            }
            TopMost = Properties.Settings.Default.TopMost;
        }

        private static SpreederForm Spreeder => Application.OpenForms.OfType<SpreederForm>().FirstOrDefault();
    }
}
