/*
 * Checks the text cleanup, the grouping of words into reading chunks and the page range form, each
 * against fixed inputs and the outputs they must give.
 */
using System.Windows.Forms;
using Speed_Reader_Enhanced;
using Speed_Reader_Enhanced.Properties;
using Xunit;

/// <summary>The text rules that the main window and the reader rest on, and the page range.</summary>
public class RulesTests
{
  [Theory]
  [InlineData("Chapter 3\r\nIt begins.\r\n12\r\n3/40\r\npage 7\r\nThe end.", "It begins. The end.")]
  [InlineData("• one\n1. two\n2. three", "•one 1.two 2.three")]
  [InlineData("a_b\tc \u00a9 d + e", "a b c d + e")]
  [InlineData("Wow!!! Really?? Wait-- no. . . . fine......", "Wow! Really? Wait- no...fine...")]
  public void ProcessStringDropsPageMarkersJoinsBulletsAndRemovesSymbolsAndRepeats(string text, string cleaned)
  {
    Assert.Equal(cleaned, StringProcessing.ProcessString(text));
  }

  /// <summary>
  /// With combining on and a minimum of 10, "the cat sat. on a mat" gives "the cat ", "sat. " and
  /// "on a mat ": a group closes after punctuation, and every chunk ends in a space.
  /// </summary>
  [Theory]
  [InlineData(false, 10, "the cat sat.", new[] { "the ", "cat ", "sat. " })]
  [InlineData(true, 10, "the cat sat. on a mat", new[] { "the cat ", "sat. ", "on a mat " })]
  [InlineData(true, 20, "a b, c d", new[] { "a b, ", "c d " })]
  [InlineData(true, 20, "end. a b", new[] { "end. ", "a b " })]
  public void ToWordListGroupsShortWordsUntilTheThresholdOrPunctuation(bool combining, int minimum, string body, string[] groups)
  {
    // Settings are shared global state, so each case sets both values before converting.
    Settings.Default.CombiningWords = combining;
    Settings.Default.MinimumCharsToCombine = minimum;
    Assert.Equal(groups, StringProcessing.ToWordList(body));
  }

  [Fact]
  public void PageRangeKeepsBothPagesWithinTheDocumentAndTheLastNotBeforeTheFirst()
  {
    Ui.Run(() =>
    {
      using(var range = new PageRangeForm(5))
      {
        var first = Ui.Get<NumericUpDown>(range, "nudStartPage");
        var last = Ui.Get<NumericUpDown>(range, "nudEndPage");
        Assert.Equal((1, 5), (range.StartPage, range.EndPage));
        Assert.Equal((5m, 5m), (first.Maximum, last.Maximum));
        // End goes to 2 first, then start to 4; the form lifts end to 4 rather than leaving it
        // below start.
        last.Value = 2;
        first.Value = 4;
        Assert.Equal((4, 4), (range.StartPage, range.EndPage));
      }
    });
  }
}
