/*
 * Reads the text of a range of PDF pages on a background worker while a SuperProgressBar shows
 * how far it has got. The text is cleaned with StringProcessing.ProcessString when the Cleanup
 * Text box (Settings.CleanPDFs) is on. Cancel stops the worker, and ShowDialog then returns
 * Cancel; so does a failed read, after its error is shown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Speed_Reader_Enhanced.Properties;
using PdfDocument = UglyToad.PdfPig.PdfDocument;
using UglyToad.PdfPig.DocumentLayoutAnalysis.TextExtractor;

namespace Speed_Reader_Enhanced
{
    public class ProgressForm : Form
    {
        private readonly int _startPage;
        private readonly int _endPage;
        private readonly string _fileName;
        private BackgroundWorker worker;
        private SuperProgressBar progressBar;
        private Label lblStatus;
        private Button btnCancel;

        /// <summary>
        /// MainForm closes <paramref name="reader"/> once it has the page count, so the pages are
        /// read from <paramref name="fileName"/>.
        /// </summary>
        public ProgressForm(int startPage, int endPage, string fileName, PdfReader reader)
        {
            _startPage = startPage;
            _endPage = endPage;
            _fileName = fileName;
            InitializeComponent();
        }

        /// <summary>
        /// The text of the pages, set once the dialog returns OK.
        /// </summary>
        public string TextOutput { get; private set; }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            worker.RunWorkerAsync();
        }

        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            StringBuilder text = new StringBuilder();
            using (PdfDocument document = PdfDocument.Open(_fileName))
            {
                for (int page = _startPage; page <= _endPage; page++)
                {
                    if (worker.CancellationPending)
                    {
                        e.Cancel = true;
                        return;
                    }
                    text.AppendLine(ContentOrderTextExtractor.GetText(document.GetPage(page)));
                    worker.ReportProgress(100 * (page - _startPage + 1) / (_endPage - _startPage + 1), page);
                }
            }
            e.Result = Settings.Default.CleanPDFs
                ? StringProcessing.ProcessString(text.ToString())
                : text.ToString();
        }

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar.Progress = e.ProgressPercentage;
            lblStatus.Text = "Reading page " + e.UserState + " (pages " + _startPage + " to " + _endPage + ")";
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else if (!e.Cancelled)
            {
                TextOutput = (string)e.Result;
                DialogResult = DialogResult.OK;
                return;
            }
            DialogResult = DialogResult.Cancel;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            worker.CancelAsync();
        }

        /// <summary>
        /// Closing the window while the worker runs cancels it, and the window closes once the
        /// worker has stopped.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            if (worker.IsBusy)
            {
                worker.CancelAsync();
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        private void InitializeComponent()
        {
            this.worker = new BackgroundWorker();
            this.lblStatus = new Label();
            this.progressBar = new SuperProgressBar();
            this.btnCancel = new Button();
            this.SuspendLayout();
            // 
            // worker
            // 
            this.worker.WorkerReportsProgress = true;
            this.worker.WorkerSupportsCancellation = true;
            this.worker.DoWork += new DoWorkEventHandler(this.worker_DoWork);
            this.worker.ProgressChanged += new ProgressChangedEventHandler(this.worker_ProgressChanged);
            this.worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new Point(12, 9);
            this.lblStatus.Size = new Size(318, 18);
            this.lblStatus.Text = "Reading the pages...";
            // 
            // progressBar
            // 
            this.progressBar.Location = new Point(12, 30);
            this.progressBar.ShowPercentage = true;
            this.progressBar.Size = new Size(318, 23);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = Color.YellowGreen;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new Point(255, 62);
            this.btnCancel.Size = new Size(75, 23);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // ProgressForm
            // 
            this.BackColor = Color.DarkGray;
            this.ClientSize = new Size(342, 95);
            this.ControlBox = false;
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Loading PDF";
            this.ResumeLayout(false);
        }
    }
}
