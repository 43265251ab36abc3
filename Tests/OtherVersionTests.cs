/*
 * Tests for the SpeedReaderEnhanced screens (reader, preferences, repair) and the logic beneath
 * them: bookmarks, word weights, timing and text repair. The UI tests drive each form by calling
 * its handlers through Ui.Call and reading private fields through Ui.Get, so no real input or
 * timer is needed. Each test starts from the constructor's reset of settings and bookmarks. Modal
 * dialogs and the program's own loop are handled by callbacks registered with Ui.WhenShown before
 * the blocking call that opens them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using SpeedReaderEnhanced;
using SpeedReaderEnhanced.ExtendedControls;
using SpeedReaderEnhanced.Forms;
using Speed_Reader_Enhanced;
using Xunit;
using OtherSettings = SpeedReaderEnhanced.Properties.Settings;
using Reader = SpeedReaderEnhanced.Forms.SpreederForm;

/// <summary>The other version's screens as they work when opened, and the rules they rest on.</summary>
public class OtherVersionTests
{
  /// <summary>
  /// Forty words, "w1" to "w40"; the reader test appends " end." to make 41.
  /// </summary>
  static readonly string Words = string.Join(" ", Enumerable.Range(1, 40).Select(n => "w" + n));

  /// <summary>
  /// xUnit builds a new instance for every test, so this reset runs before each one.
  /// </summary>
  public OtherVersionTests()
  {
    MainFormTests.FreshStart();
    // Reload comes after FreshStart so that in-memory values left by an earlier test are replaced
    // by the stored ones before the threshold below is set.
    OtherSettings.Default.Reload();
    // Threshold 1: no word is combined with the next.
    OtherSettings.Default.MinimumCharsToCombine = 1;
    // Empties the shared bookmarks so a place saved by one test is not resumed in another.
    Speed_Reader_Enhanced.Program.BookManager.Clear();
  }

  /// <summary>
  /// Show rather than ShowDialog, so the test keeps control and can tick the reader itself.
  /// </summary>
  static Reader OpenReader(string text)
  {
    var reader = new Reader(text);
    reader.Show();
    return reader;
  }

  /// <summary>
  /// Trimmed because words carry their trailing space, as ToWordArray's "sat. " shows.
  /// </summary>
  static string Shown(Form reader) => Ui.Get<Control>(reader, "lblWordDisplay").Text.Trim();

  /// <summary>
  /// Calls the timer's handler directly, so each call moves exactly one word and reads the new
  /// interval without waiting.
  /// </summary>
  static string Tick(Form reader)
  {
    Ui.Call(reader, "tmrBlinker_Tick", null, EventArgs.Empty);
    return Shown(reader);
  }

  static void Key(Form form, Keys keys)
  {
    // Space and the arrows go through ProcessDialogKey, where WinForms handles dialog keys; every
    // other key goes to OnKeyDown.
    if(keys == Keys.Space || keys == Keys.Left || keys == Keys.Right)
      Ui.Call(form, "ProcessDialogKey", keys);
    else
      Ui.Call(form, "OnKeyDown", new KeyEventArgs(keys));
  }

  /// <summary>Presses the slider's bar, or the knob when it is there, and drags it to the share of the bar.</summary>
  static void Drag(Slider slider, float from, float to)
  {
    // The knob's centre can only travel the width minus the knob, so shares are measured on that
    // span.
    int knob = slider.KnobImage.Width;
    foreach(string step in new[] { "OnMouseDown", "OnMouseMove", "OnMouseUp" })
    {
      float share = step == "OnMouseDown" ? from : to;
      // Example: width 200 and knob 20 give, for a share of 0.25, 10 + round(0.25 × 180) = 55.
      int x = knob / 2 + (int)Math.Round(share * (slider.Width - knob));
      // The press uses the first share; the move and release both use the second, at mid-height.
      Ui.Call(slider, step, new MouseEventArgs(MouseButtons.Left, 1, x, slider.Height / 2, 0));
    }
  }

  [Fact]
  public void ReaderShowsEachWordForItsWeightedTimeAndItsKeysAndSliderMoveThroughTheText()
  {
    Ui.Run(() =>
    {
      Reader reader = OpenReader(Words + " end.");
      var timer = Ui.Get<Timer>(reader, "tmrBlinker");
      // 60000 / 300 wpm = 200 ms.
      Assert.Equal(200, timer.Interval);
      // Each word rebuilds the display's buffer and gradient, and releases the old ones.
      var display = Ui.Get<Control>(reader, "lblWordDisplay");
      // Taken before the first tick, so the asserts below hit the released objects; a disposed
      // Graphics or brush throws ArgumentException.
      Graphics buffer = Ui.Get<BufferedGraphics>(display, "_bufferedGraphics").Graphics;
      var gradient = Ui.Get<LinearGradientBrush>(display, "_LGB");
      // 200 ms (300 wpm) times 1 + 2 characters of 5 %.
      Assert.Equal(("w1", 220), (Tick(reader), timer.Interval));
      Assert.Throws<ArgumentException>(() => buffer.Clear(Color.Red));
      Assert.Throws<ArgumentException>(() => gradient.WrapMode);
      Assert.Equal(("w2", 220), (Tick(reader), timer.Interval));
      // Right raises the speed by 2 wpm: 350 wpm is 171 ms.
      for(int i = 0; i < 25; i++)
        Key(reader, Keys.Right);
      // 25 presses × 2 wpm = 50 more than 300.
      Assert.Equal((350, 171), (OtherSettings.Default.BaseWpm, timer.Interval));
      // 171 × 1.10 = 188.1, kept as 188.
      Assert.Equal(("w3", 188), (Tick(reader), timer.Interval));

      // The first Space starts the timer; the second stops it.
      Key(reader, Keys.Space);
      Assert.True(timer.Enabled);
      Key(reader, Keys.Space);
      Assert.False(timer.Enabled);
      // The pause shows the slider at the place reached and keeps the word just read.
      Assert.Equal("w3", Shown(reader));

      var slider = Ui.Get<SimpleSlider>(reader, "slider");
      // 41 words: key 5 goes to word 21 (from 0) and moves the slider to its share.
      Key(reader, Keys.D5);
      // The displayed word comes from the next tick, at index 21, hence "w22".
      Assert.Equal(21f / 41, slider.Value, 3);
      Assert.Equal("w22", Tick(reader));
      // After "w22" the place is 22; going back the default 15 words gives 7, so the next tick
      // shows "w8".
      Key(reader, Keys.Back);
      Assert.Equal("w8", Tick(reader));
      // A quarter of 41 words lands on index 10, and the drag shows that word at once.
      Drag(slider, 0.25f, 0.25f);
      Assert.Equal("w11", Shown(reader));
      // Key 9 puts the place just before "w38".
      Key(reader, Keys.D9);
      // Reading on hides the pause bar, which shows again at the end.
      Key(reader, Keys.Space);
      Assert.Equal(new[] { "w38", "w39", "w40" }, new[] { Tick(reader), Tick(reader), Tick(reader) });
      // "end." weighs 1 + 4 x 5 % - 5 % + 30 % of 171 ms.
      Assert.Equal(("end.", 247), (Tick(reader), timer.Interval));
      // The tick after the last word shows the finish text and moves the slider to its end.
      Assert.StartsWith("Finished!", Tick(reader));
      Assert.Equal(1f, slider.Value);

      Key(reader, Keys.F);
      Assert.Equal(FormBorderStyle.None, reader.FormBorderStyle);
      // Losing the focus while reading in full screen pauses and puts the parked cursor back.
      Drag(slider, 0.25f, 0.25f);
      Cursor.Position = new Point(100, 100);
      Key(reader, Keys.Space);
      Ui.Call(reader, "OnLostFocus", EventArgs.Empty);
      Assert.Equal((false, new Point(100, 100)), (timer.Enabled, Cursor.Position));
      // The first Escape only leaves full screen; the second, below, hides the reader.
      Key(reader, Keys.Escape);
      Assert.Equal(FormBorderStyle.SizableToolWindow, reader.FormBorderStyle);
      Assert.True(reader.Visible);
      Drag(slider, 0.25f, 0.25f);
      Key(reader, Keys.Escape);
      Assert.False(reader.Visible);

      // The place is kept by the text's opening, in any letter case.
      Assert.Equal("W11", Tick(OpenReader(Words.ToUpper() + " END.")));
      // Text with a different opening has no stored place and starts at its first word.
      Assert.Equal("Another", Tick(OpenReader("Another text")));
    });
  }

  [Fact]
  public void PreferencesShowTheStoredValuesStoreThemOnDoneRestoreAndClearBookmarks()
  {
    // The reader's Left key can take BaseWpm under the box's 50.
    OtherSettings.Default.BaseWpm = 4;
    OtherSettings.Default.OrdinaryWeight = 7.5M;
    Speed_Reader_Enhanced.Program.BookManager.SubmitBookmark("Some book", 3);
    Ui.Run(() =>
    {
      var preferences = new PreferencesForm();
      preferences.Show();
      Assert.Equal("Preferences", Ui.Get<Control>(preferences, "_captionStrip").Text);
      // The box shows its minimum, 50, not the stored 4.
      Assert.Equal(50, Ui.Get<NumericUpDown>(preferences, "nudBaseWpm").Value);
      Assert.Equal(7.5M, Ui.Get<NumericUpDown>(preferences, "nudOrdinWeight").Value);
      // A resized check box makes a new buffer and releases the old one.
      var fullScreen = Ui.Get<VSCheckBox>(preferences, "chkFullScreen");
      Graphics buffer = Ui.Get<BufferedGraphics>(fullScreen, "_bufGraphics").Graphics;
      fullScreen.Width += 10;
      Assert.Throws<ArgumentException>(() => buffer.Clear(Color.Red));
      // The label is worked out from the box: 60000 / 50 = 1200, and 60000 / 1677 ≈ 35.8 is shown
      // as 36.
      Assert.Equal("Approx. WPM: 36\nBase Interval (MS): 1200\nApprox. Interval (MS) 1677", Ui.Get<Label>(preferences, "lblApproxWPM").Text);

      Ui.Get<NumericUpDown>(preferences, "nudOrdinWeight").Value = 5.5M;
      Ui.Get<NumericUpDown>(preferences, "nudBackTrackAmount").Value = 20;
      Ui.Get<VSCheckBox>(preferences, "chkFullScreen").Checked = true;
      Ui.Get<Button>(preferences, "btnDone").PerformClick();
      // Done stores the box's 50, which replaces the stored 4.
      Assert.Equal((5.5M, 20, true, 50), (OtherSettings.Default.OrdinaryWeight, OtherSettings.Default.BackTrackAmount, OtherSettings.Default.FullScreen, OtherSettings.Default.BaseWpm));

      preferences = new PreferencesForm();
      preferences.Show();
      // Registered before the click so the message box that the click opens is caught; the
      // returned function reads its text afterwards.
      Func<string> restored = Ui.CatchMessageBox();
      Ui.Get<Button>(preferences, "btnRestore").PerformClick();
      Assert.Contains("restored", restored());
      Assert.Equal((300, 5M, 15, false), (OtherSettings.Default.BaseWpm, OtherSettings.Default.OrdinaryWeight, OtherSettings.Default.BackTrackAmount, OtherSettings.Default.FullScreen));
      // Restore also refreshes the open form's boxes.
      Assert.Equal(300, Ui.Get<NumericUpDown>(preferences, "nudBaseWpm").Value);

      Func<string> cleared = Ui.CatchMessageBox();
      Ui.Get<Button>(preferences, "btnClearBookmarks").PerformClick();
      Assert.Contains("cleared", cleared());
      // Clearing empties the shared bookmarks that the constructor's Clear also targets.
      Assert.False(Speed_Reader_Enhanced.Program.BookManager.HasBooks);
    });
  }

  [Fact]
  public void PreferencesMoveAnOpenReaderOnTopAtOnceAndFollowItsSpeedKeys()
  {
    Ui.Run(() =>
    {
      Reader reader = OpenReader(Words);
      var preferences = new PreferencesForm();
      preferences.Show();
      // The open reader turns top-most at once, but the setting waits for Done.
      Ui.Get<VSCheckBox>(preferences, "chkTopMost").Checked = true;
      Assert.True(reader.TopMost);
      Assert.False(OtherSettings.Default.TopMost);

      Key(reader, Keys.Right);
      // Each Right adds 2 wpm and the open form's box follows: 300 + 2 = 302, then 302 − 4 = 298.
      Assert.Equal(302, Ui.Get<NumericUpDown>(preferences, "nudBaseWpm").Value);
      Key(reader, Keys.Left);
      Key(reader, Keys.Left);
      Assert.Equal(298, Ui.Get<NumericUpDown>(preferences, "nudBaseWpm").Value);
    });
  }

  [Fact]
  public void RepairPreviewFollowsEachBoxAndAcceptReturnsIt()
  {
    const string text = "Page 3\nThe chaPter[edit] begins!!! here[12].\n• one\n2. two\nEnd.";
    Ui.Run(() =>
    {
      using(var repair = new RepairForm(text))
      {
        // Registered before ShowDialog, which blocks until the form closes; the callback runs
        // inside the dialog's loop.
        Ui.WhenShown(f => f == repair, f =>
        {
          var preview = Ui.Get<RichTextBox>(repair, "txtPreview");
          // The preview starts as the raw text.
          Assert.Equal(text, preview.Text);
          Ui.Get<VSCheckBox>(repair, "chkRemWikiAnotes").Checked = true;
          Assert.DoesNotContain("[edit]", preview.Text);
          Assert.DoesNotContain("[12]", preview.Text);
          Ui.Get<VSCheckBox>(repair, "chkFixChapterWord").Checked = true;
          Assert.Contains("The Chapter begins!!!", preview.Text);
          Ui.Get<VSCheckBox>(repair, "chkRemPageNum").Checked = true;
          Assert.DoesNotContain("Page 3", preview.Text);
          Ui.Get<VSCheckBox>(repair, "chkRemRedun").Checked = true;
          Assert.Contains("begins! here", preview.Text);
          Ui.Get<VSCheckBox>(repair, "chkFixBulleting").Checked = true;
          Assert.Contains("•one\n2.two", preview.Text);
          // Unchecking brings "[edit]" back, so the preview is rebuilt from the original text with
          // only the checked steps.
          Ui.Get<VSCheckBox>(repair, "chkRemWikiAnotes").Checked = false;
          Assert.Contains("[edit]", preview.Text);
          Ui.Get<Button>(repair, "btnAccept").PerformClick();
        });
        Assert.Equal(DialogResult.OK, repair.ShowDialog());
        // The page line leaves an empty first line; the wiki notes stay because their box ended
        // unchecked.
        Assert.Equal("\nThe Chapter[edit] begins! here[12].\n•one\n2.two\nEnd.", repair.Result);
      }
    });
  }

  [Fact]
  public void BookmarksAndSettingsSavedWhenTheProgramEndsAreThereAtTheNextStart()
  {
    Ui.Run(() =>
    {
      // Runs once the program's main window appears; clicking its exit button ends the loop that
      // the entry point runs.
      Ui.WhenShown(f => f is MainForm, main =>
      {
        Speed_Reader_Enhanced.Program.BookManager.SubmitBookmark("A book read until word twelve", 12);
        var preferences = new PreferencesForm();
        preferences.Show();
        Ui.Get<NumericUpDown>(preferences, "nudBackTrackAmount").Value = 20;
        Ui.Get<Button>(preferences, "btnDone").PerformClick();
        main.Controls.OfType<ExitButton>().Single().PerformClick();
      });
      // Starts the program as if from the command line, with no arguments; it returns only after
      // the exit.
      typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
    });
    // A new manager reads the saved file, and the upper-case lookup still finds 12.
    Assert.Equal(12, new BookManager("Bookmarks.xml").GetBookmark("A BOOK READ UNTIL WORD TWELVE"));
    // New settings instances read the stored values rather than the shared Default.
    Assert.Equal((20, System.Drawing.Color.White), (new OtherSettings().BackTrackAmount, new OtherSettings().BackColor));
  }

  [Fact]
  public void BookManagerSavesLoadsMatchesWithoutCaseAndClearingDeletesItsFile()
  {
    string path = Path.GetFullPath("books.xml");
    var books = new BookManager(path);
    books.SubmitBookmark("The opening words of a long book, and more", 7);
    // Same opening in another case: this entry replaces the first, so 9 is found below.
    books.SubmitBookmark("THE OPENING WORDS OF A LONG BOOK, and other words", 9);
    books.SubmitBookmark("Short", 2);
    books.Save();

    var loaded = new BookManager(path);
    // A lookup by the opening alone matches the longer texts.
    Assert.Equal(9, loaded.GetBookmark("the opening words of a long book"));
    Assert.Equal(2, loaded.GetBookmark("short"));
    // An unknown text gives 0.
    Assert.Equal(0, loaded.GetBookmark("Another book"));

    loaded.Clear();
    loaded.Save();
    // Saving with no bookmarks deletes the file rather than writing an empty one.
    Assert.False(File.Exists(path));
  }

  [Theory]
  [InlineData("end.", 2.3)]
  [InlineData("well,", 1.9)]
  [InlineData("wait?!,", 2.6)]
  [InlineData("a b", 1.2)]
  public void WordWeightAddsOrdinaryCharactersAndSwapsOneForTheStrongestPunctuation(string word, double weight)
  {
    // 10 %, 100 % and 50 %: "end." gives 1 + 4 × 0.1 − 0.1 + 1.0 = 2.3; "wait?!," counts its seven
    // characters and one strongest mark, 1 + 0.7 − 0.1 + 1.0 = 2.6; "a b" gives 1.2, so the space
    // adds nothing.
    OtherSettings.Default.OrdinaryWeight = 10;
    OtherSettings.Default.LongPuncWeight = 100;
    OtherSettings.Default.ShortPuncWeight = 50;
    MethodInfo getWordWeight = typeof(Reader).GetMethod("GetWordWeight", BindingFlags.NonPublic | BindingFlags.Static);
    // Compared as decimals so no double rounding spoils equality.
    Assert.Equal((decimal)weight, (decimal)getWordWeight.Invoke(null, new object[] { word }));
  }

  [Fact]
  public void WordTimingRoundsSixtyThousandDividedByTheValueHalfUp()
  {
    Assert.Equal(200, WordTiming.WpmToInterval(300));
    Assert.Equal(171, WordTiming.WpmToInterval(350));
    // 60000 / 1677 ≈ 35.78, rounded to 36.
    Assert.Equal(36, WordTiming.IntervalToWpm(1677));
    OtherSettings.Default.BaseWpm = 400;
    // 60000 / 400 = 150.
    Assert.Equal(150, WordTiming.BaseInterval);
  }

  [Theory]
  [InlineData("CleanSpacing", " The  quick\r\n\tfox ", "The quick fox")]
  [InlineData("RemoveWikiAnnotations", "Rome[edit] fell[12] in[a] 476.", "Rome fell in[a] 476.")]
  [InlineData("FixChapterWord", "chaPter 2 and chapter 3", "Chapter 2 and chapter 3")]
  [InlineData("RemovePageNumbering", "Text\nPage 4\n12\nmore 12", "Text\n\n\nmore 12")]
  [InlineData("RemoveRepeatedCharacters", "No!!! Why?? . . . so--so", "No! Why? ...so-so")]
  [InlineData("FixBulleting", "• one\n2. two", "•one\n2.two")]
  public void EachRepairStepDoesItsOwnPart(string step, string text, string repaired)
  {
    // Each step is a public static method found by name and given the text alone.
    Assert.Equal(repaired, typeof(StringProcessing).GetMethod(step).Invoke(null, new object[] { text }));
  }

  [Fact]
  public void ToWordArrayCombinesByTheOtherVersionsThreshold()
  {
    OtherSettings.Default.MinimumCharsToCombine = 10;
    // With threshold 10, "the" and "cat" join, while "sat." stays alone; each group keeps its
    // trailing space.
    Assert.Equal(new[] { "the cat ", "sat. " }, StringProcessing.ToWordArray("the cat sat."));
  }

  [Theory]
  [InlineData(0.26f, "w11")]
  [InlineData(1f, "w40")]
  [InlineData(1.5f, "w40")]
  public void SliderDragMapsToAWordAndStaysWithinTheText(float value, string word)
  {
    Ui.Run(() =>
    {
      Reader reader = OpenReader(Words);
      var slider = Ui.Get<SimpleSlider>(reader, "slider");
      Drag(slider, 0f, value);
      // Even a drag beyond the bar leaves the value within 0 to 1.
      Assert.InRange(slider.Value, 0f, 1f);
      Assert.Equal(word, Shown(reader));
    });
  }
}
