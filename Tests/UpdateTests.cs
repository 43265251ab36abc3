/*
 * Drives the update check end to end against the local stub page: each test writes the page text,
 * then opens UpdateForm or runs UpdateChecker on the UI thread and pumps messages until the check
 * settles. All tests share one UpdateStub through the collection, so Serve must come before
 * Ui.Run, and a stopped server is started again by the next Serve.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using AboPersistance.LocalStrings;
using AboPersistance.Updating;
using Xunit;

[Collection("update page")]
public class UpdateTests
{
  const string DownloadLink = "http://download.example/reader-setup.exe";
  readonly UpdateStub _stub;

  public UpdateTests(UpdateStub stub) { _stub = stub; }

  /// <summary>
  /// Versions on the served pages are built from the running product's version, so the tests hold
  /// whatever that version is.
  /// </summary>
  static Version Current => UpdateChecker.ParseVersion(Application.ProductVersion);

  static string Page(string version) => $"<html><body><p>Latest version: {version}</p></body></html>";

  /// <summary>Opens UpdateForm as the program does and waits until its check has left the Checking state.</summary>
  static UpdateForm OpenUpdateForm()
  {
    var form = new UpdateForm(DownloadLink);
    form.Show();
    Assert.Equal(Strings.CheckingUpdates, form.Text);
    // After Show the title reads Checking; pumping messages lets the result arrive and change it.
    Ui.PumpUntil(() => form.Text != Strings.CheckingUpdates);
    return form;
  }

  [Fact]
  public void NewerVersionOffersTheDownloadAndOkHandsTheLinkToMiscStart()
  {
    // One minor step above the current version, so 2.3 gives 2.4, counts as newer.
    _stub.Serve(Page(new Version(Current.Major, Current.Minor + 1).ToString()));
    Ui.Run(() =>
    {
      UpdateForm form = OpenUpdateForm();
      Assert.Equal(Strings.UpdatesAvailable, form.Text);
      Assert.True(Ui.Get<Button>(form, "btnOk").Enabled);
      Assert.Equal(Strings.DownloadPrompt, Ui.Get<Label>(form, "lblStatus").Text);

      // No browser can be reached here, so Misc.Start shows the error with the link.
      Func<string> message = Ui.CatchMessageBox();
      Ui.Get<Button>(form, "btnOk").PerformClick();
      Assert.Contains(DownloadLink, message());
      Assert.True(form.IsDisposed || !form.Visible);
    });
  }

  [Fact]
  public void CurrentVersionShowsNoUpdatesWithClose()
  {
    _stub.Serve(Page(Current.ToString()));
    Ui.Run(() =>
    {
      UpdateForm form = OpenUpdateForm();
      Assert.Equal(Strings.NoUpdates, form.Text);
      Assert.False(Ui.Get<Button>(form, "btnOk").Enabled);
      Assert.Equal(Strings.Close, Ui.Get<Button>(form, "btnCancel").Text);
    });
  }

  [Theory]
  [InlineData(true)]
  [InlineData(false)]
  public void PageWithoutVersionOrStoppedServerShowsUpdateFailed(bool serverRunning)
  {
    _stub.Serve("<html><body>Nothing to see here.</body></html>");
    // Stopping after Serve leaves the page file written but nothing listening, so the check fails
    // on connection instead of on parsing.
    if(!serverRunning)
      _stub.Stop();
    Ui.Run(() =>
    {
      UpdateForm form = OpenUpdateForm();
      Assert.Equal(Strings.UpdateFailed, form.Text);
      Assert.Equal(Strings.UpdateFailedLong, Ui.Get<Label>(form, "lblStatus").Text);
      Assert.False(Ui.Get<Button>(form, "btnOk").Enabled);
    });
  }

  [Theory]
  [InlineData(1, true)]
  [InlineData(0, false)]
  public void BeginCheckingOpensUpdateFormOnlyForANewerVersion(int minorStep, bool opens)
  {
    _stub.Serve(Page(new Version(Current.Major, Current.Minor + minorStep).ToString()));
    Ui.Run(() =>
    {
      Task check = new UpdateChecker(DownloadLink, UpdateStub.Address).BeginChecking();
      // The task is pumped rather than blocked on, so messages on this thread keep being handled
      // while it runs.
      Ui.PumpUntil(() => check.IsCompleted);
      Assert.Equal(opens, Application.OpenForms.OfType<UpdateForm>().Any(f => f.Visible));
    });
  }

  [Fact]
  public void VersionRuleComparesNumberByNumberAndTakesTheNewestOnThePage()
  {
    Assert.True(UpdateChecker.ParseVersion("1.10") > UpdateChecker.ParseVersion("1.9"));
    Assert.Equal(UpdateChecker.ParseVersion("1.2"), UpdateChecker.ParseVersion("1.2.0+abcdef"));

    // The newest number wins wherever it stands on the page.
    _stub.Serve($"Old: 0.1 Latest: {Current.Major + 1}.0 Older: 0.2");
    // Runs outside Ui.Run and waits on the task directly, as no form is involved and no link is
    // needed.
    UpdateCheckResults results = new UpdateChecker(null, UpdateStub.Address).CheckAsync().Result;
    Assert.Null(results.Error);
    Assert.True(results.AppOutdated);
  }
}
