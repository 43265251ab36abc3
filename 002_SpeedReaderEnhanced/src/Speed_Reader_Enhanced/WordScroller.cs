/*
 * The reader window's seek bar. Its value is a share of the text in thousandths, which the
 * reader maps to a word index.
 */
using System.Windows.Forms;

namespace Speed_Reader_Enhanced
{
	/// <summary>
	/// The track bar that seeks through the words of the reader window.
	/// </summary>
	class WordScroller : TrackBar
	{
	}
}
