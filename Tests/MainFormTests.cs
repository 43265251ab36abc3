/*
 * Drives the program's main window through its real controls, key handlers and entry point, and
 * checks the visible results, the files it writes and the saved settings. Each test gets a fresh
 * start: the constructor empties one shared working folder, deletes saved user settings and
 * reloads the defaults, and Dispose moves the working directory back out. Windows are opened with
 * Show and poked through named controls and handlers via Ui. The update test points the default
 * web proxy at the _stub port so the update check reads whatever version the test serves, and then
 * restores the proxy.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using AboPersistance.Updating;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Speed_Reader_Enhanced;
using Speed_Reader_Enhanced.Properties;
using Xunit;

/// <summary>The main window's jobs, run as the program runs them, in a fresh working folder with default settings.</summary>
[Collection("update page")]
public class MainFormTests : IDisposable
{
  /// <summary>
  /// Handed in by the "update page" collection, so every test in it shares the same instance.
  /// </summary>
  readonly UpdateStub _stub;
  public MainFormTests(UpdateStub stub)
  {
    _stub = stub;
    // Runs before every test, so no test sees files or settings left over from another.
    FreshStart();
  }

  public void Dispose()
  {
    // Moves the working directory back to the temp folder, the parent of the test folder.
    Environment.CurrentDirectory = Path.GetTempPath();
  }

  /// <summary>
  /// No saved settings, as at a first start (Reset would save the defaults), and an empty working
  /// folder. It is one folder, emptied for each test, as Mono's file dialogs open where they were
  /// last used.
  /// </summary>
  public static void FreshStart()
  {
    string folder = Path.Combine(Path.GetTempPath(), "reader-tests");
    Directory.CreateDirectory(folder);
    foreach(string file in Directory.GetFiles(folder))
      File.Delete(file);
    Environment.CurrentDirectory = folder;
    string data = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
    // Only user.config files whose path contains "Tests_" are deleted, so other programs' saved
    // settings stay.
    foreach(string config in Directory.GetFiles(data, "user.config", SearchOption.AllDirectories).Where(f => f.Contains("Tests_")))
      File.Delete(config);
    // Without Reload, Settings.Default would keep the values it already holds in memory even
    // though their file is gone.
    Settings.Default.Reload();
  }

  static MainForm Open()
  {
    // Show is called without Application.Run, so the form only lives while the caller keeps it
    // open.
    var form = new MainForm();
    form.Show();
    return form;
  }

  /// <summary>An attribute of the program's assembly (Application's own values here are the test runner's).</summary>
  static T Program<T>() where T : Attribute => typeof(MainForm).Assembly.GetCustomAttribute<T>();

  /// <summary>
  /// Reached by control name, as are the other controls in these tests.
  /// </summary>
  static RichTextBox Body(MainForm form) => Ui.Get<RichTextBox>(form, "txtBody");

  static void Press(Form form, Keys keys) => Ui.Call(form, "OnKeyDown", new KeyEventArgs(keys));

  /// <summary>Writes a PDF whose page n reads "Page text n".</summary>
  static string MakePdf(string name, int pages)
  {
    // Returned as a full path, and that is what the tests pass to Ui.ChooseFile.
    string path = Path.GetFullPath(name);
    using(var stream = File.Create(path))
    {
      var document = new Document();
      PdfWriter.GetInstance(document, stream);
      document.Open();
      for(int page = 1; page <= pages; page++)
      {
        // NewPage only comes before the second and later pages, so a three-page file holds exactly
        // three paragraphs, one per page.
        if(page > 1)
          document.NewPage();
        document.Add(new Paragraph("Page text " + page));
      }
      // Close finishes the PDF while the stream is still open, before the using block disposes it.
      document.Close();
    }
    return path;
  }

  [Fact]
  public void StartShowsTheSavedTextElseTheDefaultTextAndTheVersionInTheTitle()
  {
    Ui.Run(() =>
    {
      MainForm first = Open();
      Assert.Equal(Resources.DefaultText, Body(first).Text);
      Assert.EndsWith(Program<AssemblyInformationalVersionAttribute>().InformationalVersion, Ui.Get<Label>(first, "lblTitle").Text);
      Assert.True(Ui.Get<Button>(first, "btnShowReader").Enabled);

      // A second window opened after this file is written shows the saved text instead of the
      // default.
      File.WriteAllText(Resources.LastTextFileName, "Kept from the last run.");
      Assert.Equal("Kept from the last run.", Body(Open()).Text);
    });
  }

  [Fact]
  public void CleanupArgumentDeletesTheSavedTextAndOpensNoWindow()
  {
    File.WriteAllText("Last_Text.txt", "old text");
    // Main is called by reflection on a worker task. If it went on to open the window, it would
    // not return, and the ten-second Wait would fail.
    Task main = Task.Run(() => typeof(MainForm).Assembly.EntryPoint.Invoke(null, new object[] { new[] { "-cleanup" } }));
    Assert.True(main.Wait(10000), "Main went on to open the window.");
    Assert.False(File.Exists("Last_Text.txt"));
  }

  [Fact]
  public void OpenFileReadsATextFileAndCleansItWhenCleanupTextIsOn()
  {
    File.WriteAllText("book.txt", "Page 1\r\nIt  was\tgreat!!!\r\n");
    // Here index 2 opens the file as plain text, while the PDF test uses index 1.
    Settings.Default.LastFilterIndex = 2;
    Ui.Run(() =>
    {
      MainForm form = Open();
      Ui.ChooseFile(Path.GetFullPath("book.txt"));
      Press(form, Keys.Control | Keys.O);
      // Carriage returns are stripped before comparing, so only the text itself is checked.
      Assert.Equal("Page 1\nIt  was\tgreat!!!\n", Body(form).Text.Replace("\r", ""));

      Ui.Get<CheckBox>(form, "chkCleanupText").Checked = true;
      Ui.ChooseFile(Path.GetFullPath("book.txt"));
      Press(form, Keys.Control | Keys.O);
      // With cleanup on, the "Page 1" line is dropped, the double space and tab become single
      // spaces, and "!!!" becomes "!".
      Assert.Equal("It was great!", Body(form).Text);
      Assert.True(Settings.Default.CleanPDFs);
    });
  }

  [Fact]
  public void OpenFileReadsTheChosenPdfPagesAndCancellingKeepsTheBody()
  {
    string small = MakePdf("three.pdf", 3);
    string large = MakePdf("many.pdf", 2000);
    Settings.Default.LastFilterIndex = 1;
    Ui.Run(() =>
    {
      MainForm form = Open();
      Ui.ChooseFile(small);
      Ui.WhenShown(f => f is PageRangeForm, range =>
      {
        var first = Ui.Get<NumericUpDown>(range, "nudStartPage");
        var last = Ui.Get<NumericUpDown>(range, "nudEndPage");
        // The end page defaults to the file's last page. Setting the start page to 2 reads pages 2
        // and 3.
        Assert.Equal(3, last.Maximum);
        Assert.Equal(3, last.Value);
        first.Value = 2;
        Ui.Get<Button>(range, "btnOk").PerformClick();
      });
      Ui.Get<Button>(form, "btnOpenFile").PerformClick();
      string body = Body(form).Text;
      Assert.DoesNotContain("Page text 1", body);
      Assert.Contains("Page text 2", body);
      Assert.Contains("Page text 3", body);
      // Opening a PDF leaves the saved filter index at 1.
      Assert.Equal(1, Settings.Default.LastFilterIndex);

      // With 2000 pages the read is long enough to show a ProgressForm. Cancelling it must leave
      // the earlier body untouched.
      Ui.ChooseFile(large);
      Ui.WhenShown(f => f is PageRangeForm, range => Ui.Get<Button>(range, "btnOk").PerformClick());
      Ui.WhenShown(f => f is ProgressForm, progress =>
      {
        // A bar collapsed to a line still shows.
        Ui.Get<Control>(progress, "progressBar").Height = 1;
        Ui.Get<Button>(progress, "btnCancel").PerformClick();
      });
      Ui.Get<Button>(form, "btnOpenFile").PerformClick();
      Assert.Equal(body, Body(form).Text);
    });
  }

  [Fact]
  public void SaveAsTextFileWritesTheBody()
  {
    Ui.Run(() =>
    {
      MainForm form = Open();
      Body(form).Text = "Words to keep.";
      Ui.ChooseFile(Path.GetFullPath("saved.txt"));
      Press(form, Keys.Control | Keys.S);
    });
    // Checked after Ui.Run returns, once the window's work is done.
    Assert.Equal("Words to keep.", File.ReadAllText("saved.txt"));
  }

  [Fact]
  public void BodyMenuRemovesPunctuationAndClearsAllAndCtrlASelectsAll()
  {
    Ui.Run(() =>
    {
      MainForm form = Open();
      RichTextBox body = Body(form);
      body.Text = "Well, this: is it. Really?";
      Ui.Get<ToolStripMenuItem>(form, "tsmiRemovePunctuation").PerformClick();
      // Commas, colons, full stops and question marks go, and the spaces between words stay.
      Assert.Equal("Well this is it Really", body.Text);

      var selectAll = new KeyEventArgs(Keys.Control | Keys.A);
      Ui.Call(form, "txtBody_KeyDown", body, selectAll);
      // SuppressKeyPress shows the handler took Ctrl+A itself, and the assertion below shows the
      // whole body is selected.
      Assert.True(selectAll.SuppressKeyPress);
      Assert.Equal(body.TextLength, body.SelectionLength);

      Ui.Get<ToolStripMenuItem>(form, "tsmiClearAll").PerformClick();
      Assert.Equal("", body.Text);
      // With an empty body the reader can't be opened.
      Assert.False(Ui.Get<Button>(form, "btnShowReader").Enabled);
    });
  }

  [Fact]
  public void IntervalAndWordsPerMinuteKeepInStepAndEverySettingComesBackAfterExit()
  {
    Ui.Run(() =>
    {
      MainForm form = Open();
      var interval = Ui.Get<NumericUpDown>(form, "nudInterval");
      var wpm = Ui.Get<NumericUpDown>(form, "nudWordsPerMinute");
      interval.Value = 250;
      // The two boxes are kept in step: 60000 / 250 ms gives 240 wpm, and 60000 / 350 wpm gives
      // 171.4, kept as 171 ms.
      Assert.Equal(240, wpm.Value);
      wpm.Value = 350;
      Assert.Equal(171, interval.Value);
      // 1500 ms is 40 wpm, under the box's 50, which then sets 1200 ms.
      interval.Value = 1500;
      Assert.Equal(50, wpm.Value);
      Assert.Equal(1200, interval.Value);

      Ui.Get<NumericUpDown>(form, "nudBackTrackAmount").Value = 20;
      Ui.Get<CheckBox>(form, "chkCombineWords").Checked = true;
      Ui.Get<NumericUpDown>(form, "nudMinCharsToCombine").Value = 9;
      Ui.Get<CheckBox>(form, "chkRetarding").Checked = true;
      Ui.Get<CheckBox>(form, "chkFullScreen").Checked = true;
      Ui.Get<CheckBox>(form, "chkCleanupText").Checked = true;
      Ui.Get<CheckBox>(form, "chkTopMost").Checked = true;
      form.Controls.OfType<ExitButton>().Single().PerformClick();

      // A separate Settings instance reads the saved values, and its BackColor is White.
      Assert.Equal(System.Drawing.Color.White, new Settings().BackColor);
      // Reload drops the in-memory values, so the next window only sees what the exit button
      // saved.
      Settings.Default.Reload();
      MainForm next = Open();
      Assert.Equal(1200, Ui.Get<NumericUpDown>(next, "nudInterval").Value);
      Assert.Equal(50, Ui.Get<NumericUpDown>(next, "nudWordsPerMinute").Value);
      Assert.Equal(20, Ui.Get<NumericUpDown>(next, "nudBackTrackAmount").Value);
      Assert.Equal(9, Ui.Get<NumericUpDown>(next, "nudMinCharsToCombine").Value);
      // The combine-size box is enabled when chkCombineWords is checked.
      Assert.True(Ui.Get<NumericUpDown>(next, "nudMinCharsToCombine").Enabled);
      foreach(string box in new[] { "chkCombineWords", "chkRetarding", "chkFullScreen", "chkCleanupText", "chkTopMost" })
        Assert.True(Ui.Get<CheckBox>(next, box).Checked, box);
    });
  }

  [Fact]
  public void ExitButtonSavesTheBodyAndFirstCharactersAndEndsMinimizeMinimizesDragMoves()
  {
    Ui.Run(() =>
    {
      MainForm form = Open();
      Body(form).Text = "A textbook to read later.";

      var at = form.Location;
      var title = Ui.Get<Label>(form, "lblTitle");
      Ui.Call(form, "Generic_MouseDown", title, new MouseEventArgs(MouseButtons.Left, 1, 40, 10, 0));
      Ui.Call(form, "Generic_MouseMove", title, new MouseEventArgs(MouseButtons.Left, 0, 55, 12, 0));
      // The mouse goes down at (40, 10) and moves to (55, 12), so the window moves by the same
      // (15, 2).
      Assert.Equal(new System.Drawing.Point(at.X + 15, at.Y + 2), form.Location);

      form.Controls.OfType<MinimizeButton>().Single().PerformClick();
      Ui.PumpUntil(() => form.WindowState == FormWindowState.Minimized);

      form.Controls.OfType<ExitButton>().Single().PerformClick();
      // Waits until the window is hidden or disposed, whichever the exit leads to.
      Ui.PumpUntil(() => !form.Visible || form.IsDisposed);
    });
    Assert.Equal("A textbook to read later.", File.ReadAllText("Last_Text.txt"));
    Settings.Default.Reload();
    // Only the first ten characters of the body are kept, "A textbook".
    Assert.Equal("A textbook", Settings.Default.FirstChars);
  }

  [Fact]
  public void F1ShowsTheHelpAndTheLogoButtonReportsThatNoBrowserOpens()
  {
    Ui.Run(() =>
    {
      MainForm form = Open();
      // Each catcher is set up before the action that shows its message box.
      Func<string> help = Ui.CatchMessageBox();
      Press(form, Keys.F1);
      Assert.Contains("Backspace", help());
      Assert.Contains("Ctrl+F", help());

      Func<string> error = Ui.CatchMessageBox();
      Ui.Get<Button>(form, "btnWebLink").PerformClick();
      // The logo button's error message begins with the product name taken from the program's
      // assembly.
      Assert.StartsWith(Program<AssemblyProductAttribute>().Product, error());
    });
  }

  [Fact]
  public void EveryFifthStartChecksForUpdatesAndOnlyANewerVersionBringsUpTheUpdateForm()
  {
    // The served versions are built from the program's own version, so the first is one minor step
    // newer and the second is equal.
    Version current = UpdateChecker.ParseVersion(Application.ProductVersion);
    IWebProxy proxy = WebRequest.DefaultWebProxy;
    // As the start command's http_proxy does, the vendor's address reaches the stand-in.
    WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + UpdateStub.Port);
    try
    {
      Ui.Run(() =>
      {
        // Opening with the count at 4 only raises it to 5, and no update form appears within two
        // seconds.
        _stub.Serve($"Latest version: {current.Major}.{current.Minor + 1}");
        Settings.Default.BootCount = 4;
        Open();
        Assert.Equal(5, Settings.Default.BootCount);
        Ui.Pump(2000);
        Assert.Empty(Application.OpenForms.OfType<UpdateForm>());

        // The fifth start checks and begins the count again.
        Open();
        // A start that finds the count at 5 checks for updates and sets the count back to 1. The
        // newer served version then brings up an UpdateForm.
        Assert.Equal(1, Settings.Default.BootCount);
        Ui.PumpUntil(() => Application.OpenForms.OfType<UpdateForm>().Any(f => f.Text == AboPersistance.LocalStrings.Strings.UpdatesAvailable));
        foreach(UpdateForm update in Application.OpenForms.OfType<UpdateForm>().ToList())
          update.Close();

        _stub.Serve($"Latest version: {current}");
        Settings.Default.BootCount = 5;
        Open();
        Ui.Pump(2000);
        // Served the same version as the program's own, a checking start shows no UpdateForm.
        Assert.Empty(Application.OpenForms.OfType<UpdateForm>());
      });
    }
    finally
    {
      // DefaultWebProxy is process-wide, so it is restored even when an assertion fails.
      WebRequest.DefaultWebProxy = proxy;
    }
  }
}
