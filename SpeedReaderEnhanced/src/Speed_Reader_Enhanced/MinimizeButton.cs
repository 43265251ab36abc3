/*
 * A flat 24 by 24 button that draws a short bar near its bottom edge and minimizes the form it
 * sits on when clicked.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Speed_Reader_Enhanced
{
	/// <summary>
	/// A flat button that minimizes its parent form.
	/// </summary>
	class MinimizeButton : Button
	{
		private const int _PADDING = 6;
		private Pen _linePen=new Pen(Color.Black,2);

		public MinimizeButton()
		{
			FlatStyle = FlatStyle.Flat;
			FlatAppearance.BorderColor = Color.Black;
			FlatAppearance.BorderSize=1;
			Size=new Size(24,24);
			BackColor=Color.YellowGreen;
		}

		/// <summary>
		/// Parent must be a Form; the cast fails for any other container.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			base.OnClick (e);
			((Form)Parent).WindowState=FormWindowState.Minimized;
		}

		protected override void OnPaint(PaintEventArgs pevent)
		{
			base.OnPaint (pevent);			
			Point p1= new Point(_PADDING,ClientSize.Height-_PADDING);
			Point p2= new Point(ClientSize.Width-_PADDING,ClientSize.Height-_PADDING);
			pevent.Graphics.DrawLine(_linePen,p1,p2);
		}
     	/// <summary>
     	/// Text always reads and stores as empty, so only the painted bar appears.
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
