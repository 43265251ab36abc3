/*
 * Shows a text one word at a time in a single large label, driven by a Windows Forms timer that
 * lengthens each word's display time when the word holds punctuation. `_stringIndex` is the shared
 * cursor into `_words`. The timer tick, Backspace, the digit keys and the track bar all move it.
 * It is written to `LastBookPos` on close and read back, minus a few words, by the constructor.
 * Pausing stops the timer and shows a bottom panel with a track bar and a settings button. The
 * settings panel's color, font, fade, contrast and smoothing controls write each change both to
 * `Properties.Settings.Default` and to the display label at once.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Text;
using SpeedReaderEnhanced;

namespace Speed_Reader_Enhanced
{
    public class SpreederForm : Form
    {
        // Fields
        // UI fields
        private bool _isPaused = true;
        /// <summary>
        /// True once the tick has run past the last word. `ToggleBlinker` will not restart the
        /// timer while it is set, and only a seek or a word shown by the tick clears it.
        /// </summary>
        private bool _isFinished;
        /// <summary>
        /// Remembers whether the settings panel was open, so `pnlPauseControls_VisibleChanged` can
        /// reopen it when the pause bar reappears after `ToggleBlinker` hid it on resume.
        /// </summary>
        private bool _settingsVisible;
        /// <summary>
        /// A value of 1 adds no delay. `LoadSettingsAndDefaults` raises this to 1.5, and the period
        /// multiplier to 2.5, when `Retarding` is set.
        /// </summary>
        private float _commaMultiplier = 1;
        private float _periodMultiplier = 1;

        private string[] _words;
        /// <summary>
        /// Index of the next word the tick will show, from 0 up to `_words.Length`; `_words.Length`
        /// means the text is finished.
        /// </summary>
        private int _stringIndex;
        /// <summary>
        /// Cursor position saved when playback starts in full screen; `Point.Empty` means nothing
        /// was saved.
        /// </summary>
        private Point _restoreCursorPos;
        /// <summary>
        /// Mouse-down point inside the label, used as the anchor while dragging the window.
        /// </summary>
        private Point _lastClickPos;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer tmrBlinker;
        private WordScroller trackBar;
        private QUASALOR_Utilities.RolloverButton btnSettings;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Label lblFontDisplay;
        private System.Windows.Forms.Button btnSetFont;
        private System.Windows.Forms.PictureBox picForeColor;
        private System.Windows.Forms.Button btnSetForeColor;
        private System.Windows.Forms.PictureBox picBackColor;
        private System.Windows.Forms.Button btnSetBGColor;
        private System.Windows.Forms.NumericUpDown nudFadeIntensity;
        private CustomLabel lblWordDisplay;
        private System.Windows.Forms.Label lblFadeIntensity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudTextConstrast;
        private System.Windows.Forms.CheckBox chkAntiAlias;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudFadeWidth;
        private System.Windows.Forms.Panel pnlPauseControls;
        private ToolTip toolTip;

        // Constructor section: Loads form settings and sets start positions
        public SpreederForm(string textBody)
        {
            // Resumes four words before the saved position to give the reader context; a saved 120
            // starts at 116, and a saved 2 starts at 0.
            if (Properties.Settings.Default.LastBookPos - 4 < 0)
            {
                _stringIndex = 0;
            }
            else
            {
                _stringIndex = (Properties.Settings.Default.LastBookPos - 4);
            }
            // Must run before `LoadSettingsAndDefaults`, which writes into the controls. Setting
            // the numeric boxes there also fires their `ValueChanged` handlers, which push fade
            // and contrast into the label.
            InitializeComponent();
            LoadSettingsAndDefaults();

            // The end check below uses the saved position, not the adjusted index. With 500 words,
            // a saved 499 or more starts again at word 0.
            _words = StringProcessing.ToWordList( textBody );
            // If the last string position is the end of the words set it to 0
            if( Properties.Settings.Default.LastBookPos >= this._words.Length - 1 )
            {
                this._stringIndex = 0;
            }
            // Prevents the screen from turning off while this form is running
            WindowsIdleQues.Prevent();
        }

        #region Font Setting
        /// <summary>
        /// Shows the family and size, for example "Arial 24", in the settings panel. It uses the
        /// same family at 8 points, so the name label stays readable whatever size the word display
        /// uses.
        /// </summary>
        private void SetFont(Font font)
        {
            lblWordDisplay.Font = font;
            lblFontDisplay.Text = font.FontFamily.Name + " " + font.Size.ToString();
            lblFontDisplay.Font = new Font(font.FontFamily, 8, FontStyle.Regular);
        }
        #endregion

        #region Load settings
        /// <summary>
        /// Copies the stored settings into the label, the timer and the settings panel's controls.
        /// Full screen is applied last, after colors and font are in place.
        /// </summary>
        private void LoadSettingsAndDefaults()
        {
            lblWordDisplay.BackColor = Properties.Settings.Default.BackColor;
            lblWordDisplay.ForeColor = Properties.Settings.Default.ForeColor;

            tmrBlinker.Interval = Properties.Settings.Default.Interval;

            picBackColor.BackColor = Properties.Settings.Default.BackColor;
            picForeColor.BackColor = Properties.Settings.Default.ForeColor;
            nudFadeIntensity.Value = Properties.Settings.Default.FadeIntensity;
            nudFadeWidth.Value = Properties.Settings.Default.FadeWidthPercent;
            nudTextConstrast.Value = Properties.Settings.Default.TextConstrast;
            chkAntiAlias.Checked = Properties.Settings.Default.AntiAliased;
            SetFont( Properties.Settings.Default.Font );
            SetLabelSmoothing( Properties.Settings.Default.AntiAliased );

            if( Properties.Settings.Default.Retarding )
            {
                _commaMultiplier = 1.5f;
                _periodMultiplier = 2.5f;
            }

            FullScreen = Properties.Settings.Default.FullScreen;
        }
        #endregion

        #region String displaying stuff
        /// <summary>
        /// Each tick shows the word at `_stringIndex`, then sets how long that word stays by
        /// choosing the next interval. With an interval of 200 and `Retarding` on, "end." stays
        /// (int)(200*2.5+0.5) = 500 ms and "well," stays 300 ms. The period test comes first, so a
        /// word with both marks gets the longer delay.
        /// </summary>
        private void tmrBlinker_Tick(object sender, EventArgs e)
        {
            // Reaching `_words.Length` pauses: it stops the timer, shows the pause bar and shows
            // and puts back the cursor if it was hidden and moved for full screen.
            if( _stringIndex == _words.Length )
            {
                lblWordDisplay.Text = "Finished! Press escape to close this window";
                if( tmrBlinker.Enabled && FullScreen )
                    Cursor.Show();
                if( _restoreCursorPos != Point.Empty && FullScreen )
                    Cursor.Position = _restoreCursorPos;
                tmrBlinker.Stop();
                _isPaused = true;
                _isFinished = true;
                pnlPauseControls.Show();
                    return;
            }
            lblWordDisplay.Text = _words[_stringIndex];
            if( _words[_stringIndex].Contains( "." ) )
            {
                this.tmrBlinker.Interval = (int)( Properties.Settings.Default.Interval * _periodMultiplier + 0.5 );
            }
            else if( _words[_stringIndex].Contains( "," )
                || _words[_stringIndex].Contains( "-" )
                || _words[_stringIndex].Contains( "/" ) )
            {
                this.tmrBlinker.Interval = (int)( Properties.Settings.Default.Interval * _commaMultiplier + 0.5 );
            }
            else
            {
                this.tmrBlinker.Interval = Properties.Settings.Default.Interval;
            }
            // Advancing after display keeps the index on the next unread word, which is the value
            // saved on close.
            _stringIndex++;
            _isFinished = false;
        }
        #endregion

        #region Key event handling
        /// <summary>
        /// Handled here so arrow keys and Space reach the form before child controls use them.
        /// Right lowers the interval by 2 ms, which speeds reading, down to the 16 ms that the main
        /// window's interval box takes at least, and Left raises it. The new value is stored in
        /// settings, so punctuation delays are recomputed from it on later ticks.
        /// </summary>
        protected override bool ProcessDialogKey( Keys keyData )
        {
            if( keyData.Equals( Keys.Right) )
            {
                if( Properties.Settings.Default.Interval - 2 >= 16 )
                    Properties.Settings.Default.Interval -= 2;
                tmrBlinker.Interval = Properties.Settings.Default.Interval;
                return true;
            }
            if( keyData.Equals(Keys.Left) )
            {
                Properties.Settings.Default.Interval += 2;
                tmrBlinker.Interval = Properties.Settings.Default.Interval;
                return true;
            }
            if( keyData.Equals( Keys.Space) )
            {
                ToggleBlinker();
                return true;
            }
            return base.ProcessDialogKey( keyData );
        }

        /// <summary>
        /// `KeyPreview` is set, so the form sees keys first. The first Escape leaves full screen
        /// and a second one closes the window.
        /// </summary>
        protected override void OnKeyDown( KeyEventArgs e )
        {
            base.OnKeyDown( e );
            if( e.KeyCode == Keys.Escape )
            {
                if( FullScreen )
                {
                    FullScreen = false;
                }
                else
                {
                    tmrBlinker.Stop();
                    Close();
                }
                return;
            }
            // Steps back by `BackTrackAmount` words and clamps at 0. At index 7 with an amount of
            // 10, the index becomes 0.
            if( e.KeyCode.Equals( Keys.Back ) )
            {
                if( _stringIndex <= Properties.Settings.Default.BackTrackAmount)
                {
                    this._stringIndex = 0;
                }
                else
                {
                    _stringIndex -= Properties.Settings.Default.BackTrackAmount;
                }
                return;
            }
            if( e.KeyCode.Equals( Keys.F ) && e.Control )
            {
                FullScreen = !FullScreen;
                return;
            }
            // Top-row digit keys have `Keys` values equal to the character codes '0'–'9', so the
            // cast tells digits from other keys. Any other key pressed without Ctrl toggles pause.
            if( !Char.IsDigit( (char)e.KeyCode ) && !e.Control )
            {
                ToggleBlinker();
                return;
            }
            if( Char.IsDigit( (char)e.KeyCode ) && !e.Control )
            {
                int digit;
                if( Int32.TryParse( ( (char)e.KeyCode ).ToString(), out digit ) )
                {
                    double fraction = digit / 10.0;
                    // Jumps to that tenth of the text: key 3 with 1000 words gives index 300, and
                    // key 0 returns to the start.
                    _stringIndex = (int)(_words.Length * fraction + 0.5);
                }
            }
        }

        /// <summary>
        /// Starts only when paused and not finished; in every other case it pauses. When starting
        /// in full screen, it saves the cursor, parks it at the screen's bottom-right size point
        /// and hides it. Pausing shows the cursor again if it was hidden, and restores it.
        /// </summary>
        private void ToggleBlinker()
        {
            if( _isPaused && !_isFinished )
            {
                tmrBlinker.Start();
                _isPaused = false;
                pnlPauseControls.Hide();
                pnlSettings.Hide();
                if( FullScreen )
                {
                    _restoreCursorPos = Cursor.Position;
                    Cursor.Position = (Point)Screen.GetBounds( this ).Size;
                    Cursor.Hide();
                }
            }
            else
            {
                if( tmrBlinker.Enabled && FullScreen )
                    Cursor.Show();
                tmrBlinker.Stop();
                _isPaused = true;
                pnlPauseControls.Show();
                if( _restoreCursorPos != Point.Empty && FullScreen )
                    Cursor.Position = _restoreCursorPos;
            }
        }
        #endregion

        #region Form Events
        /// <summary>
        /// Saves the index of the next unread word for the constructor to resume from.
        /// `Cursor.Show` balances the `Hide` done if it closes during full-screen playback.
        /// </summary>
        protected override void OnFormClosed( FormClosedEventArgs e )
        {
            base.OnFormClosed( e );
            Properties.Settings.Default.LastBookPos = _stringIndex;
            if( tmrBlinker.Enabled && FullScreen )
                Cursor.Show();
        }

        /// <summary>
        /// The window moves with the label, so the offset from the mouse-down point stays a
        /// per-move delta. A press at (100,50) then a move to (110,45) shifts the window 10 right
        /// and 5 up.
        /// </summary>
        private void SpreederLabel_MouseMove( object sender, MouseEventArgs e )
        {
            if( e.Button == MouseButtons.Left )
            {
                this.Top += e.Y - _lastClickPos.Y;
                this.Left += e.X - _lastClickPos.X;
            }
        }

        private void SpreederLabel_MouseDown( object sender, MouseEventArgs e )
        {
            _lastClickPos = e.Location;
        }

        /// <summary>
        /// Pauses directly rather than through `ToggleBlinker`, showing and putting back the
        /// cursor if full-screen playback hid it.
        /// </summary>
        protected override void OnLostFocus( EventArgs e )
        {
            base.OnLostFocus( e );
            if( tmrBlinker.Enabled && FullScreen )
            {
                Cursor.Show();
                if( _restoreCursorPos != Point.Empty )
                    Cursor.Position = _restoreCursorPos;
            }
            this._isPaused = true;
            this.tmrBlinker.Stop();
            pnlPauseControls.Visible = true;
        }
        #endregion

        #region Setting buttons click events

        #region Color and Font picking
        /// <summary>
        /// The dialog opens on the current setting. Only OK updates the label, the stored setting
        /// and the swatch.
        /// </summary>
        private void btnPickBackColor_Click( object sender, EventArgs e )
        {
            using( ColorDialog cd = new ColorDialog() )
            {
                cd.Color = Properties.Settings.Default.BackColor;
                cd.FullOpen = true;
                if( DialogResult.OK == cd.ShowDialog() )
                {
                    lblWordDisplay.BackColor = cd.Color;
                    Properties.Settings.Default.BackColor = cd.Color;
                    picBackColor.BackColor = cd.Color;
                }
            }
        }

        private void btnPickTextColor_Click( object sender, EventArgs e )
        {
            using( ColorDialog cd = new ColorDialog() )
            {
                cd.Color = Properties.Settings.Default.ForeColor;
                cd.FullOpen = true;
                if( DialogResult.OK == cd.ShowDialog() )
                {
                    Properties.Settings.Default.ForeColor = cd.Color;
                    picForeColor.BackColor = cd.Color;
                    lblWordDisplay.ForeColor = cd.Color;
                }
            }
        }

        private void btnPickFont_Click( object sender, EventArgs e )
        {
            using( FontDialog fd = new FontDialog() )
            {
                fd.ShowEffects = false;
                fd.Font = Properties.Settings.Default.Font;
                if( DialogResult.OK == fd.ShowDialog() )
                {
                    // Any exception while storing or applying the chosen font is caught and
                    // reported in a message box.
                    try
                    {
                        Properties.Settings.Default.Font = fd.Font;
                        SetFont( fd.Font );
                    }
                    catch
                    {
                        MessageBox.Show( "Could not set selected font,\nmake sure it is a true type font!",
                            Application.ProductName,
                            MessageBoxButtons.OK, MessageBoxIcon.Error );
                    }
                }
            }
        }
        #endregion

        #region Word Index / Track Bar
        private void trackBar_Scroll( object sender, EventArgs e )
        {
            // The track bar runs 0–1000 as a fraction of the text. A value of 250 with 2000 words
            // gives index 500, and 1000 is clamped to the last word. The shown word is not
            // advanced past, so the next tick shows it again.
            double fraction = trackBar.Value / 1000d;
            _stringIndex = (int)( _words.Length * fraction + 0.5 );
            if( this._stringIndex >= _words.Length )
            {
                _stringIndex = _words.Length - 1;
            }
            lblWordDisplay.Text = _words[ _stringIndex ];
            _isFinished = false;
        }

        private void trackBar_VisibleChanged( object sender, EventArgs e )
        {
            if( trackBar.Visible )
            {
                // Moves the thumb to the current index; 300 of 1200 words gives 250. A position of
                // 0 or of 1000 and up (start or finished) instead resets to the start and clears
                // `_isFinished`.
                int pos = ( (int)( (this._stringIndex / (double)_words.Length) * 1000d + 0.5 ) );
                if( pos < trackBar.Maximum && pos > 0 )
                {
                    trackBar.Value = pos;
                }
                else
                {
                    _stringIndex = 0;
                    _isFinished = false;
                }
            }
        }
        #endregion

        #region Full Screen
        public bool FullScreen
        {
            get
            {
                // Any maximized window counts as full screen, including one maximized by the user.
                // Mono reports a borderless window as Normal even when maximized, so the borderless
                // style that the setter gives full screen counts too.
                return WindowState == FormWindowState.Maximized
                    || FormBorderStyle == FormBorderStyle.None;
            }
            set
            {
                if( value )
                {
                    FormBorderStyle = FormBorderStyle.None;
                    WindowState = FormWindowState.Maximized;
                    // The cursor is hidden only while the timer runs; when paused, it stays
                    // visible.
                    if( tmrBlinker.Enabled )
                        Cursor.Hide();
                }
                else
                {
                    FormBorderStyle = FormBorderStyle.SizableToolWindow;
                    WindowState = FormWindowState.Normal;
                    // An empty `RestoreBounds` location means no earlier normal bounds, so the
                    // window falls back to 663×525, centered.
                    if( RestoreBounds.Location != Point.Empty )
                    {
                        this.Bounds = RestoreBounds;
                    }
                    else
                    {
                        Size = new Size( 663, 525 );
                        CenterToScreen();
                    }
                    // Shows the cursor that full screen hid while the timer runs.
                    if( tmrBlinker.Enabled )
                        Cursor.Show();
                    if( _restoreCursorPos != Point.Empty )
                    {
                        Cursor.Position = _restoreCursorPos;
                    }
                }
            }
        }
        #endregion

        #region Settings panel Expanding/Collapsing
        /// <summary>
        /// `BringToFront` keeps the panel above the docked word label. The new visibility is
        /// remembered for when the pause bar reappears.
        /// </summary>
        private void btnSettings_Click( object sender, EventArgs e )
        {
            pnlSettings.BringToFront();
            pnlSettings.Visible = !pnlSettings.Visible;
            _settingsVisible = pnlSettings.Visible;
        }

        //Centers the settings panel
        protected override void OnSizeChanged( EventArgs e )
        {
            base.OnSizeChanged( e );
            // Centers horizontally: a width of 663 and a panel of 419 give Left = 331 − 209 = 122.
            pnlSettings.Left = Width / 2 - pnlSettings.Width / 2;
        }
        #endregion

        #region Fade Intensity / Width

        /// <summary>
        /// The designer limits this to −255 through 255.
        /// </summary>
        private void nudFadeIntensity_ValueChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.FadeIntensity = (int)nudFadeIntensity.Value;
            lblWordDisplay.FadeIntensity = (int)nudFadeIntensity.Value;
        }

        private void nudFadeWidth_ValueChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.FadeWidthPercent = (int)nudFadeWidth.Value;
            // Uses decimal division, so 15 becomes 0.15 of the window width.
            lblWordDisplay.FadeWidthPercent = (float)( nudFadeWidth.Value / 100 );
        }
        #endregion

        #region Text constrast / Anti-alias

        private void nudTextConstrast_ValueChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.TextConstrast = (int)nudTextConstrast.Value;
            lblWordDisplay.TextContrast = (int)nudTextConstrast.Value;
        }

        /// <summary>
        /// Anti-aliased rendering when enabled, otherwise the system's default hint.
        /// </summary>
        private void SetLabelSmoothing( bool antiAliased )
        {
            if( antiAliased )
                lblWordDisplay.TextRenderingHint = TextRenderingHint.AntiAlias;
            else
                lblWordDisplay.TextRenderingHint = TextRenderingHint.SystemDefault;
        }

        private void chkAntiAlias_CheckedChanged( object sender, EventArgs e )
        {
            Properties.Settings.Default.AntiAliased = chkAntiAlias.Checked;
            SetLabelSmoothing( Properties.Settings.Default.AntiAliased );
        }
        #endregion

        #endregion

        /// <summary>
        /// Fires on both show and hide. Hiding the pause bar when resuming briefly applies the
        /// remembered state before `ToggleBlinker` hides the settings panel, and showing it on
        /// pause reopens the panel if it was open.
        /// </summary>
        private void pnlPauseControls_VisibleChanged( object sender, EventArgs e )
        {
            pnlSettings.Visible = _settingsVisible;
        }

        /// <summary>
        /// Releases the timer and tooltip created on the components container.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds and lays out the controls and wires their events. It sets the track bar maximum
        /// to 1000, which the seek math relies on, and turns on `KeyPreview`. Its timer interval of
        /// 250 is replaced by the stored setting afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpreederForm));
            this.tmrBlinker = new System.Windows.Forms.Timer(this.components);
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.nudTextConstrast = new System.Windows.Forms.NumericUpDown();
            this.chkAntiAlias = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.nudFadeWidth = new System.Windows.Forms.NumericUpDown();
            this.lblFadeIntensity = new System.Windows.Forms.Label();
            this.nudFadeIntensity = new System.Windows.Forms.NumericUpDown();
            this.lblFontDisplay = new System.Windows.Forms.Label();
            this.btnSetFont = new System.Windows.Forms.Button();
            this.picForeColor = new System.Windows.Forms.PictureBox();
            this.btnSetForeColor = new System.Windows.Forms.Button();
            this.picBackColor = new System.Windows.Forms.PictureBox();
            this.btnSetBGColor = new System.Windows.Forms.Button();
            this.pnlPauseControls = new System.Windows.Forms.Panel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.btnSettings = new QUASALOR_Utilities.RolloverButton();
            this.trackBar = new WordScroller();
            this.lblWordDisplay = new CustomLabel();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTextConstrast)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFadeWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFadeIntensity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackColor)).BeginInit();
            this.pnlPauseControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).BeginInit();
            this.SuspendLayout();
            // 
            // tmrBlinker
            // 
            this.tmrBlinker.Interval = 250;
            this.tmrBlinker.Tick += new System.EventHandler(this.tmrBlinker_Tick);
            // 
            // pnlSettings
            // 
            this.pnlSettings.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.pnlSettings.BackColor = System.Drawing.Color.DarkGray;
            this.pnlSettings.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSettings.Controls.Add(this.label2);
            this.pnlSettings.Controls.Add(this.nudTextConstrast);
            this.pnlSettings.Controls.Add(this.chkAntiAlias);
            this.pnlSettings.Controls.Add(this.label1);
            this.pnlSettings.Controls.Add(this.nudFadeWidth);
            this.pnlSettings.Controls.Add(this.lblFadeIntensity);
            this.pnlSettings.Controls.Add(this.nudFadeIntensity);
            this.pnlSettings.Controls.Add(this.lblFontDisplay);
            this.pnlSettings.Controls.Add(this.btnSetFont);
            this.pnlSettings.Controls.Add(this.picForeColor);
            this.pnlSettings.Controls.Add(this.btnSetForeColor);
            this.pnlSettings.Controls.Add(this.picBackColor);
            this.pnlSettings.Controls.Add(this.btnSetBGColor);
            this.pnlSettings.Location = new System.Drawing.Point(89, 0);
            this.pnlSettings.Name = "pnlSettings";
            this.pnlSettings.Size = new System.Drawing.Size(419, 149);
            this.pnlSettings.TabIndex = 2;
            this.pnlSettings.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label2.Location = new System.Drawing.Point(229, 73);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 16);
            this.label2.TabIndex = 37;
            this.label2.Text = "Text Contrast";
            // 
            // nudTextConstrast
            // 
            this.nudTextConstrast.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.nudTextConstrast.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudTextConstrast.Location = new System.Drawing.Point(323, 71);
            this.nudTextConstrast.Maximum = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.nudTextConstrast.Name = "nudTextConstrast";
            this.nudTextConstrast.Size = new System.Drawing.Size(63, 20);
            this.nudTextConstrast.TabIndex = 36;
            this.toolTip.SetToolTip(this.nudTextConstrast, "How contrasted the edges of the words are");
            this.nudTextConstrast.ValueChanged += new System.EventHandler(this.nudTextConstrast_ValueChanged);
            // 
            // chkAntiAlias
            // 
            this.chkAntiAlias.AutoSize = true;
            this.chkAntiAlias.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkAntiAlias.Location = new System.Drawing.Point(274, 103);
            this.chkAntiAlias.Name = "chkAntiAlias";
            this.chkAntiAlias.Size = new System.Drawing.Size(81, 20);
            this.chkAntiAlias.TabIndex = 35;
            this.chkAntiAlias.Text = "Anti-Alias";
            this.toolTip.SetToolTip(this.chkAntiAlias, "Whether the text will use anti-aliased smoothing when rendering");
            this.chkAntiAlias.UseVisualStyleBackColor = true;
            this.chkAntiAlias.CheckedChanged += new System.EventHandler(this.chkAntiAlias_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label1.Location = new System.Drawing.Point(229, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 16);
            this.label1.TabIndex = 34;
            this.label1.Text = "Fade Width";
            // 
            // nudFadeWidth
            // 
            this.nudFadeWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.nudFadeWidth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudFadeWidth.Location = new System.Drawing.Point(323, 45);
            this.nudFadeWidth.Name = "nudFadeWidth";
            this.nudFadeWidth.Size = new System.Drawing.Size(63, 20);
            this.nudFadeWidth.TabIndex = 33;
            this.toolTip.SetToolTip(this.nudFadeWidth, "The width of the fade outs as a percentage of the window width");
            this.nudFadeWidth.ValueChanged += new System.EventHandler(this.nudFadeWidth_ValueChanged);
            // 
            // lblFadeIntensity
            // 
            this.lblFadeIntensity.AutoSize = true;
            this.lblFadeIntensity.Enabled = false;
            this.lblFadeIntensity.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblFadeIntensity.Location = new System.Drawing.Point(229, 21);
            this.lblFadeIntensity.Name = "lblFadeIntensity";
            this.lblFadeIntensity.Size = new System.Drawing.Size(88, 16);
            this.lblFadeIntensity.TabIndex = 32;
            this.lblFadeIntensity.Text = "Fade Intensity";
            // 
            // nudFadeIntensity
            // 
            this.nudFadeIntensity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.nudFadeIntensity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudFadeIntensity.Location = new System.Drawing.Point(323, 19);
            this.nudFadeIntensity.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudFadeIntensity.Minimum = new decimal(new int[] {
            255,
            0,
            0,
            -2147483648});
            this.nudFadeIntensity.Name = "nudFadeIntensity";
            this.nudFadeIntensity.Size = new System.Drawing.Size(63, 20);
            this.nudFadeIntensity.TabIndex = 14;
            this.toolTip.SetToolTip(this.nudFadeIntensity, "The amount to fade in/out, the left and right of the window.\r\n-255 = Black\r\n0 = No" +
        " Fade\r\n255 = White");
            this.nudFadeIntensity.ValueChanged += new System.EventHandler(this.nudFadeIntensity_ValueChanged);
            // 
            // lblFontDisplay
            // 
            this.lblFontDisplay.BackColor = System.Drawing.SystemColors.ControlDark;
            this.lblFontDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFontDisplay.Enabled = false;
            this.lblFontDisplay.Location = new System.Drawing.Point(24, 103);
            this.lblFontDisplay.Name = "lblFontDisplay";
            this.lblFontDisplay.Size = new System.Drawing.Size(181, 26);
            this.lblFontDisplay.TabIndex = 13;
            this.lblFontDisplay.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSetFont
            // 
            this.btnSetFont.BackColor = System.Drawing.Color.YellowGreen;
            this.btnSetFont.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetFont.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetFont.ForeColor = System.Drawing.Color.Black;
            this.btnSetFont.Location = new System.Drawing.Point(23, 77);
            this.btnSetFont.Name = "btnSetFont";
            this.btnSetFont.Size = new System.Drawing.Size(182, 23);
            this.btnSetFont.TabIndex = 12;
            this.btnSetFont.Text = "Pick &Font...";
            this.btnSetFont.UseVisualStyleBackColor = false;
            this.btnSetFont.Click += new System.EventHandler(this.btnPickFont_Click);
            // 
            // picForeColor
            // 
            this.picForeColor.BackColor = System.Drawing.SystemColors.ControlDark;
            this.picForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picForeColor.Enabled = false;
            this.picForeColor.Location = new System.Drawing.Point(159, 48);
            this.picForeColor.Name = "picForeColor";
            this.picForeColor.Size = new System.Drawing.Size(46, 23);
            this.picForeColor.TabIndex = 11;
            this.picForeColor.TabStop = false;
            // 
            // btnSetForeColor
            // 
            this.btnSetForeColor.BackColor = System.Drawing.Color.YellowGreen;
            this.btnSetForeColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetForeColor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetForeColor.ForeColor = System.Drawing.Color.Black;
            this.btnSetForeColor.Location = new System.Drawing.Point(23, 48);
            this.btnSetForeColor.Name = "btnSetForeColor";
            this.btnSetForeColor.Size = new System.Drawing.Size(130, 23);
            this.btnSetForeColor.TabIndex = 10;
            this.btnSetForeColor.Text = "Pick &Text Color...";
            this.btnSetForeColor.UseVisualStyleBackColor = false;
            this.btnSetForeColor.Click += new System.EventHandler(this.btnPickTextColor_Click);
            // 
            // picBackColor
            // 
            this.picBackColor.BackColor = System.Drawing.SystemColors.ControlDark;
            this.picBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picBackColor.Enabled = false;
            this.picBackColor.Location = new System.Drawing.Point(159, 19);
            this.picBackColor.Name = "picBackColor";
            this.picBackColor.Size = new System.Drawing.Size(46, 23);
            this.picBackColor.TabIndex = 9;
            this.picBackColor.TabStop = false;
            // 
            // btnSetBGColor
            // 
            this.btnSetBGColor.BackColor = System.Drawing.Color.YellowGreen;
            this.btnSetBGColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetBGColor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetBGColor.ForeColor = System.Drawing.Color.Black;
            this.btnSetBGColor.Location = new System.Drawing.Point(23, 19);
            this.btnSetBGColor.Name = "btnSetBGColor";
            this.btnSetBGColor.Size = new System.Drawing.Size(130, 23);
            this.btnSetBGColor.TabIndex = 8;
            this.btnSetBGColor.Text = "Pick &Backcolor...";
            this.btnSetBGColor.UseVisualStyleBackColor = false;
            this.btnSetBGColor.Click += new System.EventHandler(this.btnPickBackColor_Click);
            // 
            // pnlPauseControls
            // 
            this.pnlPauseControls.BackColor = System.Drawing.Color.DarkGray;
            this.pnlPauseControls.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlPauseControls.Controls.Add(this.btnSettings);
            this.pnlPauseControls.Controls.Add(this.trackBar);
            this.pnlPauseControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPauseControls.Location = new System.Drawing.Point(0, 438);
            this.pnlPauseControls.Name = "pnlPauseControls";
            this.pnlPauseControls.Size = new System.Drawing.Size(647, 53);
            this.pnlPauseControls.TabIndex = 4;
            this.pnlPauseControls.VisibleChanged += new System.EventHandler(this.pnlPauseControls_VisibleChanged);
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.HideSelectionRect = false;
            this.btnSettings.Image = global::Speed_Reader_Enhanced.Properties.Resources.Settings;
            this.btnSettings.Location = new System.Drawing.Point(588, -1);
            this.btnSettings.MouseEnterImage = global::Speed_Reader_Enhanced.Properties.Resources.Settings;
            this.btnSettings.MouseLeaveImage = global::Speed_Reader_Enhanced.Properties.Resources.Settings;
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(54, 54);
            this.btnSettings.TabIndex = 1;
            this.toolTip.SetToolTip(this.btnSettings, "Show or hide appearance related settings");
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // trackBar
            // 
            this.trackBar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar.Location = new System.Drawing.Point(3, 13);
            this.trackBar.Maximum = 1000;
            this.trackBar.Name = "trackBar";
            this.trackBar.Size = new System.Drawing.Size(585, 45);
            this.trackBar.TabIndex = 0;
            this.trackBar.TabStop = false;
            this.trackBar.TickFrequency = 100;
            this.trackBar.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar.Scroll += new System.EventHandler(this.trackBar_Scroll);
            this.trackBar.VisibleChanged += new System.EventHandler(this.trackBar_VisibleChanged);
            // 
            // lblWordDisplay
            // 
            this.lblWordDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWordDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
            this.lblWordDisplay.Location = new System.Drawing.Point(0, 0);
            this.lblWordDisplay.Name = "lblWordDisplay";
            this.lblWordDisplay.Size = new System.Drawing.Size(647, 491);
            this.lblWordDisplay.TabIndex = 3;
            this.lblWordDisplay.Text = "Press escape to close this window ";
            // 
            // SpreederForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(647, 491);
            this.Controls.Add(this.pnlPauseControls);
            this.Controls.Add(this.pnlSettings);
            this.Controls.Add(this.lblWordDisplay);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SpreederForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Speed Reader Enhanced";
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTextConstrast)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFadeWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudFadeIntensity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackColor)).EndInit();
            this.pnlPauseControls.ResumeLayout(false);
            this.pnlPauseControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
