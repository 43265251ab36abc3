/*
 * A self-drawn check box that paints each frame into an off-screen BufferedGraphics buffer and
 * then copies it to the screen. UpdateGraphicsBuffer allocates the buffer when the handle is
 * created and again on each size change. OnPaint fills it in layers: background, image, check
 * mark, border, then text. Mouse enter and leave, the property setters and Checked store their
 * state in fields and call Invalidate, so the next paint shows the change. A click toggles Checked
 * when CheckOnClick is on, and CheckedChanged fires only when the value really changes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace SpeedReaderEnhanced.ExtendedControls
{
    /// <summary>
    /// Lets the designer attach a CheckedChanged handler when the control is double-clicked.
    /// </summary>
    [DefaultEvent("CheckedChanged")]
    class VSCheckBox : Control
    {
        /// <summary>
        /// Left offset, in pixels, of the text drawn by DrawText.
        /// </summary>
        private const int _TEXT_PADDING = 6;
        private static readonly Color _darkBorderColor = Color.FromArgb(51, 153, 255);
        private static readonly Color _darkHoverForeColor = Color.White;
        /// <summary>
        /// Set by OnMouseEnter and cleared by OnMouseLeave. While it is true, the background is
        /// darkened, the hover image is shown and the text is drawn white.
        /// </summary>
        private bool _mouseOver;
        private bool _checked;
        private bool _showBorder = true;
        private bool _checkOnClick = true;
        /// <summary>
        /// Null until UpdateGraphicsBuffer first allocates it; every Draw method paints into its
        /// Graphics.
        /// </summary>
        private BufferedGraphics _bufGraphics;
        private readonly BufferedGraphicsContext _bufContext = BufferedGraphicsManager.Current;
        private Image _hoverImage;

        public VSCheckBox()
        {
            // The control paints itself entirely, is repainted on each resize and skips background
            // erasing, because DrawBackColor clears the buffer itself.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            // Allocates nothing while Width or Height is zero or the handle is not yet created, so
            // OnPaint needs a later size change or the handle before it has a buffer to draw into.
            UpdateGraphicsBuffer();
        }
        [DefaultValue(null), Category("Appearance"), Description("The image to show when the mouse is hovering the control")]
        public Image MouseHoverImage
        {
            get { return _hoverImage; }
            set
            {
                _hoverImage = value;
                Invalidate();
            }
        }
        [Description("Occurs when the value of the checked property has changed")]
        public event EventHandler CheckedChanged;
        [SettingsBindable(true), Editor("System.ComponentModel.Design.MultilineStringEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(System.Drawing.Design.UITypeEditor))]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                Invalidate();
            }
        }
        [Description("Whether or not the border is painted")]
        public bool ShowBorder
        {
            get { return _showBorder; }
            set
            {
                _showBorder = value;
                Invalidate();
            }
        }
        /// <summary>
        /// Builds a new Pen on every read, so callers own and dispose it. Inset alignment keeps the
        /// stroke inside the rectangle, so the wider focused border does not spill past the edge.
        /// </summary>
        private Pen BorderPen
        {
            get
            {
                var borderColor = Enabled ? _darkBorderColor : Color.Gray;
                var borderWidth = Focused ? 2 : 1;
                return new Pen(borderColor,borderWidth) { Alignment = PenAlignment.Inset };
            }
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _mouseOver = true;
            Invalidate();
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _mouseOver = false;
            Invalidate();
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateGraphicsBuffer();
        }
        /// <summary>
        /// Layer order matters: DrawBackColor clears the previous frame first, and each later step
        /// paints over the earlier ones, so the text ends up above the image and the check mark.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            DrawBackColor();
            DrawImage();
            DrawCheck();
            DrawBorder();
            DrawText();
            _bufGraphics.Render(e.Graphics);
        }
        /// <summary>
        /// base.OnClick raises Click before the toggle, so Click handlers still see the old Checked
        /// value.
        /// </summary>
        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (_checkOnClick) Checked = !_checked;
        }
        [DefaultValue(false), Description("Determines the checked state of the control")]
        public bool Checked
        {
            get { return _checked; }
            set
            {
                // Assigning the current value does nothing: no event is raised and nothing is
                // repainted.
                bool isChanged = _checked != value;
                if (isChanged)
                {
                    _checked = value;
                    if (CheckedChanged != null)
                        CheckedChanged(this, EventArgs.Empty);
                    Invalidate();
                }
            }
        }
        /// <summary>
        /// When false, clicks only raise Click, and Checked changes only through code.
        /// </summary>
        [DefaultValue(true), Description("Determines whether to toggle checked on click")]
        public bool CheckOnClick
        {
            get { return _checkOnClick; }
            set { _checkOnClick = value; }
        }
        /// <summary>
        /// Second chance to allocate the buffer, since the constructor runs before the handle
        /// exists.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            UpdateGraphicsBuffer();
        }
        private void UpdateGraphicsBuffer()
        {
            // Waits for the handle: CreateGraphics would otherwise create it before the parent's,
            // and Mono then leaves the box's window outside its parent's, never shown.
            if (Width > 0 && Height > 0 && IsHandleCreated)
            {
                // Maximum graphics buffer size is width+1 x height+1
                _bufContext.MaximumBuffer = new Size(Width + 1, Height + 1);
                // The buffer matches the client size at allocation time, which is why every size
                // change calls this again.
                // The old buffer is released, and so is the window's Graphics once the buffer is
                // made from it.
                _bufGraphics?.Dispose();
                using (var windowGraphics = CreateGraphics())
                    _bufGraphics = _bufContext.Allocate(windowGraphics, ClientRectangle);
            }
        }
        /// <summary>
        /// The mark is always drawn: white when checked, otherwise in the parent's back color
        /// lightened by 20, so an unchecked box shows a faint mark.
        /// </summary>
        private void DrawCheck()
        {
            // looks better with AntiAlias
            _bufGraphics.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            // For example, a DarkGray parent (169,169,169) gives (189,189,189).
            var bgOffset = ChangeColorBrightness(Parent.BackColor, 20);
            var checkColor = _checked ? Color.White : bgOffset;
            using (var checkPen = new Pen(checkColor, 2.5f))
                _bufGraphics.Graphics.DrawLines(checkPen, GetCheckMarkPoints());
            // reset to not break other drawings
            _bufGraphics.Graphics.PixelOffsetMode = PixelOffsetMode.Default;
            _bufGraphics.Graphics.SmoothingMode = SmoothingMode.Default;
        }
        /// <summary>
        /// Places a 10x10 box at the right edge, centred vertically with integer division. For
        /// Width 264 and Height 20: checkLeft 254, checkTop 5, pt1 (260,4), pt2 and pt3 (254,14),
        /// pt4 (249,9). DrawLines joins consecutive points, so the stroke runs down-left from pt1
        /// to pt2, then up-left to pt4.
        /// </summary>
        private PointF[] GetCheckMarkPoints()
        {
            var checkLeft = Width - 10;
            var checkTop = (Height/2)-5;
            var checkRect = new Rectangle(checkLeft, checkTop, 10, 10);
            var pt1 = new PointF(checkRect.X + checkRect.Width - 4, checkRect.Y - 1);
            var pt2 = new PointF(checkRect.X, checkRect.Y + checkRect.Height - 1);
            var pt3 = pt2;
            var pt4 = new PointF(pt2.X - 5, pt2.Y - 5);
            return new[] { pt1, pt2, pt3, pt4 };
        }
        private void DrawBorder()
        {
            if (_showBorder)
            {
                // Drawn with the pen itself, so the focused border is 2 pixels wide.
                using (var borderPen = BorderPen)
                    _bufGraphics.Graphics.DrawRectangle(borderPen, 0, 0, Width - 1, Height - 1);
            }

        }
        /// <summary>
        /// An enabled control under the mouse fills with its own BackColor darkened by 10.
        /// Otherwise the parent's back color is used, so BackColor shows only on hover. With no
        /// parent and no hover, nothing is cleared.
        /// </summary>
        private void DrawBackColor()
        {
            if (_mouseOver && Enabled)
            {
                _bufGraphics.Graphics.Clear(ChangeColorBrightness(BackColor, -10));
            }
            else
            {
                if (Parent != null) _bufGraphics.Graphics.Clear(Parent.BackColor);
            }
        }
        /// <summary>
        /// Center layout keeps the image's size and centres it with integer division: a 264x20
        /// control and a 16x16 image give (124,2). Every other layout stretches the image over the
        /// client rectangle.
        /// </summary>
        private RectangleF GetImageRectangle(Image image)
        {
            if (BackgroundImageLayout == ImageLayout.Center)
            {
                var x = (Width / 2) - (image.Width / 2);
                var y = (Height / 2) - (image.Height / 2);
                return new RectangleF(x, y, image.Width, image.Height);
            }
            return ClientRectangle;
        }
        /// <summary>
        /// The hover image wins while the mouse is over the control, even when it is disabled.
        /// Otherwise BackgroundImage is drawn, or nothing if both are null.
        /// </summary>
        private void DrawImage()
        {
            if (_mouseOver && _hoverImage != null)
            {
                _bufGraphics.Graphics.DrawImage(_hoverImage, GetImageRectangle(_hoverImage));
            }
            else
            {
                if (BackgroundImage != null)
                {
                    _bufGraphics.Graphics.DrawImage(BackgroundImage, GetImageRectangle(BackgroundImage));
                }
            }
        }
        /// <summary>
        /// Text is skipped whenever a BackgroundImage is set, even while a hover image is shown. It
        /// is centred vertically: Height 20 and a measured height of 15 give y = 10 - 7.5 = 2.5.
        /// </summary>
        private void DrawText()
        {
            if (Text.Length > 0 && BackgroundImage == null)
            {
                var textSize = _bufGraphics.Graphics.MeasureString(Text, Font);
                var y = (Height / 2.0f) - (textSize.Height / 2.0f);
                var foreColor = (_mouseOver && Enabled) ? _darkHoverForeColor : ForeColor;
                using (var textBrush = new SolidBrush(foreColor))
                    _bufGraphics.Graphics.DrawString(Text, Font, textBrush, new PointF(_TEXT_PADDING, y));
            }
        }
        /// <summary>
        /// Adds factor to each channel and clamps the result to 0..255; the returned color is
        /// opaque whatever the input alpha. Example: (250,100,5) with 10 gives (255,110,15), and
        /// with -10 gives (240,90,0).
        /// </summary>
        private static Color ChangeColorBrightness(Color color, int factor)
        {
            var r = (color.R + factor > 255) ? 255 : color.R + factor;
            var g = (color.G + factor > 255) ? 255 : color.G + factor;
            var b = (color.B + factor > 255) ? 255 : color.B + factor;
            if (r < 0) r = 0;
            if (g < 0) g = 0;
            if (b < 0) b = 0;
            return Color.FromArgb(r, g, b);
        }
    }
}
