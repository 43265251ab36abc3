/*
 * Extension helpers: a test for whether a string holds any of several characters, a painter of
 * thin dark frames around certain child controls, and an error box for exceptions.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SpeedReaderEnhanced
{
    static class ExtensionMethods
    {
        /// <summary>
        /// True as soon as any passed character occurs in text; an empty character list gives
        /// false.
        /// </summary>
        public static bool Contains(this string text, params char[] characters)
        {
            return characters.Any(character => text.Any(wordChar => wordChar.Equals(character)));
        }

        /// <summary>
        /// Frames only direct NumericUpDown and RichTextBox children, one pixel outside their
        /// bounds, in parent coordinates.
        /// </summary>
        public static void DrawControlBorders(this Graphics graphics, Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                if (control is NumericUpDown || control is RichTextBox)
                    using (var pen = new Pen(Color.FromArgb(20, 20, 20)))
                        graphics.DrawRectangle(pen, control.Left - 1, control.Top - 1, control.Width + 1, control.Height + 1);
            }
        }

        public static void ShowMessage(this System.Exception ex)
        {
            MessageBox.Show(ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
