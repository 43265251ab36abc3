/*
 * Draws a label whose text is centred over a horizontal gradient that is darker at both edges and
 * plain BackColor in the middle. All drawing goes into one off-screen buffer sized to the control.
 * UpdateGraphicsBuffer rebuilds that buffer, its text and smoothing settings and the gradient
 * brush, and each appearance setter calls it and then Invalidate so the next OnPaint uses the new
 * values. OnPaint clears the buffer, fills the gradient, draws the text and copies the result to
 * the screen.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace SpeedReaderEnhanced.ExtendedControls
{
    internal class CustomLabel : Control
    {
        /// <summary>
        /// Shared context from BufferedGraphicsManager; its MaximumBuffer is reset to the control's
        /// size whenever the buffer is rebuilt.
        /// </summary>
        private readonly BufferedGraphicsContext _graphicsContext = BufferedGraphicsManager.Current;
        private BufferedGraphics _bufferedGraphics;
        private TextRenderingHint _renderingHint;
        private LinearGradientBrush _LGB;
        private SmoothingMode _smoothingMode = SmoothingMode.None;
        /// <summary>
        /// Added to each RGB channel of BackColor at the edges, so negative values darken and
        /// positive values lighten.
        /// </summary>
        private int _fadeIntensity = -20;
        private int _textContrast = 4;
        /// <summary>
        /// Fraction of the width each edge fade covers; 0.2 on a 200-pixel label fades over 40
        /// pixels on each side.
        /// </summary>
        private float _fadeWidthPercent = .2f;

        public CustomLabel()
        {
            // With UserPaint and AllPaintingInWmPaint, OnPaint does all the drawing; ResizeRedraw
            // repaints after every resize.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            base.BackColor = Color.White;
            UpdateGraphicsBuffer();
        }

        private void UpdateGraphicsBuffer()
        {
            // A zero-sized control, such as one still inside the constructor, gets no buffer or
            // brush until OnSizeChanged gives it a size.
            if (Width > 0 && Height > 0)
            {
                // Makes the context's maximum buffer just larger than the control so the whole
                // client area fits in it.
                _graphicsContext.MaximumBuffer = new Size(Width + 1, Height + 1);
                // The old buffer is released, and so is the window's Graphics once the buffer is
                // made from it.
                _bufferedGraphics?.Dispose();
                using (var windowGraphics = CreateGraphics())
                    _bufferedGraphics = _graphicsContext.Allocate(windowGraphics, ClientRectangle);

                _bufferedGraphics.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                _bufferedGraphics.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                _bufferedGraphics.Graphics.SmoothingMode = _smoothingMode;
                _bufferedGraphics.Graphics.TextContrast = _textContrast;
                // These settings are copied onto the buffer's Graphics only here, so every setter
                // must rebuild the buffer before calling Invalidate.
                _bufferedGraphics.Graphics.TextRenderingHint = _renderingHint;
                // The gradient runs left to right across the full width; both start colours are
                // replaced by the blend assigned below.
                // It takes the old brush's place.
                _LGB?.Dispose();
                _LGB = new LinearGradientBrush(Point.Empty, new Point(Width, 0), Color.Red, Color.Red);
                // Four stops: the edges are darkened and the band from _fadeWidthPercent to 1 -
                // _fadeWidthPercent is plain BackColor, so 0.2 gives stops at 0, 0.2, 0.8 and 1.
                var fade = new ColorBlend
                {
                    Colors = new[] { ChangeColorBrightness(BackColor, _fadeIntensity), BackColor, BackColor, ChangeColorBrightness(BackColor, _fadeIntensity) },
                    Positions = new[] { 0, _fadeWidthPercent, 1 - _fadeWidthPercent, 1 }
                };

                _LGB.InterpolationColors = fade;
            }
        }

        /// <summary>
        /// Adds factor to each channel and clamps the result to 0..255; White with -20 gives (235,
        /// 235, 235). Alpha is dropped, so the result is always opaque.
        /// </summary>
        private static Color ChangeColorBrightness(Color color, int factor)
        {
            var R = (color.R + factor > 255) ? 255 : (color.R + factor);
            var G = (color.G + factor > 255) ? 255 : (color.G + factor);
            var B = (color.B + factor > 255) ? 255 : (color.B + factor);

            //clamping
            R = (R < 0) ? 0 : R;
            G = (G < 0) ? 0 : G;
            B = (B < 0) ? 0 : B;

            return Color.FromArgb(R, G, B);
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            UpdateGraphicsBuffer();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            _bufferedGraphics.Graphics.Clear(BackColor);

            _bufferedGraphics.Graphics.FillRectangle(_LGB, ClientRectangle);

            // Centres the measured text: on a 200x40 label, text measuring 80x20 is drawn at (60,
            // 10).
            var measuredString = _bufferedGraphics.Graphics.MeasureString(Text, Font);
            var x = Width / 2f - measuredString.Width / 2f;
            var y = Height / 2f - measuredString.Height / 2f;

            var point = new PointF(x, y);
            using (var foreBrush = new SolidBrush(ForeColor))
                _bufferedGraphics.Graphics.DrawString(Text, Font, foreBrush, point);

            // Copies the finished buffer onto the control in a single step.
            _bufferedGraphics.Render(e.Graphics);
        }

        [Description("The gamma correction value used for rendering antialiased and ClearType text.")]
        [Category("Appearance")]
        [DefaultValue(4)]
        public int TextContrast
        {
            get { return _textContrast; }

            set
            {
                // Clamps the value to the 0..12 range GDI+ accepts for TextContrast, so 15 is
                // stored as 12 and -3 as 0.
                if (value > 12)
                {
                    _textContrast = 12;
                }
                else if (value < 0)
                {
                    _textContrast = 0;
                }
                else
                {
                    _textContrast = value;
                }

                UpdateGraphicsBuffer();
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(SmoothingMode.None)]
        public SmoothingMode SmoothingMode
        {
            get { return _smoothingMode; }

            set
            {
                // SmoothingMode.Invalid is ignored and leaves the previous mode and buffer in
                // place.
                if (value != SmoothingMode.Invalid)
                {
                    _smoothingMode = value;
                    UpdateGraphicsBuffer();
                    Invalidate();
                }
            }
        }

        [Category("Appearance")]
        [DefaultValue(TextRenderingHint.SystemDefault)]
        [Description("Determines the rendering mode for text")]
        public TextRenderingHint TextRenderingHint
        {
            get { return _renderingHint; }

            set
            {
                _renderingHint = value;
                UpdateGraphicsBuffer();
                Invalidate();
            }
        }

        [Category("Appearance")]
        [Description("The width of the each gradient, as a percent of the labels width")]
        [DefaultValue(0.2f)]
        public float FadeWidthPercent
        {
            get { return _fadeWidthPercent; }
            set
            {
                _fadeWidthPercent = value;
                UpdateGraphicsBuffer();
                Invalidate();
            }
        }

        [Category("Appearance")]
        [DefaultValue(-20)]
        public int FadeIntensity
        {
            get { return _fadeIntensity; }
            set
            {
                _fadeIntensity = value;
                UpdateGraphicsBuffer();
                Invalidate();
            }
        }

        [DefaultValue(typeof(Color), "White")]
        public override Color BackColor
        {
            get { return base.BackColor; }
            set
            {
                base.BackColor = value;
                UpdateGraphicsBuffer();
                Invalidate();
            }
        }

        [Localizable(false)]
        public override string Text
        {
            get { return base.Text; }
            set
            {
                base.Text = value;
                UpdateGraphicsBuffer();
                Invalidate();
            }
        }
    }
}
