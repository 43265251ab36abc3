/*
 * A button that redraws its Image while the pointer is over it, by HoverBrightness and
 * HoverContrast, and while it is pressed, by the Depress values. A brightness scales every
 * colour, a contrast spreads the colours away from middle grey, and a gamma bends them; 1 leaves
 * the image as it is.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace SpeedReaderEnhanced.ExtendedControls
{
    class IlluminateButton : Button
    {
        /// <summary>
        /// The image as the caller gave it; base.Image holds what is on screen, which may be an
        /// adjusted copy made from this one.
        /// </summary>
        private Image _image;
        private bool _mouseOver;
        /// <summary>
        /// Set only by a left press and cleared by any release; ShowImage lets it win over
        /// _mouseOver.
        /// </summary>
        private bool _pressed;

        [DefaultValue(1f), Category("Appearance")]
        public float HoverBrightness { get; set; } = 1f;

        [DefaultValue(1f), Category("Appearance")]
        public float HoverContrast { get; set; } = 1f;

        [DefaultValue(1f), Category("Appearance")]
        public float DepressBrightness { get; set; } = 1f;

        [DefaultValue(1f), Category("Appearance")]
        public float DepressConstrast { get; set; } = 1f;

        /// <summary>
        /// Applies only to the pressed look, since the hover look always passes a gamma of 1.
        /// </summary>
        [DefaultValue(1f), Category("Appearance")]
        public float DepressGamma { get; set; } = 1f;

        /// <summary>
        /// The image as given; the button shows it adjusted while hovered or pressed.
        /// </summary>
        public new Image Image
        {
            get { return _image; }
            set
            {
                _image = value;
                ShowImage();
            }
        }

        /// <summary>
        /// Picks the look by priority: no image, then pressed, then hovered, then the plain
        /// original; each adjusted look is a fresh bitmap.
        /// </summary>
        private void ShowImage()
        {
            var shown = base.Image;
            if (_image == null)
                base.Image = null;
            else if (_pressed)
                base.Image = Adjusted(DepressBrightness, DepressConstrast, DepressGamma);
            else if (_mouseOver)
                base.Image = Adjusted(HoverBrightness, HoverContrast, 1f);
            else
                base.Image = _image;
            // The image shown before is disposed unless it is the current original, so each
            // adjusted copy is released once another takes its place.
            if (shown != null && shown != _image)
                shown.Dispose();
        }

        private Bitmap Adjusted(float brightness, float contrast, float gamma)
        {
            // With contrast c, each channel v in 0..1 becomes v·brightness·c + (1 − c)/2; for
            // brightness 1 and contrast 2, 0.25 goes to 0, 0.75 to 1 and 0.5 stays 0.5.
            var scale = brightness * contrast;
            var shift = 0.5f * (1f - contrast);
            // The fifth row adds the shift to red, green and blue; the alpha row is identity, so
            // transparency is kept.
            var matrix = new ColorMatrix(new[]
            {
                new[] { scale, 0f, 0f, 0f, 0f },
                new[] { 0f, scale, 0f, 0f, 0f },
                new[] { 0f, 0f, scale, 0f, 0f },
                new[] { 0f, 0f, 0f, 1f, 0f },
                new[] { shift, shift, shift, 0f, 1f }
            });
            var adjusted = new Bitmap(_image.Width, _image.Height);
            using (var attributes = new ImageAttributes())
            using (var graphics = Graphics.FromImage(adjusted))
            {
                attributes.SetColorMatrix(matrix);
                // Gamma is applied as the image is drawn, together with the matrix; a gamma of 1
                // changes nothing.
                attributes.SetGamma(gamma);
                graphics.DrawImage(_image, new Rectangle(Point.Empty, _image.Size), 0, 0, _image.Width, _image.Height, GraphicsUnit.Pixel, attributes);
            }
            return adjusted;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            _mouseOver = true;
            ShowImage();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            _mouseOver = false;
            ShowImage();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            // Other mouse buttons leave the pressed look off.
            if (e.Button != MouseButtons.Left) return;
            _pressed = true;
            ShowImage();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            _pressed = false;
            ShowImage();
        }
    }
}
