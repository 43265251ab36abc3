/*
 * A captioned group of controls: its Text stands at the top left, over a one-pixel frame around
 * the group. The designer's top padding keeps the controls below the caption.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SpeedReaderEnhanced.ExtendedControls
{
    class Grouper : Panel
    {
        public Grouper()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            var caption = new Rectangle(new Point(6, 0), TextRenderer.MeasureText(Text, Font));
            var frameTop = caption.Height / 2;
            e.Graphics.DrawRectangle(Pens.Black, 0, frameTop, Width - 1, Height - frameTop - 1);
            using (var back = new SolidBrush(BackColor))
                e.Graphics.FillRectangle(back, caption);
            TextRenderer.DrawText(e.Graphics, Text, Font, caption, ForeColor);
        }
    }
}
