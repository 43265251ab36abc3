/*
 * The frame of the other version's dialogs: a borderless window with a one-pixel black frame and a
 * caption strip (a BorderedLabel) along the top that shows Caption and moves the window when
 * dragged. The number boxes and text boxes placed on it get a one-pixel border drawn around them
 * (ExtensionMethods.DrawControlBorders), since they have none of their own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SpeedReaderEnhanced.ExtendedControls;

namespace SpeedReaderEnhanced.Forms
{
    public class StyledForm : Form
    {
        private readonly BorderedLabel _captionStrip;
        /// <summary>
        /// Pointer position in the strip where a left-button drag began.
        /// </summary>
        private Point _dragStart;

        public StyledForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            _captionStrip = new BorderedLabel
            {
                Name = "captionStrip",
                Dock = DockStyle.Top,
                Height = 30,
                BackColor = Color.FromArgb(187, 216, 129),
                ForeColor = Color.Black,
                Font = new Font("Tahoma", 12F),
                Padding = new Padding(4, 0, 0, 0),
                TextAlign = ContentAlignment.MiddleLeft
            };
            _captionStrip.MouseDown += CaptionStrip_MouseDown;
            _captionStrip.MouseMove += CaptionStrip_MouseMove;
            Controls.Add(_captionStrip);
        }

        [Category("Appearance"), Description("The text of the caption strip")]
        public string Caption
        {
            get { return _captionStrip.Text; }
            set { _captionStrip.Text = value; }
        }

        private void CaptionStrip_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
                _dragStart = e.Location;
        }

        /// <summary>
        /// The strip moves with the window, so the pointer's offset from where it was pressed is
        /// the distance to move.
        /// </summary>
        private void CaptionStrip_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left) return;
            Left += e.X - _dragStart.X;
            Top += e.Y - _dragStart.Y;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawControlBorders(this);
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
        }
    }
}
