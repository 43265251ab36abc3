/*
 * Draws a slider whose bar is a dark flat strip with a gray outline and whose knob is a solid
 * green 15x30 bitmap with a paler version for rollover. The constructor builds both bitmaps and
 * hands them to the base class through KnobImage and KnobRolloverImage. DrawBar then sizes the bar
 * from the knob's width.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SpeedReaderEnhanced.ExtendedControls
{
    class SimpleSlider : Slider
    {
        private readonly Color _knobColor = Color.FromArgb(187, 216, 129);
        private readonly Color _knobColorIllum = Color.FromArgb(237, 255, 179);
        private readonly SolidBrush _backBrush = new SolidBrush(Color.FromArgb(70, 70, 70));

        public SimpleSlider()
        {
            KnobImage = GetKnobBitmap(false);
            KnobRolloverImage = GetKnobBitmap(true);
            UseHandCursorForKnob = true;
        }

        protected override void DrawBar(Graphics GFX)
        {
            GFX.SmoothingMode = SmoothingMode.None;

            // The bar is half as thick as the knob is wide and is centred vertically: a 15-pixel
            // knob gives a bar 7 pixels thick, which on a 30-pixel-high control starts at y = 15 -
            // 3 = 12.
            var barWidth = KnobImage.Width / 2;
            var barLeftOffset = (Height / 2) - (barWidth / 2);

            var barRect = new Rectangle(0, barLeftOffset, Width, barWidth);
            GFX.FillRectangle(_backBrush, barRect);
            GFX.DrawRectangle(Pens.Gray, barRect);
        }

        public Bitmap GetKnobBitmap(bool rollover)
        {
            var returnImage = new Bitmap(15, 30);
            using (var G = Graphics.FromImage(returnImage))
            {
                if (rollover)
                {
                    G.Clear(_knobColorIllum);
                }
                else
                {
                    G.Clear(_knobColor);
                }
                // The outline is one pixel smaller than the bitmap, so its right and bottom edges
                // stay inside the image.
                G.DrawRectangle(Pens.Black, new Rectangle(0, 0, returnImage.Width - 1, returnImage.Height - 1));
            }
            return returnImage;
        }
    }
}
