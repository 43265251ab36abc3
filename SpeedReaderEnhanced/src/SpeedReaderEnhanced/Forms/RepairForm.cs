/*
 * Dialog that previews text cleanup. It keeps the text it was given and, on every check box
 * change, rebuilds the preview from that untouched original through the selected StringProcessing
 * steps.
 */
using System;
using System.Windows.Forms;
using Speed_Reader_Enhanced;

namespace SpeedReaderEnhanced.Forms
{
    public partial class RepairForm : StyledForm
    {
        readonly string _original;
        public RepairForm(string textBody)
        {
            InitializeComponent();
            _original = textBody;
            UpdatePreview();
        }
        /// <summary>
        /// The steps always run in this fixed order, each fed the previous result, whatever order
        /// the boxes were ticked in.
        /// </summary>
        void UpdatePreview()
        {
            string result = _original;

            if (chkRemWikiAnotes.Checked)
                result = StringProcessing.RemoveWikiAnnotations(result);
            if (chkFixChapterWord.Checked)
                result = StringProcessing.FixChapterWord(result);
            if (chkRemPageNum.Checked)
                result = StringProcessing.RemovePageNumbering(result);
            if (chkRemRedun.Checked)
                result = StringProcessing.RemoveRepeatedCharacters(result);
            if (chkFixBulleting.Checked)
                result = StringProcessing.FixBulleting(result);

            txtPreview.Text = result;
        }
        void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePreview();
        }
        /// <summary>
        /// Reads the preview box, so edits typed there are returned, though the next toggle
        /// overwrites them.
        /// </summary>
        public string Result
        {
            get
            {
                return txtPreview.Text;
            }
        }
    }
}
