/*
 * A flat number box in the reader's green. It has no border of its own (StyledForm draws one
 * around it) and shows "%" after its value unless ShowPercent is turned off, as it is for values
 * that are no percentage. The "%" is dropped again before typed text is read.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpeedReaderEnhanced.ExtendedControls
{
    class AboNumberBox : NumericUpDown
    {
        private bool _showPercent = true;

        public AboNumberBox()
        {
            BorderStyle = BorderStyle.None;
            BackColor = Color.FromArgb(187, 216, 129);
        }

        [DefaultValue(true), Category("Appearance")]
        [Description("Whether a percent sign follows the value")]
        public bool ShowPercent
        {
            get { return _showPercent; }
            set
            {
                _showPercent = value;
                UpdateEditText();
            }
        }

        /// <summary>
        /// ChangingText marks each change as the box's own, so it is not read back as typing.
        /// </summary>
        protected override void UpdateEditText()
        {
            base.UpdateEditText();
            if (_showPercent)
            {
                ChangingText = true;
                Text += "%";
            }
        }

        protected override void ValidateEditText()
        {
            if (Text.EndsWith("%"))
            {
                ChangingText = true;
                Text = Text.TrimEnd('%');
            }
            base.ValidateEditText();
        }
    }
}
