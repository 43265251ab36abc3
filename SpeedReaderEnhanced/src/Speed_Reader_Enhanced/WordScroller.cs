/*
 * The reader window's seek bar. Its value is a share of the text in thousandths, which the
 * reader maps to a word index. Left and Right are left to the reader, which changes the speed
 * with them, even while the bar has the focus.
 */
using System.Windows.Forms;

namespace Speed_Reader_Enhanced
{
	/// <summary>
	/// The track bar that seeks through the words of the reader window.
	/// </summary>
	class WordScroller : TrackBar
	{
		/// <summary>
		/// Left and Right are not the bar's own keys, so they reach the reader's ProcessDialogKey.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			return keyData != Keys.Left && keyData != Keys.Right && base.IsInputKey(keyData);
		}
	}
}
