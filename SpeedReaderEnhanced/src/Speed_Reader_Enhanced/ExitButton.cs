/*
 * A flat 24 by 24 button that paints an X from two diagonals, inset 5 pixels from each corner, and
 * ends the application when clicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Speed_Reader_Enhanced
{
	/// <summary>
	/// A flat button that exits the application.
	/// </summary>
	class ExitButton : Button
	{
		private const int _PADDING = 5;
		private Pen _linePen=new Pen(Color.Black,2);

		public ExitButton()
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
			// Application.Exit closes all application windows and makes Application.Run in Main
			// return.
			Application.Exit();
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint (pevent);			
			Point p1= new Point(_PADDING,_PADDING);
			Point p2= new Point(ClientSize.Width-_PADDING,ClientSize.Height-_PADDING);
			pevent.Graphics.DrawLine(_linePen,p1,p2);
			p1 = new Point(_PADDING,ClientSize.Height-_PADDING);
			p2 = new Point(ClientSize.Width-_PADDING,_PADDING);
			pevent.Graphics.DrawLine(_linePen,p1,p2);
		}
     	/// <summary>
     	/// Text is always empty, so only the painted X shows.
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
