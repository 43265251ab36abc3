/*
 * Asks which pages of a PDF to read. Both boxes stay within 1 and the page count, and the last
 * page can't be set before the first: raising the first page raises the last page's minimum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Speed_Reader_Enhanced
{
    public class PageRangeForm : Form
    {
        private NumericUpDown nudStartPage;
        private NumericUpDown nudEndPage;
        private Label lblFrom;
        private Label lblTo;
        private Button btnOk;
        private Button btnCancel;

        /// <summary>
        /// InitializeComponent must run first, since it creates the boxes the next lines set; the
        /// range then opens as the whole document, so a 10-page file shows 1 to 10.
        /// </summary>
        public PageRangeForm(int pages)
        {
            InitializeComponent();
            // Maximum is raised before Value is set, because NumericUpDown throws when Value is
            // above Maximum.
            nudStartPage.Maximum = nudEndPage.Maximum = pages;
            nudEndPage.Value = pages;
            lblTo.Text = "to (of " + pages + ")";
        }

        /// <summary>
        /// The first page to read, from 1.
        /// </summary>
        public int StartPage
        {
            get { return (int)nudStartPage.Value; }
        }

        /// <summary>
        /// The last page to read, at least StartPage.
        /// </summary>
        public int EndPage
        {
            get { return (int)nudEndPage.Value; }
        }

        /// <summary>
        /// Only the start box is wired to this handler, so moving the end box never changes the
        /// start box's limits.
        /// </summary>
        private void nudStartPage_ValueChanged(object sender, EventArgs e)
        {
            // A Minimum above the value also raises the value, so 3 to 2 becomes 3 to 3.
            nudEndPage.Minimum = nudStartPage.Value;
        }

        private void InitializeComponent()
        {
            this.lblFrom = new Label();
            this.nudStartPage = new NumericUpDown();
            this.lblTo = new Label();
            this.nudEndPage = new NumericUpDown();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudStartPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndPage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new Point(12, 16);
            this.lblFrom.Text = "Read pages";
            // 
            // nudStartPage
            // 
            this.nudStartPage.BackColor = Color.FromArgb(187, 216, 129);
            this.nudStartPage.Location = new Point(90, 13);
            this.nudStartPage.Minimum = 1;
            this.nudStartPage.Name = "nudStartPage";
            this.nudStartPage.Size = new Size(60, 20);
            this.nudStartPage.TabIndex = 0;
            this.nudStartPage.ValueChanged += new EventHandler(this.nudStartPage_ValueChanged);
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new Point(156, 16);
            // 
            // nudEndPage
            // 
            this.nudEndPage.BackColor = Color.FromArgb(187, 216, 129);
            this.nudEndPage.Location = new Point(240, 13);
            this.nudEndPage.Minimum = 1;
            this.nudEndPage.Name = "nudEndPage";
            this.nudEndPage.Size = new Size(60, 20);
            this.nudEndPage.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.BackColor = Color.YellowGreen;
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.FlatStyle = FlatStyle.Flat;
            this.btnOk.Location = new Point(144, 48);
            this.btnOk.Size = new Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.YellowGreen;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(225, 48);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            // 
            // PageRangeForm
            // 
            this.AcceptButton = this.btnOk;
            this.BackColor = Color.DarkGray;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(312, 83);
            this.Controls.Add(this.lblFrom);
            this.Controls.Add(this.nudStartPage);
            this.Controls.Add(this.lblTo);
            this.Controls.Add(this.nudEndPage);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Page Range";
            ((System.ComponentModel.ISupportInitialize)(this.nudStartPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudEndPage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
