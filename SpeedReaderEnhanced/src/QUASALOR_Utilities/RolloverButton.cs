/*
 * A button that shows MouseEnterImage while the pointer is over it and MouseLeaveImage once it
 * leaves. HideSelectionRect keeps the focus rectangle from being drawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QUASALOR_Utilities
{
	/// <summary>
	/// A button whose image changes while the pointer is over it.
	/// </summary>
	public class RolloverButton : Button
	{
		public Image MouseEnterImage { get; set; }

		public Image MouseLeaveImage { get; set; }

		public bool HideSelectionRect { get; set; }

		protected override bool ShowFocusCues
		{
			get
			{
				return !HideSelectionRect && base.ShowFocusCues;
			}
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
			Image = MouseEnterImage;
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			Image = MouseLeaveImage;
		}
	}
}
