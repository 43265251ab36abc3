namespace SpeedReaderEnhanced.Forms
{
    partial class SpreederForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SpreederForm));
            this.tmrBlinker = new System.Windows.Forms.Timer(this.components);
            this.pnlSettings = new System.Windows.Forms.Panel();
            this.chkAntiAlias = new SpeedReaderEnhanced.ExtendedControls.VSCheckBox();
            this.nudTextContrast = new SpeedReaderEnhanced.ExtendedControls.AboNumberBox();
            this.nudFadeWidth = new SpeedReaderEnhanced.ExtendedControls.AboNumberBox();
            this.nudFadeIntensity = new SpeedReaderEnhanced.ExtendedControls.AboNumberBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblFadeIntensity = new System.Windows.Forms.Label();
            this.lblFontDisplay = new System.Windows.Forms.Label();
            this.btnSetFont = new System.Windows.Forms.Button();
            this.picForeColor = new System.Windows.Forms.PictureBox();
            this.btnSetForeColor = new System.Windows.Forms.Button();
            this.picBackColor = new System.Windows.Forms.PictureBox();
            this.btnSetBGColor = new System.Windows.Forms.Button();
            this.pnlPauseControls = new System.Windows.Forms.Panel();
            this.slider = new SpeedReaderEnhanced.ExtendedControls.SimpleSlider();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.lblWordDisplay = new SpeedReaderEnhanced.ExtendedControls.CustomLabel();
            this.btnSettings = new SpeedReaderEnhanced.ExtendedControls.IlluminateButton();
            this.pnlSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picForeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackColor)).BeginInit();
            this.pnlPauseControls.SuspendLayout();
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
            this.pnlSettings.Controls.Add(this.chkAntiAlias);
            this.pnlSettings.Controls.Add(this.nudTextContrast);
            this.pnlSettings.Controls.Add(this.nudFadeWidth);
            this.pnlSettings.Controls.Add(this.nudFadeIntensity);
            this.pnlSettings.Controls.Add(this.label2);
            this.pnlSettings.Controls.Add(this.label1);
            this.pnlSettings.Controls.Add(this.lblFadeIntensity);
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
            // chkAntiAlias
            // 
            this.chkAntiAlias.BackColor = System.Drawing.Color.DarkGray;
            this.chkAntiAlias.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkAntiAlias.ForeColor = System.Drawing.Color.Black;
            this.chkAntiAlias.Location = new System.Drawing.Point(282, 103);
            this.chkAntiAlias.Name = "chkAntiAlias";
            this.chkAntiAlias.ShowBorder = false;
            this.chkAntiAlias.Size = new System.Drawing.Size(91, 20);
            this.chkAntiAlias.TabIndex = 61;
            this.chkAntiAlias.Text = "Anti-Alias";
            this.toolTip.SetToolTip(this.chkAntiAlias, "Whether the text will use anti-aliased smoothing when rendering");
            this.chkAntiAlias.CheckedChanged += new System.EventHandler(this.chkAntiAlias_CheckedChanged);
            // 
            // nudTextContrast
            // 
            this.nudTextContrast.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudTextContrast.ForeColor = System.Drawing.Color.Black;
            this.nudTextContrast.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudTextContrast.Location = new System.Drawing.Point(323, 65);
            this.nudTextContrast.Maximum = new decimal(new int[] { 12, 0, 0, 0 });
            this.nudTextContrast.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudTextContrast.Name = "nudTextContrast";
            this.nudTextContrast.Size = new System.Drawing.Size(78, 17);
            this.nudTextContrast.TabIndex = 58;
            this.nudTextContrast.Text = "aboNumberBox1";
            this.toolTip.SetToolTip(this.nudTextContrast, "How contrasted the edges of the words are");
            this.nudTextContrast.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudTextContrast.ValueChanged += new System.EventHandler(this.nudTextConstrast_ValueChanged);
            // 
            // nudFadeWidth
            // 
            this.nudFadeWidth.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudFadeWidth.ForeColor = System.Drawing.Color.Black;
            this.nudFadeWidth.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFadeWidth.Location = new System.Drawing.Point(323, 42);
            this.nudFadeWidth.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudFadeWidth.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nudFadeWidth.Name = "nudFadeWidth";
            this.nudFadeWidth.Size = new System.Drawing.Size(78, 17);
            this.nudFadeWidth.TabIndex = 57;
            this.nudFadeWidth.Text = "aboNumberBox1";
            this.toolTip.SetToolTip(this.nudFadeWidth, "The width of the fade outs as a percentage of the window width");
            this.nudFadeWidth.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudFadeWidth.ValueChanged += new System.EventHandler(this.nudFadeWidth_ValueChanged);
            // 
            // nudFadeIntensity
            // 
            this.nudFadeIntensity.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudFadeIntensity.ForeColor = System.Drawing.Color.Black;
            this.nudFadeIntensity.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudFadeIntensity.Location = new System.Drawing.Point(323, 19);
            this.nudFadeIntensity.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudFadeIntensity.Minimum = new decimal(new int[] { 255, 0, 0, -2147483648 });
            this.nudFadeIntensity.Name = "nudFadeIntensity";
            this.nudFadeIntensity.ShowPercent = false;
            this.nudFadeIntensity.Size = new System.Drawing.Size(78, 17);
            this.nudFadeIntensity.TabIndex = 56;
            this.nudFadeIntensity.Text = "aboNumberBox1";
            this.toolTip.SetToolTip(this.nudFadeIntensity, "The amount to fade in/out, the left and right of the window.");
            this.nudFadeIntensity.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudFadeIntensity.ValueChanged += new System.EventHandler(this.nudFadeIntensity_ValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Enabled = false;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(229, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(85, 16);
            this.label2.TabIndex = 37;
            this.label2.Text = "Text Contrast";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(229, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 16);
            this.label1.TabIndex = 34;
            this.label1.Text = "Fade Width";
            // 
            // lblFadeIntensity
            // 
            this.lblFadeIntensity.AutoSize = true;
            this.lblFadeIntensity.Enabled = false;
            this.lblFadeIntensity.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblFadeIntensity.ForeColor = System.Drawing.Color.Black;
            this.lblFadeIntensity.Location = new System.Drawing.Point(229, 19);
            this.lblFadeIntensity.Name = "lblFadeIntensity";
            this.lblFadeIntensity.Size = new System.Drawing.Size(88, 16);
            this.lblFadeIntensity.TabIndex = 32;
            this.lblFadeIntensity.Text = "Fade Intensity";
            // 
            // lblFontDisplay
            // 
            this.lblFontDisplay.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
            this.lblFontDisplay.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFontDisplay.Enabled = false;
            this.lblFontDisplay.ForeColor = System.Drawing.Color.Black;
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
            this.picForeColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            this.picBackColor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(160)))), ((int)(((byte)(160)))), ((int)(((byte)(160)))));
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
            this.pnlPauseControls.Controls.Add(this.slider);
            this.pnlPauseControls.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPauseControls.Location = new System.Drawing.Point(0, 438);
            this.pnlPauseControls.Name = "pnlPauseControls";
            this.pnlPauseControls.Size = new System.Drawing.Size(647, 53);
            this.pnlPauseControls.TabIndex = 4;
            this.pnlPauseControls.VisibleChanged += new System.EventHandler(this.pnlPauseControls_VisibleChanged);
            // 
            // slider
            // 
            this.slider.AllowQuickTracking = true;
            this.slider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.slider.KnobImage = ((System.Drawing.Bitmap)(resources.GetObject("slider.KnobImage")));
            this.slider.KnobRolloverImage = ((System.Drawing.Bitmap)(resources.GetObject("slider.KnobRolloverImage")));
            this.slider.Location = new System.Drawing.Point(11, 10);
            this.slider.Name = "slider";
            this.slider.Size = new System.Drawing.Size(571, 30);
            this.slider.TabIndex = 5;
            this.slider.Text = "simpleSlider1";
            this.slider.UseHandCursorForKnob = true;
            this.slider.Value = 0F;
            this.slider.ValueChanged += new System.EventHandler(this.slider_Scroll);
            // 
            // lblWordDisplay
            // 
            this.lblWordDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblWordDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWordDisplay.Location = new System.Drawing.Point(0, 0);
            this.lblWordDisplay.Name = "lblWordDisplay";
            this.lblWordDisplay.Size = new System.Drawing.Size(647, 491);
            this.lblWordDisplay.TabIndex = 3;
            this.lblWordDisplay.TabStop = false;
            this.lblWordDisplay.Text = "Press escape to close this window ";
            // 
            // btnSettings
            // 
            this.btnSettings.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSettings.AutoSize = true;
            this.btnSettings.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnSettings.BackColor = System.Drawing.Color.Transparent;
            this.btnSettings.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSettings.DepressBrightness = 1F;
            this.btnSettings.DepressConstrast = 1F;
            this.btnSettings.DepressGamma = 1F;
            this.btnSettings.FlatAppearance.BorderSize = 0;
            this.btnSettings.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSettings.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSettings.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSettings.HoverBrightness = 1F;
            this.btnSettings.HoverContrast = 1.2F;
            this.btnSettings.Image = global::SpeedReaderEnhanced.Properties.Resources.gear;
            this.btnSettings.Location = new System.Drawing.Point(592, -2);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(54, 54);
            this.btnSettings.TabIndex = 6;
            this.toolTip.SetToolTip(this.btnSettings, "Show or hide appearance related settings");
            this.btnSettings.UseVisualStyleBackColor = false;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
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
            this.Text = "Spreeder Window";
            this.pnlSettings.ResumeLayout(false);
            this.pnlSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackColor)).EndInit();
            this.pnlPauseControls.ResumeLayout(false);
            this.pnlPauseControls.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Timer tmrBlinker;
        private System.Windows.Forms.Panel pnlSettings;
        private System.Windows.Forms.Label lblFontDisplay;
        private System.Windows.Forms.Button btnSetFont;
        private System.Windows.Forms.PictureBox picForeColor;
        private System.Windows.Forms.Button btnSetForeColor;
        private System.Windows.Forms.PictureBox picBackColor;
        private System.Windows.Forms.Button btnSetBGColor;
        private SpeedReaderEnhanced.ExtendedControls.CustomLabel lblWordDisplay;
        private System.Windows.Forms.Label lblFadeIntensity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel pnlPauseControls;
        private System.Windows.Forms.ToolTip toolTip;
        private SpeedReaderEnhanced.ExtendedControls.SimpleSlider slider;
        private SpeedReaderEnhanced.ExtendedControls.AboNumberBox nudTextContrast;
        private SpeedReaderEnhanced.ExtendedControls.AboNumberBox nudFadeWidth;
        private SpeedReaderEnhanced.ExtendedControls.AboNumberBox nudFadeIntensity;
        private SpeedReaderEnhanced.ExtendedControls.VSCheckBox chkAntiAlias;
        private SpeedReaderEnhanced.ExtendedControls.IlluminateButton btnSettings;
    }
}
