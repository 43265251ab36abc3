namespace SpeedReaderEnhanced.Forms {
    partial class PreferencesForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreferencesForm));
            System.Windows.Forms.Label lblBackTracking;
            System.Windows.Forms.Label lblWPM;
            System.Windows.Forms.Label lblOrdinWeight;
            System.Windows.Forms.Label lblCombineAmount;
            SpeedReaderEnhanced.ExtendedControls.Grouper grouper1;
            System.Windows.Forms.Label label4;
            System.Windows.Forms.Label label3;
            this.nudShortPunc = new SpeedReaderEnhanced.ExtendedControls.AboNumberBox();
            this.nudLongPunc = new SpeedReaderEnhanced.ExtendedControls.AboNumberBox();
            this.nudOrdinWeight = new SpeedReaderEnhanced.ExtendedControls.AboNumberBox();
            this.lblApproxWPM = new System.Windows.Forms.Label();
            this.btnDone = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnClearBookmarks = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.nudBaseWpm = new SpeedReaderEnhanced.ExtendedControls.AboNumberBox();
            this.nudCombineThreshold = new SpeedReaderEnhanced.ExtendedControls.AboNumberBox();
            this.nudBackTrackAmount = new SpeedReaderEnhanced.ExtendedControls.AboNumberBox();
            this.chkFullScreen = new SpeedReaderEnhanced.ExtendedControls.VSCheckBox();
            this.chkTopMost = new SpeedReaderEnhanced.ExtendedControls.VSCheckBox();
            this.chkUpdateCheck = new SpeedReaderEnhanced.ExtendedControls.VSCheckBox();
            lblBackTracking = new System.Windows.Forms.Label();
            lblWPM = new System.Windows.Forms.Label();
            lblOrdinWeight = new System.Windows.Forms.Label();
            lblCombineAmount = new System.Windows.Forms.Label();
            grouper1 = new SpeedReaderEnhanced.ExtendedControls.Grouper();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            grouper1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBackTracking
            // 
            lblBackTracking.AutoSize = true;
            lblBackTracking.Font = new System.Drawing.Font("Tahoma", 9.75F);
            lblBackTracking.ForeColor = System.Drawing.Color.Black;
            lblBackTracking.Location = new System.Drawing.Point(12, 92);
            lblBackTracking.Name = "lblBackTracking";
            lblBackTracking.Size = new System.Drawing.Size(118, 16);
            lblBackTracking.TabIndex = 48;
            lblBackTracking.Text = "Back Track Amount";
            // 
            // lblWPM
            // 
            lblWPM.AutoSize = true;
            lblWPM.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblWPM.ForeColor = System.Drawing.Color.Black;
            lblWPM.Location = new System.Drawing.Point(12, 46);
            lblWPM.Name = "lblWPM";
            lblWPM.Size = new System.Drawing.Size(123, 16);
            lblWPM.TabIndex = 41;
            lblWPM.Text = "Base Words Per Min";
            // 
            // lblOrdinWeight
            // 
            lblOrdinWeight.AutoSize = true;
            lblOrdinWeight.Font = new System.Drawing.Font("Tahoma", 9.75F);
            lblOrdinWeight.ForeColor = System.Drawing.Color.Black;
            lblOrdinWeight.Location = new System.Drawing.Point(8, 26);
            lblOrdinWeight.Name = "label2";
            lblOrdinWeight.Size = new System.Drawing.Size(117, 16);
            lblOrdinWeight.TabIndex = 52;
            lblOrdinWeight.Text = "Ordinary Character";
            // 
            // lblCombineAmount
            // 
            lblCombineAmount.AutoSize = true;
            lblCombineAmount.Font = new System.Drawing.Font("Tahoma", 9.75F);
            lblCombineAmount.ForeColor = System.Drawing.Color.Black;
            lblCombineAmount.Location = new System.Drawing.Point(12, 69);
            lblCombineAmount.Name = "lblCombineAmount";
            lblCombineAmount.Size = new System.Drawing.Size(119, 16);
            lblCombineAmount.TabIndex = 45;
            lblCombineAmount.Text = "Combine Threshold";
            // 
            // grouper1
            // 
            grouper1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            grouper1.BackColor = System.Drawing.Color.DarkGray;
            grouper1.Controls.Add(this.nudShortPunc);
            grouper1.Controls.Add(this.nudLongPunc);
            grouper1.Controls.Add(this.nudOrdinWeight);
            grouper1.Controls.Add(label4);
            grouper1.Controls.Add(label3);
            grouper1.Controls.Add(lblOrdinWeight);
            grouper1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            grouper1.Location = new System.Drawing.Point(12, 195);
            grouper1.Name = "grouper1";
            grouper1.Padding = new System.Windows.Forms.Padding(5, 17, 5, 5);
            grouper1.Size = new System.Drawing.Size(216, 106);
            grouper1.TabIndex = 54;
            grouper1.Text = "Word Weighting";
            // 
            // nudShortPunc
            // 
            this.nudShortPunc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudShortPunc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudShortPunc.ForeColor = System.Drawing.Color.Black;
            this.nudShortPunc.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudShortPunc.Location = new System.Drawing.Point(126, 73);
            this.nudShortPunc.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudShortPunc.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudShortPunc.Name = "nudShortPunc";
            this.nudShortPunc.Size = new System.Drawing.Size(81, 17);
            this.nudShortPunc.TabIndex = 61;
            this.nudShortPunc.Text = "aboNumberBox1";
            this.nudShortPunc.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // nudLongPunc
            // 
            this.nudLongPunc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudLongPunc.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudLongPunc.ForeColor = System.Drawing.Color.Black;
            this.nudLongPunc.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudLongPunc.Location = new System.Drawing.Point(126, 50);
            this.nudLongPunc.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudLongPunc.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudLongPunc.Name = "nudLongPunc";
            this.nudLongPunc.Size = new System.Drawing.Size(81, 17);
            this.nudLongPunc.TabIndex = 60;
            this.nudLongPunc.Text = "aboNumberBox1";
            this.nudLongPunc.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            // 
            // nudOrdinWeight
            // 
            this.nudOrdinWeight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudOrdinWeight.DecimalPlaces = 1;
            this.nudOrdinWeight.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudOrdinWeight.ForeColor = System.Drawing.Color.Black;
            this.nudOrdinWeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.nudOrdinWeight.Location = new System.Drawing.Point(126, 27);
            this.nudOrdinWeight.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudOrdinWeight.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nudOrdinWeight.Name = "nudOrdinWeight";
            this.nudOrdinWeight.Size = new System.Drawing.Size(81, 17);
            this.nudOrdinWeight.TabIndex = 59;
            this.nudOrdinWeight.Text = "aboNumberBox1";
            this.toolTip.SetToolTip(this.nudOrdinWeight, "The time (in MS) the individual words will be displayed for");
            this.nudOrdinWeight.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudOrdinWeight.ValueChanged += new System.EventHandler(this.nudWordsPerMinute_ValueChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Font = new System.Drawing.Font("Tahoma", 9.75F);
            label4.ForeColor = System.Drawing.Color.Black;
            label4.Location = new System.Drawing.Point(8, 72);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(109, 16);
            label4.TabIndex = 56;
            label4.Text = "Short Punctuation";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Tahoma", 9.75F);
            label3.ForeColor = System.Drawing.Color.Black;
            label3.Location = new System.Drawing.Point(8, 49);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(105, 16);
            label3.TabIndex = 54;
            label3.Text = "Long Punctuation";
            // 
            // lblApproxWPM
            // 
            this.lblApproxWPM.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lblApproxWPM.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblApproxWPM.ForeColor = System.Drawing.Color.FromArgb(50, 50, 50);
            this.lblApproxWPM.Location = new System.Drawing.Point(12, 112);
            this.lblApproxWPM.Name = "lblApproxWPM";
            this.lblApproxWPM.Size = new System.Drawing.Size(216, 80);
            this.lblApproxWPM.TabIndex = 61;
            this.lblApproxWPM.Tag = "";
            this.lblApproxWPM.Text = "Approximate WPM: 0\r\nApprox. Interval (in MS): 0";
            this.lblApproxWPM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnDone
            // 
            this.btnDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDone.BackColor = System.Drawing.Color.FromArgb(176, 204, 64);
            this.btnDone.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDone.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDone.ForeColor = System.Drawing.Color.Black;
            this.btnDone.Location = new System.Drawing.Point(139, 417);
            this.btnDone.Name = "btnDone";
            this.btnDone.Size = new System.Drawing.Size(89, 23);
            this.btnDone.TabIndex = 25;
            this.btnDone.Text = "Done";
            this.btnDone.UseVisualStyleBackColor = false;
            this.btnDone.Click += new System.EventHandler(this.btnDone_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnRestore.BackColor = System.Drawing.Color.FromArgb(176, 204, 64);
            this.btnRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRestore.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRestore.ForeColor = System.Drawing.Color.Black;
            this.btnRestore.Location = new System.Drawing.Point(12, 417);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(121, 23);
            this.btnRestore.TabIndex = 26;
            this.btnRestore.Text = "Restore";
            this.toolTip.SetToolTip(this.btnRestore, "Restores settings to their default values.\r\n(Does not clear bookmarks)");
            this.btnRestore.UseVisualStyleBackColor = false;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnClearBookmarks
            // 
            this.btnClearBookmarks.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClearBookmarks.BackColor = System.Drawing.Color.FromArgb(176, 204, 64);
            this.btnClearBookmarks.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClearBookmarks.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClearBookmarks.ForeColor = System.Drawing.Color.Black;
            this.btnClearBookmarks.Location = new System.Drawing.Point(11, 388);
            this.btnClearBookmarks.Name = "btnClearBookmarks";
            this.btnClearBookmarks.Size = new System.Drawing.Size(121, 23);
            this.btnClearBookmarks.TabIndex = 53;
            this.btnClearBookmarks.Text = "Clear Bookmarks";
            this.toolTip.SetToolTip(this.btnClearBookmarks, "Clears all bookmark data");
            this.btnClearBookmarks.UseVisualStyleBackColor = false;
            this.btnClearBookmarks.Click += new System.EventHandler(this.btnClearBookmarks_Click);
            // 
            // nudBaseWpm
            // 
            this.nudBaseWpm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudBaseWpm.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudBaseWpm.ForeColor = System.Drawing.Color.Black;
            this.nudBaseWpm.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudBaseWpm.Location = new System.Drawing.Point(145, 46);
            this.nudBaseWpm.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.nudBaseWpm.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudBaseWpm.Name = "nudBaseWpm";
            this.nudBaseWpm.ShowPercent = false;
            this.nudBaseWpm.Size = new System.Drawing.Size(71, 17);
            this.nudBaseWpm.TabIndex = 56;
            this.toolTip.SetToolTip(this.nudBaseWpm, "How many words to blink in a minute.\r\n (Does not include character weighting)");
            this.nudBaseWpm.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudBaseWpm.ValueChanged += new System.EventHandler(this.nudWordsPerMinute_ValueChanged);
            // 
            // nudCombineThreshold
            // 
            this.nudCombineThreshold.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudCombineThreshold.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudCombineThreshold.ForeColor = System.Drawing.Color.Black;
            this.nudCombineThreshold.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCombineThreshold.Location = new System.Drawing.Point(145, 69);
            this.nudCombineThreshold.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudCombineThreshold.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudCombineThreshold.Name = "nudCombineThreshold";
            this.nudCombineThreshold.ShowPercent = false;
            this.nudCombineThreshold.Size = new System.Drawing.Size(71, 17);
            this.nudCombineThreshold.TabIndex = 57;
            this.toolTip.SetToolTip(this.nudCombineThreshold, "Specifies the threshold at which to combine two words.");
            this.nudCombineThreshold.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // nudBackTrackAmount
            // 
            this.nudBackTrackAmount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudBackTrackAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.nudBackTrackAmount.ForeColor = System.Drawing.Color.Black;
            this.nudBackTrackAmount.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudBackTrackAmount.Location = new System.Drawing.Point(145, 92);
            this.nudBackTrackAmount.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudBackTrackAmount.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudBackTrackAmount.Name = "nudBackTrackAmount";
            this.nudBackTrackAmount.ShowPercent = false;
            this.nudBackTrackAmount.Size = new System.Drawing.Size(71, 17);
            this.nudBackTrackAmount.TabIndex = 58;
            this.toolTip.SetToolTip(this.nudBackTrackAmount, "How many words to back track when backspace is pressed");
            this.nudBackTrackAmount.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // chkFullScreen
            // 
            this.chkFullScreen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkFullScreen.BackColor = System.Drawing.Color.DarkGray;
            this.chkFullScreen.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkFullScreen.ForeColor = System.Drawing.Color.Black;
            this.chkFullScreen.Location = new System.Drawing.Point(11, 336);
            this.chkFullScreen.Name = "chkFullScreen";
            this.chkFullScreen.ShowBorder = false;
            this.chkFullScreen.Size = new System.Drawing.Size(217, 20);
            this.chkFullScreen.TabIndex = 59;
            this.chkFullScreen.Text = "Start Spreeder Full Screen";
            // 
            // chkTopMost
            // 
            this.chkTopMost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkTopMost.BackColor = System.Drawing.Color.DarkGray;
            this.chkTopMost.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkTopMost.ForeColor = System.Drawing.Color.Black;
            this.chkTopMost.Location = new System.Drawing.Point(11, 362);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.ShowBorder = false;
            this.chkTopMost.Size = new System.Drawing.Size(217, 20);
            this.chkTopMost.TabIndex = 60;
            this.chkTopMost.Text = "Keep Spreeder On Top";
            this.chkTopMost.CheckedChanged += new System.EventHandler(this.chkTopMost_CheckedChanged);
            // 
            // chkUpdateCheck
            // 
            this.chkUpdateCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkUpdateCheck.BackColor = System.Drawing.Color.DarkGray;
            this.chkUpdateCheck.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkUpdateCheck.ForeColor = System.Drawing.Color.Black;
            this.chkUpdateCheck.Location = new System.Drawing.Point(12, 310);
            this.chkUpdateCheck.Name = "chkUpdateCheck";
            this.chkUpdateCheck.ShowBorder = false;
            this.chkUpdateCheck.Size = new System.Drawing.Size(217, 20);
            this.chkUpdateCheck.TabIndex = 62;
            this.chkUpdateCheck.Text = "Check For Updates";
            // 
            // PreferencesForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Caption = "Preferences";
            this.ClientSize = new System.Drawing.Size(240, 452);
            this.Controls.Add(this.chkUpdateCheck);
            this.Controls.Add(this.lblApproxWPM);
            this.Controls.Add(this.chkTopMost);
            this.Controls.Add(this.chkFullScreen);
            this.Controls.Add(this.nudBackTrackAmount);
            this.Controls.Add(this.nudCombineThreshold);
            this.Controls.Add(this.nudBaseWpm);
            this.Controls.Add(grouper1);
            this.Controls.Add(this.btnClearBookmarks);
            this.Controls.Add(lblBackTracking);
            this.Controls.Add(lblWPM);
            this.Controls.Add(lblCombineAmount);
            this.Controls.Add(this.btnRestore);
            this.Controls.Add(this.btnDone);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PreferencesForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Preferences";
            this.Controls.SetChildIndex(this.btnDone, 0);
            this.Controls.SetChildIndex(this.btnRestore, 0);
            this.Controls.SetChildIndex(lblCombineAmount, 0);
            this.Controls.SetChildIndex(lblWPM, 0);
            this.Controls.SetChildIndex(lblBackTracking, 0);
            this.Controls.SetChildIndex(this.btnClearBookmarks, 0);
            this.Controls.SetChildIndex(grouper1, 0);
            this.Controls.SetChildIndex(this.nudBaseWpm, 0);
            this.Controls.SetChildIndex(this.nudCombineThreshold, 0);
            this.Controls.SetChildIndex(this.nudBackTrackAmount, 0);
            this.Controls.SetChildIndex(this.chkFullScreen, 0);
            this.Controls.SetChildIndex(this.chkTopMost, 0);
            this.Controls.SetChildIndex(this.lblApproxWPM, 0);
            this.Controls.SetChildIndex(this.chkUpdateCheck, 0);
            grouper1.ResumeLayout(false);
            grouper1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private ExtendedControls.AboNumberBox nudBaseWpm;
        private ExtendedControls.AboNumberBox nudCombineThreshold;
        private ExtendedControls.AboNumberBox nudBackTrackAmount;
        private System.Windows.Forms.Button btnDone;
        private System.Windows.Forms.Button btnRestore;
        private System.Windows.Forms.Button btnClearBookmarks;
        private ExtendedControls.AboNumberBox nudShortPunc;
        private ExtendedControls.AboNumberBox nudLongPunc;
        private ExtendedControls.AboNumberBox nudOrdinWeight;
        private System.Windows.Forms.ToolTip toolTip;
        private ExtendedControls.VSCheckBox chkFullScreen;
        private ExtendedControls.VSCheckBox chkTopMost;
        private System.Windows.Forms.Label lblApproxWPM;
        private ExtendedControls.VSCheckBox chkUpdateCheck;
    }
}
