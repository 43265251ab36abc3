/*
 * A label that draws a one-pixel solid border in BorderColor around its client area after its
 * normal painting. Setting the colour invalidates the control so the border is redrawn at once.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpeedReaderEnhanced.ExtendedControls
{
    class BorderedLabel : Label
    {
        private Color _borderColor = Color.Black;

        protected override void OnPaint(PaintEventArgs e)
        {
            // The base label paints first, so the border is drawn over its background and text.
            base.OnPaint(e);
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                                    _borderColor, ButtonBorderStyle.Solid);
        }

        [Category("Appearance")]
        [Description("Determines the color of the 1 pixel border for this control")]

        public Color BorderColor
        {
            get { return _borderColor; }
            set
            {
                _borderColor = value;
                Invalidate();
            }
        }
    }
}
