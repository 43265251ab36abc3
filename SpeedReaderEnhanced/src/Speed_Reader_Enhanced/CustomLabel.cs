/*
 * Shows centred text over a horizontal gradient that is darker at both edges and BackColor in the
 * middle. UpdateGraphicsBuffer builds the gradient brush and an off-screen buffer together, and
 * every appearance setter and each size change calls it. OnPaint fills that buffer with the
 * gradient and text, then renders it onto the paint surface. OnPaint needs the buffer to exist,
 * which happens only once UpdateGraphicsBuffer has run with a positive width.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Drawing.Text;

namespace Speed_Reader_Enhanced
{
	// A label with a horizontal gradient fading in at both edges, based on SuperProgressBar.
	class CustomLabel : Control
	{
		private LinearGradientBrush _LGB;
		/// <summary>
		/// The application-wide context from BufferedGraphicsManager.Current. Its MaximumBuffer is
		/// reset to this control's size before each allocation.
		/// </summary>
		private BufferedGraphicsContext _gfxContext = BufferedGraphicsManager.Current;
		private BufferedGraphics _bufferedGraphics;
		private SmoothingMode _smoothingMode = SmoothingMode.None;
		private TextRenderingHint _renderingHint = TextRenderingHint.SystemDefault;
		/// <summary>
		/// This amount is added to each BackColor channel to get the edge color; the default -20
		/// turns White into (235, 235, 235).
		/// </summary>
		private int _fadeIntensity = -20;
		private int _textContrast = 4;
		/// <summary>
		/// The fraction of the width taken by each edge fade.
		/// </summary>
		private float _fadeWidthPercent=.2f;
		public CustomLabel()
		{
			// These style changes make the control smooth.	
			SetStyle(ControlStyles.UserPaint   
				| ControlStyles.AllPaintingInWmPaint  
				| ControlStyles.OptimizedDoubleBuffer, true);
			// Initialize the background color
			BackColor = Color.White;
			// initialize our graphics buffer
			UpdateGraphicsBuffer();
		}

		private void UpdateGraphicsBuffer()
		{//if the width is zero, we don't need to update anything
			// At zero width nothing is allocated, so the control keeps its previous buffer and
			// brush, or has none yet.
			if (Width > 0)
			{// 'attach' bufferedGraphics context to our drawing surface
				_gfxContext.MaximumBuffer = new Size(Width+1, Height+1);
				// Allocate 'the' buffer, which is in content, not memory
				// The old buffer is released, and so is the window's Graphics once the buffer is
				// made from it.
				if (_bufferedGraphics != null) _bufferedGraphics.Dispose();
				using (Graphics windowGraphics = CreateGraphics())
					_bufferedGraphics = _gfxContext.Allocate(windowGraphics, ClientRectangle);
				// Now lets Setup some quality properties and rendering attributes
				_bufferedGraphics.Graphics.CompositingQuality = CompositingQuality.HighQuality;
				_bufferedGraphics.Graphics.InterpolationMode=InterpolationMode.HighQualityBicubic;
				// Antialiasing
				_bufferedGraphics.Graphics.SmoothingMode = _smoothingMode;
				//If we're using ClearType, what should the gamma be?
				//The valid range is from 0 to 12
				_bufferedGraphics.Graphics.TextContrast=_textContrast;
				// Text rendering mode
				_bufferedGraphics.Graphics.TextRenderingHint = _renderingHint;
				// Create a Horizontal gradient that is a bit darker then our background
				// color
				// The brush runs from x = 0 to x = Width. Its two Red end colors are replaced by
				// the ColorBlend assigned below.
				// Create a new LinearGradientBrush
				// in place of the old one
				if (_LGB != null) _LGB.Dispose();
				_LGB = new LinearGradientBrush(new Point(0,0),new Point(Width, 0),Color.Red,Color.Red);
				// Create a new ColorBlend object
				ColorBlend myColorBlend = new ColorBlend();
				// Set the colors													  
				Color edgeColor = ChangeColorBrightness(BackColor,_fadeIntensity);
				// The edge color sits at both ends and BackColor in between. With width 200 and
				// fade 0.2, the color blends from the edge color at 0 to BackColor by 40, holds
				// until 160, then blends back to the edge color at 200.
				myColorBlend.Colors= 
					new Color[] {edgeColor, BackColor, BackColor, edgeColor};
				//Specify where they will be placed.
				myColorBlend.Positions =
					new float[] {0.0f, _fadeWidthPercent, 1.0f - _fadeWidthPercent, 1.0f};
				//Apply the ColorBlend
				_LGB.InterpolationColors=myColorBlend;
			}
		}
		/// <summary>
		/// Changes the brightness of a color by the given amount, clamped to the valid range.
		/// </summary>
		public static Color ChangeColorBrightness(Color color, int factor)
		{
			int r = (color.R + factor) > 255 ? 255 : color.R + factor;
			int g = (color.G + factor) > 255 ? 255 : color.G + factor;
			int b = (color.B + factor) > 255 ? 255 : color.B + factor;
			// Unlike the SuperProgressBar version, negative results are raised to 0, so a channel
			// of 10 with -20 becomes 0.
			if (r<0)r=0;if(g<0)g=0;if(b<0)b=0;
			return Color.FromArgb(r, g, b);
		}

		// If we're resized than we need to generate a new graphics buffer
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged (e);
			UpdateGraphicsBuffer();
		}

		protected override void OnPaint(PaintEventArgs e)
		{	// clear the bufferedGraphics
			_bufferedGraphics.Graphics.Clear(BackColor);
			// Fill it with out gradient
			_bufferedGraphics.Graphics.FillRectangle(_LGB, ClientRectangle);
			//draw our text to the bufferedGraphics
			SizeF textSize = _bufferedGraphics.Graphics.MeasureString(Text, Font);
			// Centres the text: a 100 by 20 label with text 60 wide and 14 high draws it at (20,
			// 3).
			PointF drawPoint = new PointF(Width / 2 - textSize.Width / 2,
				Height / 2 - textSize.Height / 2);
			using (SolidBrush foreBrush = new SolidBrush(ForeColor))
				_bufferedGraphics.Graphics.DrawString(Text, Font, foreBrush, drawPoint);
			// Now draw the buffered graphics to screen
			_bufferedGraphics.Render(e.Graphics);
		}
		/// <summary>
		/// Values are clamped to 0 through 12, so 15 becomes 12 and -1 becomes 0. The buffer is
		/// rebuilt so its Graphics uses the new contrast.
		/// </summary>
		[Category("Appearance"),
		DefaultValue(4), Description("The gamma correction value used for rendering antialiased and ClearType text.")]
		public int TextContrast
		{
			get{return _textContrast;}
			set
			{
				//Clamp the value.
				if(value>12) _textContrast=12;
				else if(value<0) _textContrast=0;
				else _textContrast=value;
				//Update the graphics buffer with the new value.
				UpdateGraphicsBuffer();
				Invalidate();
			}
		}
		[DefaultValue(SmoothingMode.None), Category("Appearance")]
		public SmoothingMode SmoothingMode
		{
			get{return _smoothingMode;}
			set
			{
				// SmoothingMode.Invalid is ignored and the current mode stays.
				if(value!=SmoothingMode.Invalid)
				{
					_smoothingMode=value;
					UpdateGraphicsBuffer();
					Invalidate();
				}
			}//End SmoothingMode Set
		}

		[DefaultValue(TextRenderingHint.SystemDefault),
		Description("Determines the rendering mode for text"), Category("Appearance")]
		//The available options are that of
		//the System.Drawing.Text.TextRenderingHint Enumeration.
		public TextRenderingHint TextRenderingHint
		{
			get{return _renderingHint;}
			set
			{
				_renderingHint=value;
				UpdateGraphicsBuffer();
				Invalidate();
			}
		}

		[Category("Appearance"),
		Description("The width of the each gradient, as a percent of the labels width"),
		DefaultValue(.2f)]
		public float FadeWidthPercent
		{
			get
			{
				return _fadeWidthPercent;
			}
			set
			{
				_fadeWidthPercent=value;
				UpdateGraphicsBuffer();
				Invalidate();
			}
		}//End FadeWidthPercent Set
		[Category("Appearance"),
		DefaultValue(-20)]
		public int FadeIntensity
		{
			get
			{
				return _fadeIntensity;
			}
			set
			{
				_fadeIntensity=value;
				UpdateGraphicsBuffer();
				Invalidate();
			}
		}

		// Deprecated the BackColor in favor of making it default to White,
		// while Changing the graphics buffer upon a change in our BackColor
		[DefaultValue(typeof(Color),"White")]
		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}
			set
			{
				// The gradient colors are fixed when the brush is built, so a new BackColor needs
				// a rebuilt buffer and brush.
				base.BackColor = value;
				UpdateGraphicsBuffer();
				Invalidate();
			}
		}
		public override string Text
		{
			get
			{
				return base.Text;
			}
			set
			{
				base.Text=value;
				UpdateGraphicsBuffer();
				Invalidate();
			}
		}
	}//End CustomLabel Class
}
