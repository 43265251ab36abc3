/*
 * A flat 24 by 24 button that paints a "?" in its font, centred, and shows the reader's keys when
 * clicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Speed_Reader_Enhanced
{
	/// <summary>
	/// A flat button that shows the reader's help.
	/// </summary>
	class HelpButton : Button
	{
		/// <summary>
		/// The keys that the reader window handles.
		/// </summary>
		public const string HelpText =
			"Show Reader opens the reader window, which flashes the text one word at a time.\n\n" +
			"Space\tpause or resume\n" +
			"Right / Left\tread faster / slower\n" +
			"Backspace\tgo back by the Back Track Amount\n" +
			"0 - 9\tjump to that tenth of the text\n" +
			"Ctrl+F\tswitch full screen\n" +
			"Escape\tleave full screen, then close the reader\n\n" +
			"While paused, the bar at the bottom seeks through the text and the button beside it " +
			"shows the colour, font and fade settings.";

		public HelpButton()
		{
			FlatStyle = FlatStyle.Flat;
			FlatAppearance.BorderColor = Color.Black;
			FlatAppearance.BorderSize=1;
			Size=new Size(24,24);
			BackColor=Color.YellowGreen;
		}

		protected override void OnClick(EventArgs e)
		{
			base.OnClick (e);
			MessageBox.Show(HelpText, Application.ProductName + " Help", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint (pevent);
			TextRenderer.DrawText(pevent.Graphics, "?", Font, ClientRectangle, ForeColor,
				TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
		}
		/// <summary>
		/// Text is always empty, so only the painted "?" shows.
		/// </summary>
		public override string Text
		{
			get
			{
				return string.Empty;
			}
			set
			{
				base.Text=String.Empty;
			}
		}
	}
}
