namespace SpeedReaderEnhanced.Forms
{
    partial class RepairForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.Label label2;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RepairForm));
            this.btnAccept = new System.Windows.Forms.Button();
            this.txtPreview = new System.Windows.Forms.RichTextBox();
            this.btnDiscard = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.chkRemRedun = new SpeedReaderEnhanced.ExtendedControls.VSCheckBox();
            this.chkFixChapterWord = new SpeedReaderEnhanced.ExtendedControls.VSCheckBox();
            this.chkRemPageNum = new SpeedReaderEnhanced.ExtendedControls.VSCheckBox();
            this.chkFixBulleting = new SpeedReaderEnhanced.ExtendedControls.VSCheckBox();
            this.chkRemWikiAnotes = new SpeedReaderEnhanced.ExtendedControls.VSCheckBox();
            label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Tahoma", 9.75F);
            label2.ForeColor = System.Drawing.Color.Black;
            label2.Location = new System.Drawing.Point(9, 177);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(58, 16);
            label2.TabIndex = 57;
            label2.Text = "Preview:";
            // 
            // btnAccept
            // 
            this.btnAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAccept.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(204)))), ((int)(((byte)(64)))));
            this.btnAccept.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnAccept.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAccept.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAccept.ForeColor = System.Drawing.Color.Black;
            this.btnAccept.Location = new System.Drawing.Point(206, 332);
            this.btnAccept.Name = "btnAccept";
            this.btnAccept.Size = new System.Drawing.Size(80, 23);
            this.btnAccept.TabIndex = 53;
            this.btnAccept.Text = "Accept";
            this.btnAccept.UseVisualStyleBackColor = false;
            // 
            // txtPreview
            // 
            this.txtPreview.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPreview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(216)))), ((int)(((byte)(129)))));
            this.txtPreview.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPreview.ForeColor = System.Drawing.Color.Black;
            this.txtPreview.Location = new System.Drawing.Point(12, 196);
            this.txtPreview.Name = "txtPreview";
            this.txtPreview.ShowSelectionMargin = true;
            this.txtPreview.Size = new System.Drawing.Size(274, 130);
            this.txtPreview.TabIndex = 56;
            this.txtPreview.Text = "";
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDiscard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(176)))), ((int)(((byte)(204)))), ((int)(((byte)(64)))));
            this.btnDiscard.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnDiscard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDiscard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDiscard.ForeColor = System.Drawing.Color.Black;
            this.btnDiscard.Location = new System.Drawing.Point(120, 332);
            this.btnDiscard.Name = "btnDiscard";
            this.btnDiscard.Size = new System.Drawing.Size(80, 23);
            this.btnDiscard.TabIndex = 58;
            this.btnDiscard.Text = "Discard";
            this.btnDiscard.UseVisualStyleBackColor = false;
            // 
            // chkRemRedun
            // 
            this.chkRemRedun.BackColor = System.Drawing.Color.DarkGray;
            this.chkRemRedun.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkRemRedun.ForeColor = System.Drawing.Color.Black;
            this.chkRemRedun.Location = new System.Drawing.Point(12, 41);
            this.chkRemRedun.Name = "chkRemRedun";
            this.chkRemRedun.ShowBorder = false;
            this.chkRemRedun.Size = new System.Drawing.Size(264, 20);
            this.chkRemRedun.TabIndex = 61;
            this.chkRemRedun.Text = "Remove Redundancies";
            this.toolTip.SetToolTip(this.chkRemRedun, "Removes repeated characters. Expecially those found ");
            this.chkRemRedun.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkFixChapterWord
            // 
            this.chkFixChapterWord.BackColor = System.Drawing.Color.DarkGray;
            this.chkFixChapterWord.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkFixChapterWord.ForeColor = System.Drawing.Color.Black;
            this.chkFixChapterWord.Location = new System.Drawing.Point(12, 67);
            this.chkFixChapterWord.Name = "chkFixChapterWord";
            this.chkFixChapterWord.ShowBorder = false;
            this.chkFixChapterWord.Size = new System.Drawing.Size(264, 20);
            this.chkFixChapterWord.TabIndex = 62;
            this.chkFixChapterWord.Text = "Fix Chapter Word";
            this.toolTip.SetToolTip(this.chkFixChapterWord, "Fixes the text chaPter, which is a common parsing error");
            this.chkFixChapterWord.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkRemPageNum
            // 
            this.chkRemPageNum.BackColor = System.Drawing.Color.DarkGray;
            this.chkRemPageNum.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkRemPageNum.ForeColor = System.Drawing.Color.Black;
            this.chkRemPageNum.Location = new System.Drawing.Point(12, 93);
            this.chkRemPageNum.Name = "chkRemPageNum";
            this.chkRemPageNum.ShowBorder = false;
            this.chkRemPageNum.Size = new System.Drawing.Size(264, 20);
            this.chkRemPageNum.TabIndex = 63;
            this.chkRemPageNum.Text = "Remove Page Numbering";
            this.toolTip.SetToolTip(this.chkRemPageNum, "Removes chapter and page numbering");
            this.chkRemPageNum.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkFixBulleting
            // 
            this.chkFixBulleting.BackColor = System.Drawing.Color.DarkGray;
            this.chkFixBulleting.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkFixBulleting.ForeColor = System.Drawing.Color.Black;
            this.chkFixBulleting.Location = new System.Drawing.Point(12, 119);
            this.chkFixBulleting.Name = "chkFixBulleting";
            this.chkFixBulleting.ShowBorder = false;
            this.chkFixBulleting.Size = new System.Drawing.Size(264, 20);
            this.chkFixBulleting.TabIndex = 64;
            this.chkFixBulleting.Text = "Fix Bulleting";
            this.toolTip.SetToolTip(this.chkFixBulleting, "Brings the bullet next to the following word so they are shown together");
            this.chkFixBulleting.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // chkRemWikiAnotes
            // 
            this.chkRemWikiAnotes.BackColor = System.Drawing.Color.DarkGray;
            this.chkRemWikiAnotes.Font = new System.Drawing.Font("Tahoma", 9F);
            this.chkRemWikiAnotes.ForeColor = System.Drawing.Color.Black;
            this.chkRemWikiAnotes.Location = new System.Drawing.Point(12, 145);
            this.chkRemWikiAnotes.Name = "chkRemWikiAnotes";
            this.chkRemWikiAnotes.ShowBorder = false;
            this.chkRemWikiAnotes.Size = new System.Drawing.Size(264, 20);
            this.chkRemWikiAnotes.TabIndex = 65;
            this.chkRemWikiAnotes.Text = "Remove Wiki Annotations";
            this.toolTip.SetToolTip(this.chkRemWikiAnotes, "Removes edit and numeric wikipedia annotations");
            this.chkRemWikiAnotes.CheckedChanged += new System.EventHandler(this.CheckBox_CheckedChanged);
            // 
            // RepairForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.Caption = "Repair";
            this.ClientSize = new System.Drawing.Size(298, 367);
            this.Controls.Add(this.chkRemWikiAnotes);
            this.Controls.Add(this.chkFixBulleting);
            this.Controls.Add(this.chkRemPageNum);
            this.Controls.Add(this.chkFixChapterWord);
            this.Controls.Add(this.chkRemRedun);
            this.Controls.Add(this.btnDiscard);
            this.Controls.Add(label2);
            this.Controls.Add(this.txtPreview);
            this.Controls.Add(this.btnAccept);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "RepairForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RepairForm";
            this.Controls.SetChildIndex(this.btnAccept, 0);
            this.Controls.SetChildIndex(this.txtPreview, 0);
            this.Controls.SetChildIndex(label2, 0);
            this.Controls.SetChildIndex(this.btnDiscard, 0);
            this.Controls.SetChildIndex(this.chkRemRedun, 0);
            this.Controls.SetChildIndex(this.chkFixChapterWord, 0);
            this.Controls.SetChildIndex(this.chkRemPageNum, 0);
            this.Controls.SetChildIndex(this.chkFixBulleting, 0);
            this.Controls.SetChildIndex(this.chkRemWikiAnotes, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnAccept;
        private System.Windows.Forms.RichTextBox txtPreview;
        private System.Windows.Forms.Button btnDiscard;
        private System.Windows.Forms.ToolTip toolTip;
        private ExtendedControls.VSCheckBox chkRemRedun;
        private ExtendedControls.VSCheckBox chkFixChapterWord;
        private ExtendedControls.VSCheckBox chkRemPageNum;
        private ExtendedControls.VSCheckBox chkFixBulleting;
        private ExtendedControls.VSCheckBox chkRemWikiAnotes;
    }
}
