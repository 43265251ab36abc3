using QUASALOR_Utilities;

namespace Speed_Reader_Enhanced
{
    partial class MainForm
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
            System.Windows.Forms.Label label1;
            System.Windows.Forms.Label label2;
            System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
            System.Windows.Forms.Label lblWPM;
            System.Windows.Forms.Label lblBackTracking;
            MinimizeButton btnMinimize;
            ExitButton btnExit;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.nudInterval = new System.Windows.Forms.NumericUpDown();
            this.btnShowReader = new System.Windows.Forms.Button();
            this.chkFullScreen = new System.Windows.Forms.CheckBox();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiRemovePunctuation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitle = new System.Windows.Forms.Label();
            this.chkRetarding = new System.Windows.Forms.CheckBox();
            this.btnOpenFile = new System.Windows.Forms.Button();
            this.chkTopMost = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.chkCleanupText = new System.Windows.Forms.CheckBox();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chkCombineWords = new System.Windows.Forms.CheckBox();
            this.nudMinCharsToCombine = new System.Windows.Forms.NumericUpDown();
            this.nudWordsPerMinute = new System.Windows.Forms.NumericUpDown();
            this.nudBackTrackAmount = new System.Windows.Forms.NumericUpDown();
            this.lblMinChars = new System.Windows.Forms.Label();
            this.txtBody = new System.Windows.Forms.RichTextBox();
            this.btnHelp = new HelpButton();
            this.btnWebLink = new QUASALOR_Utilities.RolloverButton();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            lblWPM = new System.Windows.Forms.Label();
            lblBackTracking = new System.Windows.Forms.Label();
            btnMinimize = new MinimizeButton();
            btnExit = new ExitButton();
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMinCharsToCombine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWordsPerMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBackTrackAmount)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new System.Drawing.Point(11, 45);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(117, 16);
            label1.TabIndex = 0;
            label1.Text = "Word Interval (ms)";
            label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseDown);
            label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseMove);
            label1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseUp);
            // 
            // label2
            // 
            label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new System.Drawing.Point(208, 42);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(293, 22);
            label2.TabIndex = 10;
            label2.Text = "Text Body (Paste or load text into the box below):";
            label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            label2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseDown);
            label2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseMove);
            label2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseUp);
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.BackColor = System.Drawing.Color.SaddleBrown;
            toolStripSeparator1.ForeColor = System.Drawing.Color.CornflowerBlue;
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(175, 6);
            // 
            // lblWPM
            // 
            lblWPM.AutoSize = true;
            lblWPM.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblWPM.Location = new System.Drawing.Point(11, 72);
            lblWPM.Name = "lblWPM";
            lblWPM.Size = new System.Drawing.Size(110, 16);
            lblWPM.TabIndex = 22;
            lblWPM.Text = "Words Per Minute";
            lblWPM.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseDown);
            lblWPM.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseMove);
            lblWPM.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseUp);
            // 
            // lblBackTracking
            // 
            lblBackTracking.AutoSize = true;
            lblBackTracking.Font = new System.Drawing.Font("Tahoma", 9.75F);
            lblBackTracking.Location = new System.Drawing.Point(11, 125);
            lblBackTracking.Name = "lblBackTracking";
            lblBackTracking.Size = new System.Drawing.Size(118, 16);
            lblBackTracking.TabIndex = 35;
            lblBackTracking.Text = "Back Track Amount";
            // 
            // btnMinimize
            // 
            btnMinimize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnMinimize.BackColor = System.Drawing.Color.YellowGreen;
            btnMinimize.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnMinimize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnMinimize.Location = new System.Drawing.Point(447, 8);
            btnMinimize.Name = "btnMinimize";
            btnMinimize.Size = new System.Drawing.Size(24, 24);
            btnMinimize.TabIndex = 27;
            btnMinimize.UseVisualStyleBackColor = false;
            // 
            // btnExit
            // 
            btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            btnExit.BackColor = System.Drawing.Color.YellowGreen;
            btnExit.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            btnExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnExit.Location = new System.Drawing.Point(477, 8);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(24, 24);
            btnExit.TabIndex = 26;
            btnExit.UseVisualStyleBackColor = false;
            btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // nudInterval
            // 
            this.nudInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.nudInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudInterval.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudInterval.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudInterval.Location = new System.Drawing.Point(130, 43);
            this.nudInterval.Maximum = new decimal(new int[] {
            900000,
            0,
            0,
            0});
            this.nudInterval.Minimum = new decimal(new int[] {
            16,
            0,
            0,
            0});
            this.nudInterval.Name = "nudInterval";
            this.nudInterval.Size = new System.Drawing.Size(63, 21);
            this.nudInterval.TabIndex = 1;
            this.nudInterval.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudInterval, "The time in milliseconds it takes to move onto the next word");
            this.nudInterval.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudInterval.ValueChanged += new System.EventHandler(this.nudInterval_ValueChanged);
            // 
            // btnShowReader
            // 
            this.btnShowReader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowReader.BackColor = System.Drawing.Color.YellowGreen;
            this.btnShowReader.Enabled = false;
            this.btnShowReader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowReader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowReader.ForeColor = System.Drawing.Color.Black;
            this.btnShowReader.Location = new System.Drawing.Point(11, 281);
            this.btnShowReader.Name = "btnShowReader";
            this.btnShowReader.Size = new System.Drawing.Size(250, 23);
            this.btnShowReader.TabIndex = 8;
            this.btnShowReader.Text = "&Show Reader";
            this.btnShowReader.UseVisualStyleBackColor = false;
            this.btnShowReader.Click += new System.EventHandler(this.btnShowReader_Click);
            // 
            // chkFullScreen
            // 
            this.chkFullScreen.AutoSize = true;
            this.chkFullScreen.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFullScreen.Location = new System.Drawing.Point(14, 152);
            this.chkFullScreen.Name = "chkFullScreen";
            this.chkFullScreen.Size = new System.Drawing.Size(91, 20);
            this.chkFullScreen.TabIndex = 9;
            this.chkFullScreen.Tag = "";
            this.chkFullScreen.Text = "&Full Screen";
            this.chkFullScreen.UseVisualStyleBackColor = true;
            this.chkFullScreen.CheckedChanged += new System.EventHandler(this.chkFullScreen_CheckedChanged);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiRemovePunctuation,
            toolStripSeparator1,
            this.tsmiClearAll});
            this.contextMenuStrip.Name = "contextMenuStrip";
            this.contextMenuStrip.Size = new System.Drawing.Size(179, 54);
            // 
            // tsmiRemovePunctuation
            // 
            this.tsmiRemovePunctuation.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsmiRemovePunctuation.Name = "tsmiRemovePunctuation";
            this.tsmiRemovePunctuation.ShowShortcutKeys = false;
            this.tsmiRemovePunctuation.Size = new System.Drawing.Size(178, 22);
            this.tsmiRemovePunctuation.Text = "Remove punctuation";
            this.tsmiRemovePunctuation.Click += new System.EventHandler(this.tsmiRemovePunctuation_Click);
            // 
            // tsmiClearAll
            // 
            this.tsmiClearAll.Name = "tsmiClearAll";
            this.tsmiClearAll.ShowShortcutKeys = false;
            this.tsmiClearAll.Size = new System.Drawing.Size(178, 22);
            this.tsmiClearAll.Text = "&Clear All";
            this.tsmiClearAll.Click += new System.EventHandler(this.tsmiClearAll_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.lblTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Black;
            this.lblTitle.Location = new System.Drawing.Point(0, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(395, 32);
            this.lblTitle.TabIndex = 14;
            this.lblTitle.Text = " Speed Reader Enhanced ";
            this.lblTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTitle.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseDown);
            this.lblTitle.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseMove);
            this.lblTitle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseUp);
            // 
            // chkRetarding
            // 
            this.chkRetarding.AutoSize = true;
            this.chkRetarding.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkRetarding.Location = new System.Drawing.Point(14, 175);
            this.chkRetarding.Name = "chkRetarding";
            this.chkRetarding.Size = new System.Drawing.Size(131, 20);
            this.chkRetarding.TabIndex = 17;
            this.chkRetarding.Text = "&Retarding Enabled";
            this.toolTip.SetToolTip(this.chkRetarding, "Enables brief pausing at periods, commas, and compound words to increase readability");
            this.chkRetarding.UseVisualStyleBackColor = true;
            this.chkRetarding.CheckedChanged += new System.EventHandler(this.chkRetarding_CheckedChanged);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOpenFile.BackColor = System.Drawing.Color.YellowGreen;
            this.btnOpenFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOpenFile.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOpenFile.ForeColor = System.Drawing.Color.Black;
            this.btnOpenFile.Location = new System.Drawing.Point(267, 281);
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(93, 23);
            this.btnOpenFile.TabIndex = 18;
            this.btnOpenFile.Text = "&Open File...";
            this.btnOpenFile.UseVisualStyleBackColor = false;
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // chkTopMost
            // 
            this.chkTopMost.AutoSize = true;
            this.chkTopMost.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkTopMost.Location = new System.Drawing.Point(14, 198);
            this.chkTopMost.Name = "chkTopMost";
            this.chkTopMost.Size = new System.Drawing.Size(138, 20);
            this.chkTopMost.TabIndex = 21;
            this.chkTopMost.Text = "&Spreader Top-Most";
            this.toolTip.SetToolTip(this.chkTopMost, "When checked, makes sure the spreader is on top of other windows.");
            this.chkTopMost.UseVisualStyleBackColor = true;
            this.chkTopMost.CheckedChanged += new System.EventHandler(this.chkTopMost_CheckedChanged);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.BackColor = System.Drawing.Color.YellowGreen;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSave.ForeColor = System.Drawing.Color.Black;
            this.btnSave.Location = new System.Drawing.Point(366, 281);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(135, 23);
            this.btnSave.TabIndex = 24;
            this.btnSave.Text = "&Save As Text File...";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // chkCleanupText
            // 
            this.chkCleanupText.AutoSize = true;
            this.chkCleanupText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCleanupText.Location = new System.Drawing.Point(14, 222);
            this.chkCleanupText.Name = "chkCleanupText";
            this.chkCleanupText.Size = new System.Drawing.Size(102, 20);
            this.chkCleanupText.TabIndex = 25;
            this.chkCleanupText.Text = "&Cleanup Text";
            this.toolTip.SetToolTip(this.chkCleanupText, resources.GetString("chkCleanupText.ToolTip"));
            this.chkCleanupText.UseVisualStyleBackColor = true;
            this.chkCleanupText.CheckedChanged += new System.EventHandler(this.chkCleanText_CheckedChanged);
            // 
            // chkCombineWords
            // 
            this.chkCombineWords.AutoSize = true;
            this.chkCombineWords.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.chkCombineWords.Location = new System.Drawing.Point(14, 247);
            this.chkCombineWords.Name = "chkCombineWords";
            this.chkCombineWords.Size = new System.Drawing.Size(154, 20);
            this.chkCombineWords.TabIndex = 29;
            this.chkCombineWords.Text = "Combine Small &Words";
            this.toolTip.SetToolTip(this.chkCombineWords, "When checked, combines words with the specified threshold");
            this.chkCombineWords.UseVisualStyleBackColor = true;
            this.chkCombineWords.CheckedChanged += new System.EventHandler(this.chkCombineWords_CheckedChanged);
            // 
            // nudMinCharsToCombine
            // 
            this.nudMinCharsToCombine.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.nudMinCharsToCombine.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudMinCharsToCombine.Enabled = false;
            this.nudMinCharsToCombine.Location = new System.Drawing.Point(130, 97);
            this.nudMinCharsToCombine.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudMinCharsToCombine.Name = "nudMinCharsToCombine";
            this.nudMinCharsToCombine.Size = new System.Drawing.Size(63, 20);
            this.nudMinCharsToCombine.TabIndex = 30;
            this.nudMinCharsToCombine.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudMinCharsToCombine, "The character threshold at which to combine words.\r\nThe app will combine words until the sum of the words\r\ncharacters reaches the character threshold");
            this.nudMinCharsToCombine.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nudMinCharsToCombine.ValueChanged += new System.EventHandler(this.nudMinCharsToCombine_ValueChanged);
            // 
            // nudWordsPerMinute
            // 
            this.nudWordsPerMinute.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.nudWordsPerMinute.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudWordsPerMinute.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudWordsPerMinute.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nudWordsPerMinute.Location = new System.Drawing.Point(130, 70);
            this.nudWordsPerMinute.Maximum = new decimal(new int[] {
            900000,
            0,
            0,
            0});
            this.nudWordsPerMinute.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.nudWordsPerMinute.Name = "nudWordsPerMinute";
            this.nudWordsPerMinute.Size = new System.Drawing.Size(63, 21);
            this.nudWordsPerMinute.TabIndex = 33;
            this.nudWordsPerMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudWordsPerMinute, "The time in milliseconds it takes to move onto the next word");
            this.nudWordsPerMinute.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.nudWordsPerMinute.ValueChanged += new System.EventHandler(this.nudWordsPerMinute_ValueChanged);
            // 
            // nudBackTrackAmount
            // 
            this.nudBackTrackAmount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.nudBackTrackAmount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudBackTrackAmount.Location = new System.Drawing.Point(130, 123);
            this.nudBackTrackAmount.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudBackTrackAmount.Name = "nudBackTrackAmount";
            this.nudBackTrackAmount.Size = new System.Drawing.Size(63, 20);
            this.nudBackTrackAmount.TabIndex = 34;
            this.nudBackTrackAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolTip.SetToolTip(this.nudBackTrackAmount, "The amount of words to rewind after pressing the BACKSPACE key");
            this.nudBackTrackAmount.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.nudBackTrackAmount.ValueChanged += new System.EventHandler(this.nudBackTrackAmount_ValueChanged);
            // 
            // lblMinChars
            // 
            this.lblMinChars.AutoSize = true;
            this.lblMinChars.Enabled = false;
            this.lblMinChars.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblMinChars.Location = new System.Drawing.Point(11, 99);
            this.lblMinChars.Name = "lblMinChars";
            this.lblMinChars.Size = new System.Drawing.Size(106, 16);
            this.lblMinChars.TabIndex = 31;
            this.lblMinChars.Text = "Combine Amount";
            this.lblMinChars.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseDown);
            this.lblMinChars.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseMove);
            this.lblMinChars.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseUp);
            // 
            // txtBody
            // 
            this.txtBody.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtBody.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.txtBody.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBody.ContextMenuStrip = this.contextMenuStrip;
            this.txtBody.Location = new System.Drawing.Point(211, 67);
            this.txtBody.Name = "txtBody";
            this.txtBody.ShowSelectionMargin = true;
            this.txtBody.Size = new System.Drawing.Size(290, 203);
            this.txtBody.TabIndex = 32;
            this.txtBody.Text = "";
            this.txtBody.TextChanged += new System.EventHandler(this.txtBody_TextChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnHelp.BackColor = System.Drawing.Color.YellowGreen;
            this.btnHelp.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHelp.Location = new System.Drawing.Point(417, 8);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(24, 24);
            this.btnHelp.TabIndex = 28;
            this.btnHelp.UseVisualStyleBackColor = false;
            // 
            // btnWebLink
            // 
            this.btnWebLink.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.btnWebLink.BackColor = System.Drawing.Color.Transparent;
            this.btnWebLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnWebLink.FlatAppearance.BorderSize = 0;
            this.btnWebLink.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnWebLink.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnWebLink.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWebLink.HideSelectionRect = false;
            this.btnWebLink.Image = global::Speed_Reader_Enhanced.Properties.Resources.CompanyLogoSmall;
            this.btnWebLink.Location = new System.Drawing.Point(151, 162);
            this.btnWebLink.MouseEnterImage = global::Speed_Reader_Enhanced.Properties.Resources.ObriVexIllum;
            this.btnWebLink.MouseLeaveImage = global::Speed_Reader_Enhanced.Properties.Resources.CompanyLogoSmall;
            this.btnWebLink.Name = "btnWebLink";
            this.btnWebLink.Size = new System.Drawing.Size(50, 56);
            this.btnWebLink.TabIndex = 15;
            this.btnWebLink.UseVisualStyleBackColor = false;
            this.btnWebLink.Click += new System.EventHandler(this.btnWebLink_Click);
            // 
            // MainForm
            // 
            this.AcceptButton = this.btnShowReader;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(513, 316);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.chkCombineWords);
            this.Controls.Add(this.txtBody);
            this.Controls.Add(this.nudWordsPerMinute);
            this.Controls.Add(btnMinimize);
            this.Controls.Add(btnExit);
            this.Controls.Add(this.nudBackTrackAmount);
            this.Controls.Add(lblBackTracking);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(lblWPM);
            this.Controls.Add(this.btnOpenFile);
            this.Controls.Add(this.chkCleanupText);
            this.Controls.Add(this.lblMinChars);
            this.Controls.Add(this.chkTopMost);
            this.Controls.Add(this.nudMinCharsToCombine);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(label2);
            this.Controls.Add(this.chkRetarding);
            this.Controls.Add(this.btnShowReader);
            this.Controls.Add(this.nudInterval);
            this.Controls.Add(label1);
            this.Controls.Add(this.chkFullScreen);
            this.Controls.Add(this.btnWebLink);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Speed Reader Enhanced";
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Generic_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.nudInterval)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudMinCharsToCombine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWordsPerMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBackTrackAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.NumericUpDown nudInterval;
        private System.Windows.Forms.Button btnShowReader;
        private System.Windows.Forms.CheckBox chkFullScreen;
        private QUASALOR_Utilities.RolloverButton btnWebLink;
        private System.Windows.Forms.CheckBox chkRetarding;
        private System.Windows.Forms.Button btnOpenFile;
        private System.Windows.Forms.CheckBox chkTopMost;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.CheckBox chkCleanupText;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.CheckBox chkCombineWords;
        private System.Windows.Forms.NumericUpDown nudMinCharsToCombine;
        private System.Windows.Forms.Label lblMinChars;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiRemovePunctuation;
        private System.Windows.Forms.ToolStripMenuItem tsmiClearAll;
        private HelpButton btnHelp;
        private System.Windows.Forms.RichTextBox txtBody;
        private System.Windows.Forms.NumericUpDown nudWordsPerMinute;
        private System.Windows.Forms.NumericUpDown nudBackTrackAmount;
    }
}
