/*
 * Draws a horizontal progress bar with gradient fills into an off-screen bitmap, then copies that
 * bitmap to the screen. Each paint fills the whole control with a grey gradient, then covers the
 * completed share of the width with a gradient made from BackColor. It then outlines the bar in
 * black and can centre the percent text. The gradients depend on the current size and BackColor,
 * so they are rebuilt when either changes; the bitmap is rebuilt on every resize. Setting
 * Progress, BackColor, ForeColor or Font invalidates the control to start the next paint. A size
 * with no area (or under 2 pixels high, for the gradients) keeps the old bitmap and gradients.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;

namespace Speed_Reader_Enhanced
{
	/// <summary>
	/// A progress bar class with longer preferred height and gradient.
	/// </summary>
	public class SuperProgressBar : UserControl
	{
		private LinearGradientBrush _LGBIllum;//A linear Gradient Brush for Illuminating the top half of the bar.
		private LinearGradientBrush _LGBDesat;//A linear Gradient Brush for Desaturating the bottom half of the bar.
		private float _progress;//represents progress as a percent.
		private bool _showPercent;//Whether or not to show a percent sign.
		private Graphics _backBuffer;//A background buffer to draw to make the control smooth.
		private Bitmap _drawingSurface;//The bitmap associated with the backBuffer
		private Brush _foreBrush;//The brush which the percent sign is painted with
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Create a new progress bar. Settings for the gradients
		/// are automatically taken from the BackColor property
		/// </summary>
		public SuperProgressBar()
		{
			InitializeComponent();//standard initializing 
			//These 3 steps need to be taken for a Custom Control to be double-buffered!
			SetStyle(ControlStyles.UserPaint  
				| ControlStyles.Opaque
				| ControlStyles.AllPaintingInWmPaint, true);			
			//The preferred size
			Size=new Size(200,23);
			//Create the gradient brushes and brush for antialiasing text
			CreateGradient();
			// The percent text is drawn with this brush. The ForeColor setter replaces it, so
			// later paints use the new color.
			_foreBrush= new SolidBrush(ForeColor);
			//Create the backBuffer and drawingSurface
			UpdateBackBuffer();
			//Background color.
			BackColor=Color.YellowGreen;
		}

		/// <summary>
		/// Brightens each channel by factor, capped at 255. YellowGreen (154, 205, 50) with +22
		/// gives (176, 227, 72), and a channel of 240 becomes 255.
		/// </summary>
		public static Color ChangeColorBrightness(Color color, int factor)
		{
			int r = (color.R + factor) > 255 ? 255 : color.R + factor;
			int g = (color.G + factor) > 255 ? 255 : color.G + factor;
			int b = (color.B + factor) > 255 ? 255 : color.B + factor;
			return Color.FromArgb(r, g, b);
		}

		/// <summary>
		/// Create the gradients.
		/// </summary>
		void CreateGradient()
		{
			// A control with no width or under 2 pixels high has no area for the gradients; it
			// keeps the ones it has.
			if (this!=null && Width > 0 && Height > 1)
			{
				//Create a color similar to the BackColor that will be the brightest
				Color tempBright = ChangeColorBrightness(BackColor, + 22);
				// The brushes span only the top half of the control. Past that rectangle they
				// repeat as set by WrapMode.
				Rectangle gradRect = new Rectangle(0,0,this.Width,this.Height/2);
				// The new gradients take the old ones' place.
				if (_LGBDesat != null) _LGBDesat.Dispose();
				if (_LGBIllum != null) _LGBIllum.Dispose();
				//Create a gradient for desaturating
				_LGBDesat= new LinearGradientBrush( gradRect,Color.Gray,Color.Silver,90,true);
				_LGBDesat.WrapMode=WrapMode.TileFlipX;//Gradient should wrap, flip on x.
				//Create a gradient for Illuminations.
				_LGBIllum= new LinearGradientBrush(gradRect,BackColor,tempBright,90,true);
				_LGBIllum.WrapMode=WrapMode.TileFlipX;			
			}
		}
		/// <summary>
		/// Create the drawing surface and the back buffer that draws on it.
		/// </summary>
		void UpdateBackBuffer()
		{
			// The bitmap is sized to the whole control, so it must be replaced whenever the
			// control is resized. The old one and its Graphics are released. A control with no
			// area keeps the old ones, as a bitmap can't be empty.
			if (Width > 0 && Height > 0)
			{
				if (_backBuffer != null) _backBuffer.Dispose();
				if (_drawingSurface != null) _drawingSurface.Dispose();
				_drawingSurface= new Bitmap(this.Width,this.Height);
				_backBuffer= Graphics.FromImage(_drawingSurface);
			}
		}
		/// <summary>
		/// Opaque is set in the constructor, so no background is erased before this runs and every
		/// pixel comes from the buffer. The bright fill is Width * Progress / 100 wide, so at 45
		/// percent a 200 pixel bar gets 90 pixels.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			//Fill the entire background with the desaturated gradient
			_backBuffer.FillRectangle(_LGBDesat,this.ClientRectangle);
			//Fill the portion covered by the progress bar with
			//the brighter gradient.
			_backBuffer.FillRectangle(_LGBIllum,0,0,(float)Width*(Progress/100),(float)Height);
			//Draw a black boarder around the control
			_backBuffer.DrawRectangle(Pens.Black,0,0,Width-1,Height-1);
			if (_showPercent)
			{
			
				//Determine the placement of the percent text
				int txtWidth=(int)_backBuffer.MeasureString(Progress.ToString()  +  "%",Font).Width;
				int txtHeight=(int)_backBuffer.MeasureString(Progress.ToString()  +  "%",Font).Height;
				// Centres the text: on a 200 by 23 bar with text 40 by 14, it starts at (80, 4).
				int xTxt=Width/2-txtWidth/2;int yTxt=Height/2-txtHeight/2;			
				PointF ptxt=new PointF(xTxt,yTxt);
				//Draw the text to the backBuffer. 
				_backBuffer.DrawString(Progress.ToString()  +  '%',Font,_foreBrush,ptxt);
			}		
			//Copy the backBuffer to the screen.
			using (Graphics gr= this.CreateGraphics())
			{
				// The finished frame is copied in one call, so the visible control never shows a
				// half-drawn bar.
				gr.DrawImage(_drawingSurface,Point.Empty);
			}
		}

		protected override void OnResize(EventArgs e)
		{
			base.OnResize (e);
			//GDI+ Cannot increase the size of a bitmap, while it may
			//be decreased, instead the entire backbuffer must be recreated
			//with all properties duplicated from the account of the last.
			UpdateBackBuffer();
			//recreate the gradients since the control size has changed
			//Now Gradients are automatically taken from BackColor
			CreateGradient();
		}

		/// <summary>
		/// The percent complete, this can be any floating point value
		/// between 0 and 100 inclusively. The progress is invalidated
		/// and repainted after the value is changed.
		/// </summary>
		public float Progress
		{
			get
			{
				return _progress;
			}
			// Values outside 0 to 100 are clamped, so 150 is stored as 100 and -5 as 0, which
			// keeps the fill inside the control.
			set
			{
				//Clamping the progress to sane values
				if (value > 100f) _progress=100;
				else if(value < 0f) _progress=0;
				else  _progress=value;
				//Invalidate the progress bar and redraw.
				this.Invalidate();
			}
		}//End Progress Property

		/// <summary>
		/// Whether or not to show the percent complete indicator.
		/// </summary>
		public bool ShowPercentage
		{
			get {return _showPercent;}
			// Setting this does not invalidate the control; the new choice shows at the next
			// repaint.
			set {_showPercent=value;}
		}//End Show percentage property

		/// <summary>
		/// BackColor with the default YellowGreen.
		/// </summary>
		[DefaultValue(typeof(Color),"YellowGreen")]
		public override Color BackColor
		{
			get{return base.BackColor;}
			// Because this setter rebuilds the gradients, the constructor's YellowGreen
			// assignment, made after CreateGradient, replaces the gradients built from the default
			// BackColor.
			set
			{
				//Assign the new color
				base.BackColor=value;
				if (this!=null)
				{
					//Create a new Gradient from the new color.
					CreateGradient();
					//Invalidate (reset) and repaint the control
					this.Invalidate();
				}
			}//End Set
		}
		/// <summary>
		/// Override the color of the text by using this property. This will automagically
		/// updated the foreBrush to reflect it.
		/// </summary>
		public override Color ForeColor
		{
			get
			{
				return base.ForeColor;
			}
			set
			{
				base.ForeColor=value;
				if (_foreBrush != null) _foreBrush.Dispose();
				_foreBrush= new SolidBrush(ForeColor);
				this.Invalidate();
			}
		}

		/// <summary>
		/// If the control did not use this property, some funkiness would
		/// appear when changing the size of just the height. It would quickly clear up
		/// after a move/resize. Having this property, everything works great!
		/// </summary>
		public override Font Font
		{
			get
			{
				return base.Font;
			}
			set
			{
				base.Font=value;
				this.Invalidate();
			}
		}

		/// <summary>
		/// Properly dispose of our control so we don't leave around memory.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			//Get rid of the gradients we've created
			if (_LGBDesat != null) _LGBDesat.Dispose();
			if (_LGBIllum != null) _LGBIllum.Dispose();
			if (_foreBrush != null) _foreBrush.Dispose();
			if (_backBuffer != null) _backBuffer.Dispose();
			if (_drawingSurface != null) _drawingSurface.Dispose();
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// SuperProgressBar
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Name = "SuperProgressBar";
			this.Size = new System.Drawing.Size(318, 20);
			this.ResumeLayout(false);
		}
	}//End SuperProgressBar
}//End Namespace
