/*
 * Shows a body of text one word at a time in a timed reading window. The constructor cleans the
 * text's spacing, splits it into words and resumes at the bookmark stored for that cleaned text;
 * OnClosing stores the current index under the same key. Each timer tick shows the current word,
 * sets how long it stays by its length and punctuation, and advances. Keys, the slider and losing
 * focus move the shared word index or pause reading. Appearance changes are written straight to
 * the saved settings and applied to the word label at once.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Speed_Reader_Enhanced;
using SpeedReaderEnhanced.ExtendedControls;
using SpeedReaderEnhanced.Properties;

namespace SpeedReaderEnhanced.Forms
{
    public partial class SpreederForm : Form
    {
        #region Variables

        /// <summary>
        /// The tick handler treats an index equal to this array's length as the finished state;
        /// every other reader clamps or rounds an index into it.
        /// </summary>
        readonly string[] _words;
        readonly string _textBody;
        bool _isPaused = true;
        bool _isFinished;
        bool _settingsVisible;
        int _wordIndex;
        /// <summary>
        /// Where the cursor was when full-screen reading hid it; Point.Empty means no position was
        /// saved, and every restore checks for that.
        /// </summary>
        Point _restoreCursorPos;

        #endregion

        #region Constructor

        public SpreederForm(string textBody)
        {
            // The bookmark is looked up and later submitted with this cleaned text, so both use
            // the same key.
            _textBody = StringProcessing.CleanSpacing(textBody);
            InitializeComponent();
            // Runs before _words is assigned, so any event this raises (such as the pause panel's
            // VisibleChanged) sees _words as null.
            LoadSettingsAndDefaults();
            _words = StringProcessing.ToWordArray(_textBody);
            _wordIndex = Program.BookManager.GetBookmark(_textBody);
            WindowsIdleQues.Prevent();
        }

        #endregion

        #region Overrides

        protected override bool ProcessDialogKey(Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Left:
                    {
                        // BaseWpm is in words per minute, so Left lowers it and slows reading
                        // down; the timer takes its interval in milliseconds. The check keeps the
                        // speed from going below 4.
                        if (Settings.Default.BaseWpm > 5)
                        {
                            Settings.Default.BaseWpm -= 2;
                            // Re-reads the base interval after the speed changes; the next tick
                            // reweights it for the word shown.
                            tmrBlinker.Interval = WordTiming.BaseInterval;
                            UpdateSettingsWindow();
                        }
                        // Returning true marks the key as handled here, so it does not go on to
                        // the form's other key handling.
                        return true;
                    }
                // Right raises the speed and speeds reading up. No upper bound is applied.
                case Keys.Right:
                    {
                        Settings.Default.BaseWpm += 2;
                        tmrBlinker.Interval = WordTiming.BaseInterval;
                        UpdateSettingsWindow();
                        return true;
                    }
                case Keys.Space:
                    {
                        // On the last word, Space does nothing.
                        if (_wordIndex != _words.Length - 1) TogglePause();
                        return true;
                    }
                default:
                    return base.ProcessDialogKey(keyData);
            }
        }

        static void UpdateSettingsWindow()
        {
            // Keeps any open preferences window showing the speed changed here.
            foreach (var preferencesForm in Application.OpenForms.OfType<PreferencesForm>())
            {
                preferencesForm.UpdateWpm();
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    // The first Escape only leaves full screen; a second one closes the window.
                    if (FullScreen)
                    {
                        FullScreen = false;
                        return;
                    }
                    tmrBlinker.Stop();
                    Close();
                    return;

                case Keys.Back:
                    // Steps back BackTrackAmount words without going below zero; with an amount of
                    // 10, index 25 becomes 15 and index 7 becomes 0.
                    if (_wordIndex <= Settings.Default.BackTrackAmount)
                    {
                        _wordIndex = 0;
                        return;
                    }
                    _wordIndex -= Settings.Default.BackTrackAmount;
                    return;

                case Keys.F:
                    FullScreen = !FullScreen;
                    return;

                default:
                    // Keys.D0 to Keys.D9 convert to the characters '0' to '9'; numpad keys convert
                    // to non-digit characters, so they fall into the pause toggle.
                    var keyChar = (char)e.KeyCode;

                    // Any other key without Control toggles pause, unless reading sits on the last
                    // word.
                    if (!char.IsDigit(keyChar) && !e.Control && _wordIndex != _words.Length - 1)
                        TogglePause();

                    else if (char.IsDigit(keyChar) && !e.Control)
                    {
                        if (int.TryParse(keyChar.ToString(), out int number))
                        {
                            // A digit jumps to that tenth of the text: with 200 words, 5 gives
                            // index 100, 9 gives 180 and 0 the start.
                            var position = number / 10d;
                            _wordIndex = (int)((_words.Length * position) + 0.5);
                            UpdateSliderPos();
                        }
                    }
                    return;
            }
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            Program.BookManager.SubmitBookmark(_textBody, _wordIndex);
            // Balances the Hide done if it closes during full-screen reading.
            if (tmrBlinker.Enabled && FullScreen) Cursor.Show();
            base.OnClosing(e);
        }

        /// <summary>
        /// Losing focus always pauses and shows the pause controls, so reading never continues
        /// unseen. The cursor that full-screen reading hid is shown and put back.
        /// </summary>
        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);
            if (tmrBlinker.Enabled && FullScreen)
            {
                Cursor.Show();
                if (_restoreCursorPos != Point.Empty) Cursor.Position = _restoreCursorPos;
            }
            _isPaused = true;
            tmrBlinker.Stop();
            pnlPauseControls.Visible = true;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Centres the settings panel horizontally: at width 647 with a 419-wide panel, Left
            // becomes 323 - 209 = 114.
            pnlSettings.Left = (Width / 2) - (pnlSettings.Width / 2);
        }

        #endregion

        #region Methods

        void SetFont(Font font)
        {
            lblWordDisplay.Font = font;
            lblFontDisplay.Text = font.FontFamily.Name + " " + font.Size;
            // The font label shows the chosen family as a sample at a fixed 8 points, whatever
            // size was picked.
            lblFontDisplay.Font = new Font(font.FontFamily, 8f, FontStyle.Regular);
        }

        void LoadSettingsAndDefaults()
        {
            lblWordDisplay.BackColor = Settings.Default.BackColor;
            lblWordDisplay.ForeColor = Settings.Default.ForeColor;
            tmrBlinker.Interval = WordTiming.BaseInterval;
            picBackColor.BackColor = Settings.Default.BackColor;
            picForeColor.BackColor = Settings.Default.ForeColor;

            nudFadeIntensity.Value = Settings.Default.FadeIntensity;
            nudFadeWidth.Value = Settings.Default.FadeWidthPercent;
            nudTextContrast.Value = Settings.Default.TextConstrast;
            chkAntiAlias.Checked = Settings.Default.AntiAliased;

            SetFont(Settings.Default.Font);
            SetLabelSmoothing(Settings.Default.AntiAliased);

            // Goes through the FullScreen setter, so the border style and window state follow the
            // saved setting.
            FullScreen = Settings.Default.FullScreen;
        }

        void tmrBlinker_Tick(object sender, EventArgs e)
        {
            // The index reaches the length only after the last word has been shown, so that word
            // stays visible for its full interval.
            if (_wordIndex == _words.Length)
            {
                if (tmrBlinker.Enabled && FullScreen)
                    Cursor.Show();
                if (_restoreCursorPos != Point.Empty && FullScreen)
                    Cursor.Position = _restoreCursorPos;

                lblWordDisplay.Text = "Finished! Press escape to close this window";
                tmrBlinker.Stop();
                _isPaused = true;
                _isFinished = true;
                pnlPauseControls.Show();
                return;
            }

            lblWordDisplay.Text = CurrentWord;

            // The interval set here is for the word just shown; it governs when the next tick
            // comes.
            SetTimerInterval();
            _wordIndex++;
            _isFinished = false;
        }

        void SetTimerInterval()
        {
            // For example, a weight of 1.5 keeps the word on screen half again as long as the base
            // interval.
            tmrBlinker.Interval = (int)(WordTiming.BaseInterval * GetWordWeight(CurrentWord));
        }

        static decimal GetWordWeight(string word)
        {
            var ordinWeight = Settings.Default.OrdinaryWeight / 100;
            // Each non-whitespace character adds the ordinary weight, on top of a base of 1; with
            // a per-character weight w, "cat," gives 4w + 1 before punctuation.
            var wordWeight = (from c in word where !char.IsWhiteSpace(c) select ordinWeight).Sum() + 1;

            // A word matching the sentence-ending characters swaps one character's weight for the
            // long punctuation weight; otherwise a match on , ; or : swaps it for the short one,
            // so "cat," ends at 3w + 1 plus the short weight.
            if (word.Contains(new[] { '?', '.', '!' }))
            {
                wordWeight -= ordinWeight;
                wordWeight += Settings.Default.LongPuncWeight / 100;
            }
            else if (word.Contains(new[] { ',', ';', ':' }))
            {
                wordWeight -= ordinWeight;
                wordWeight += Settings.Default.ShortPuncWeight / 100;
            }
            return wordWeight;
        }

        void TogglePause()
        {
            // A finished text cannot be resumed by toggling; moving the slider or jumping clears
            // _isFinished first.
            if (_isPaused && !_isFinished)
            {
                tmrBlinker.Start();
                _isPaused = false;
                pnlPauseControls.Hide();
                // Hiding the pause panel fires its VisibleChanged, which can show the settings
                // panel again, so the settings panel is hidden after it.
                pnlSettings.Hide();
                if (FullScreen)
                {
                    _restoreCursorPos = Cursor.Position;
                    // Parks the cursor at the bottom-right corner of the screen before hiding it.
                    Cursor.Position = (Point)Screen.GetBounds(this).Size;
                    Cursor.Hide();
                }
            }
            else
            {
                // Only reading in full screen hid the cursor.
                if (tmrBlinker.Enabled && FullScreen)
                    Cursor.Show();
                tmrBlinker.Stop();
                _isPaused = true;
                pnlPauseControls.Show();
                if (_restoreCursorPos != Point.Empty && FullScreen)
                    Cursor.Position = _restoreCursorPos;
            }
        }

        void btnPickBackColor_Click(object sender, EventArgs e)
        {
            using (var clrDiag = new ColorDialog())
            {
                clrDiag.Color = Settings.Default.BackColor;
                clrDiag.FullOpen = true;
                // Nothing is changed when the dialog is cancelled.
                if (clrDiag.ShowDialog() == DialogResult.OK)
                {
                    lblWordDisplay.BackColor = clrDiag.Color;
                    Settings.Default.BackColor = clrDiag.Color;
                    picBackColor.BackColor = clrDiag.Color;
                }
            }
        }

        void btnPickTextColor_Click(object sender, EventArgs e)
        {
            using (var clrDiag = new ColorDialog())
            {
                clrDiag.Color = Settings.Default.ForeColor;
                clrDiag.FullOpen = true;
                if (clrDiag.ShowDialog() == DialogResult.OK)
                {
                    Settings.Default.ForeColor = clrDiag.Color;
                    picForeColor.BackColor = clrDiag.Color;
                    lblWordDisplay.ForeColor = clrDiag.Color;
                }
            }
        }

        void btnPickFont_Click(object sender, EventArgs e)
        {
            using (var fontDiag = new FontDialog())
            {
                fontDiag.ShowEffects = false;
                fontDiag.Font = Settings.Default.Font;
                try
                {
                    if (fontDiag.ShowDialog() == DialogResult.OK)
                    {
                        Settings.Default.Font = fontDiag.Font;
                        SetFont(fontDiag.Font);
                    }
                }
                catch
                {
                    // Any exception from showing the dialog or applying the font ends here and
                    // leaves the previous font in place.
                    Program.ShowError("Could not set selected font,\nmake sure it is a true type font!");
                }
            }
        }

        void slider_Scroll(object sender, EventArgs e)
        {
            // The slider value is a fraction of the text, rounded to the nearest index: with 200
            // words, 0.5 gives 100.
            _wordIndex = (int)((_words.Length * slider.Value) + 0.5);

            // A value of 1.0 would give 200 for 200 words, one past the end, so it is clamped to
            // the last word before indexing.
            if (_wordIndex >= _words.Length)
                _wordIndex = _words.Length - 1;

            lblWordDisplay.Text = _words[_wordIndex];
            _isFinished = false;
        }

        void btnSettings_Click(object sender, EventArgs e)
        {
            // Brings the panel in front of the word label, which fills the whole form.
            pnlSettings.BringToFront();
            pnlSettings.Visible = !pnlSettings.Visible;
            // Remembers the choice so the pause panel's VisibleChanged can restore it.
            _settingsVisible = pnlSettings.Visible;
        }

        void nudFadeIntensity_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.FadeIntensity = (int)nudFadeIntensity.Value;
            lblWordDisplay.FadeIntensity = (int)nudFadeIntensity.Value;
        }

        void nudFadeWidth_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.FadeWidthPercent = (int)nudFadeWidth.Value;
            // The setting keeps a whole percent, the label a fraction: 25 becomes 0.25.
            lblWordDisplay.FadeWidthPercent = (float)(nudFadeWidth.Value / 100);
        }

        void nudTextConstrast_ValueChanged(object sender, EventArgs e)
        {
            Settings.Default.TextConstrast = (int)nudTextContrast.Value;
            lblWordDisplay.TextContrast = (int)nudTextContrast.Value;
        }

        void SetLabelSmoothing(bool antiAliased) => lblWordDisplay.TextRenderingHint = antiAliased ? System.Drawing.Text.TextRenderingHint.AntiAlias : System.Drawing.Text.TextRenderingHint.SystemDefault;

        void chkAntiAlias_CheckedChanged(object sender, EventArgs e)
        {
            Settings.Default.AntiAliased = chkAntiAlias.Checked;
            SetLabelSmoothing(Settings.Default.AntiAliased);
        }

        void pnlPauseControls_VisibleChanged(object sender, EventArgs e)
        {
            UpdateSliderPos();
            pnlSettings.Visible = _settingsVisible;
        }

        void UpdateSliderPos()
        {
            // Also runs during construction, before _words is assigned.
            if (_words == null) return;
            var pos = (float)_wordIndex / _words.Length;
            // An empty word list gives 0/0, which is NaN, so this check leaves the slider
            // unchanged.
            if (pos >= 0)
            {
                slider.Value = pos;
                _isFinished = false;
            }
        }

        bool FullScreen
        {
            get
            {
                // Full screen is identified by the maximised state, so a window maximised by other
                // means also counts. Mono reports a borderless window as Normal even when
                // maximised, so the borderless style that the setter gives full screen counts too.
                return WindowState == FormWindowState.Maximized
                    || FormBorderStyle == FormBorderStyle.None;
            }
            set
            {
                if (value)
                {
                    // The border is removed before maximising, so the maximised window covers the
                    // whole screen.
                    FormBorderStyle = FormBorderStyle.None;
                    WindowState = FormWindowState.Maximized;
                    if (tmrBlinker.Enabled) Cursor.Hide();
                }
                else
                {
                    FormBorderStyle = FormBorderStyle.SizableToolWindow;
                    WindowState = FormWindowState.Normal;
                    // Restores the window's earlier bounds; when their location is (0, 0), it uses
                    // a default size centred on screen instead.
                    if (RestoreBounds.Location != Point.Empty)
                        Bounds = RestoreBounds;
                    else
                    {
                        Size = new Size(663, 525);
                        CenterToScreen();
                    }
                    // The cursor was hidden only if reading was running.
                    if (tmrBlinker.Enabled) Cursor.Show();
                    if (_restoreCursorPos != Point.Empty)
                        Cursor.Position = _restoreCursorPos;
                }
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// Callers keep _wordIndex below the word count before reading this; the tick handler
        /// checks for the end first.
        /// </summary>
        string CurrentWord => _words[_wordIndex];

        #endregion
    }
}
