using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Speed_Reader_Enhanced;
using Speed_Reader_Enhanced.Properties;
using Xunit;

/// <summary>The reader window as MainForm's Show Reader opens it, and the rules it rests on.</summary>
public class ReaderTests
{
  static readonly string Words = string.Join(" ", Enumerable.Range(1, 40).Select(n => "w" + n));

  public ReaderTests()
  {
    MainFormTests.FreshStart();
  }

  static string Shown(SpreederForm reader) => Ui.Get<Control>(reader, "lblWordDisplay").Text.Trim();

  /// <summary>One timer tick: shows the next word.</summary>
  static string Tick(SpreederForm reader)
  {
    Ui.Call(reader, "tmrBlinker_Tick", null, EventArgs.Empty);
    return Shown(reader);
  }

  static void Key(SpreederForm reader, Keys keys)
  {
    if(keys == Keys.Space || keys == Keys.Left || keys == Keys.Right)
      Ui.Call(reader, "ProcessDialogKey", keys);
    else
      Ui.Call(reader, "OnKeyDown", new KeyEventArgs(keys));
  }

  /// <summary>Opens a main window with the body, as if the body was there at the last exit.</summary>
  static MainForm MainWith(string body)
  {
    Settings.Default.FirstChars = body.Substring(0, 10);
    var main = new MainForm();
    main.Show();
    Ui.Get<RichTextBox>(main, "txtBody").Text = body;
    return main;
  }

  /// <summary>Clicks Show Reader and runs <paramref name="read"/> in the reader window, which it then closes.</summary>
  static void ShowReader(MainForm main, Action<SpreederForm> read)
  {
    Ui.WhenShown(f => f is SpreederForm, f =>
    {
      read((SpreederForm)f);
      if(f.Visible)
        Key((SpreederForm)f, Keys.Escape);
    });
    Ui.Get<Button>(main, "btnShowReader").PerformClick();
  }

  [Fact]
  public void ShowReaderFlashesTheWordsAndItsKeysSeekBarAndSettingsWork()
  {
    Ui.Run(() =>
    {
      MainForm main = MainWith(Words);
      ShowReader(main, reader =>
      {
        var timer = Ui.Get<Timer>(reader, "tmrBlinker");
        // Each word rebuilds the display's buffer and gradient, and releases the old ones.
        var display = Ui.Get<Control>(reader, "lblWordDisplay");
        Graphics buffer = Ui.Get<BufferedGraphics>(display, "_bufferedGraphics").Graphics;
        var gradient = Ui.Get<LinearGradientBrush>(display, "_LGB");
        Assert.Equal(new[] { "w1", "w2", "w3" }, new[] { Tick(reader), Tick(reader), Tick(reader) });
        Assert.Throws<ArgumentException>(() => buffer.Clear(Color.Red));
        Assert.Throws<ArgumentException>(() => gradient.WrapMode);

        Key(reader, Keys.Space);
        Assert.True(timer.Enabled);
        Key(reader, Keys.Space);
        Assert.False(timer.Enabled);
        Key(reader, Keys.Right);
        Assert.Equal(198, Settings.Default.Interval);
        Key(reader, Keys.Left);
        Key(reader, Keys.Left);
        Assert.Equal(202, timer.Interval);

        Key(reader, Keys.D5);
        Assert.Equal("w21", Tick(reader));
        Key(reader, Keys.Back);
        Assert.Equal("w7", Tick(reader));
        var seekBar = Ui.Get<TrackBar>(reader, "trackBar");
        seekBar.Value = 250;
        Ui.Call(reader, "trackBar_Scroll", seekBar, EventArgs.Empty);
        Assert.Equal("w11", Shown(reader));
        // A key pressed while the seek bar has the focus is first offered as the program's loop
        // offers it; the bar leaves Right to the reader.
        seekBar.Focus();
        Message right = Message.Create(seekBar.Handle, 0x100, (IntPtr)Keys.Right, IntPtr.Zero);
        Assert.True(seekBar.PreProcessMessage(ref right));
        Assert.Equal(200, timer.Interval);

        Key(reader, Keys.Control | Keys.F);
        Ui.PumpUntil(() => reader.FullScreen);
        // Losing the focus while reading in full screen pauses and puts the parked cursor back.
        Cursor.Position = new Point(100, 100);
        Key(reader, Keys.Space);
        Ui.Call(reader, "OnLostFocus", EventArgs.Empty);
        Assert.Equal((false, new Point(100, 100)), (timer.Enabled, Cursor.Position));
        Key(reader, Keys.Escape);
        Ui.PumpUntil(() => !reader.FullScreen);
        Assert.True(reader.Visible);

        Ui.Get<Button>(reader, "btnSettings").PerformClick();
        Assert.True(Ui.Get<Panel>(reader, "pnlSettings").Visible);
        Ui.Get<NumericUpDown>(reader, "nudFadeIntensity").Value = -40;
        Ui.Get<NumericUpDown>(reader, "nudFadeWidth").Value = 30;
        Ui.Get<NumericUpDown>(reader, "nudTextConstrast").Value = 6;
        Ui.Get<CheckBox>(reader, "chkAntiAlias").Checked = false;
        Assert.Equal((-40, 30, 6, false), (Settings.Default.FadeIntensity, Settings.Default.FadeWidthPercent, Settings.Default.TextConstrast, Settings.Default.AntiAliased));
        Assert.Equal(-40, Ui.Get<int>(display, "_fadeIntensity"));
        Assert.Equal(0.3f, Ui.Get<float>(display, "_fadeWidthPercent"), 3);
        Assert.Equal(6, Ui.Get<int>(display, "_textContrast"));
        Assert.Equal(TextRenderingHint.SystemDefault, Ui.Get<TextRenderingHint>(display, "_renderingHint"));

        // Holding Right speeds up to the least interval that the main window takes back.
        for(int i = 0; i < 100; i++)
          Key(reader, Keys.Right);
        Assert.Equal(16, timer.Interval);
        Tick(reader);
        Key(reader, Keys.Escape);
        Assert.False(reader.Visible);
      });
      // The position after "w11" is kept, and the same text resumes four words before it.
      Assert.Equal(11, Settings.Default.LastBookPos);
      ShowReader(main, reader => Assert.Equal("w8", Tick(reader)));

      // A different text starts at its first word.
      Ui.Get<RichTextBox>(main, "txtBody").Text = "Another text to read.";
      ShowReader(main, reader => Assert.Equal("Another", Tick(reader)));
    });
  }

  [Fact]
  public void CombiningAndRetardingShapeTheGroupsAndTheirTimes()
  {
    Ui.Run(() =>
    {
      MainForm main = MainWith("Go on now. Then stop, here.");
      Ui.Get<CheckBox>(main, "chkCombineWords").Checked = true;
      Ui.Get<CheckBox>(main, "chkRetarding").Checked = true;
      ShowReader(main, reader =>
      {
        var timer = Ui.Get<Timer>(reader, "tmrBlinker");
        // Groups grow while under MinimumCharsToCombine - 2 (5) characters.
        Assert.Equal(("Go on", 200), (Tick(reader), timer.Interval));
        Assert.Equal(("now.", 500), (Tick(reader), timer.Interval));
        Assert.Equal(("Then", 200), (Tick(reader), timer.Interval));
        Assert.Equal(("stop,", 300), (Tick(reader), timer.Interval));
        Tick(reader);
        Tick(reader);
        Assert.StartsWith("Finished!", Shown(reader));
      });
    });
  }

  [Theory]
  [InlineData(2, "w1")]
  [InlineData(20, "w17")]
  [InlineData(39, "w1")]
  public void TheReaderResumesFourWordsBeforeTheSavedPositionAndRestartsAtTheEnd(int saved, string first)
  {
    Settings.Default.LastBookPos = saved;
    Ui.Run(() =>
    {
      using(var reader = new SpreederForm(Words))
      {
        reader.Show();
        Assert.Equal(first, Tick(reader));
      }
    });
  }

  [Theory]
  [InlineData("short", "short", 7)]
  [InlineData("short", "shorter text", 0)]
  [InlineData("Chapter 1:", "Chapter 1: The start", 7)]
  public void ANewDocumentByItsFirstTenCharactersResetsTheSavedPosition(string firstChars, string body, int kept)
  {
    Settings.Default.FirstChars = firstChars;
    Ui.Run(() =>
    {
      var main = new MainForm();
      Settings.Default.LastBookPos = 7;
      Ui.Get<RichTextBox>(main, "txtBody").Text = body;
      Assert.Equal(kept, Settings.Default.LastBookPos);
    });
  }
}
