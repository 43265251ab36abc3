/*
 * Runs a small update dialog as a sequence of states. The constructor enters Checking, which shows
 * a progress bar, awaits an update check, and then switches to Updates, UpToDate or UpdateFailed
 * depending on the results. The current state is stored so that OK opens the download link only
 * once updates are known to be available.
 */
using System;
using System.Windows.Forms;
using AboPersistance.LocalStrings;

namespace AboPersistance.Updating
{
  /// <summary>Provides the UI/UX necessary for checking for updates and prompting to download them.</summary>
  public partial class UpdateForm : Form
  {
    /// <summary>
    /// Holds the state last passed to SetPromptState; btnOk_Click reads it.
    /// </summary>
    private PromptState _promptState;
    private readonly string _downloadLink;

    public UpdateForm(string downloadLink)
    {
      _downloadLink = downloadLink;

      // required to create controls
      InitializeComponent();
      // SetPromptState is async void, so the constructor returns as soon as the check starts
      // awaiting, before any result is known.
      SetPromptState(PromptState.Checking);
    }

    /// <summary>
    /// The Checking case calls this method again with the final state after its await, so every
    /// state ends in one of the other three.
    /// </summary>
    private async void SetPromptState(PromptState state)
    {
      _promptState = state;
      switch(state)
      {
        case PromptState.Updates:
          Title = Strings.UpdatesAvailable;
          lblStatus.Text = Strings.DownloadPrompt;
          progressBar.Visible = false;
          btnOk.Enabled = true;
          btnCancel.Enabled = true;
          lblStatus.Visible = true;
          break;
        case PromptState.UpToDate:
          Title = Strings.NoUpdates;
          lblStatus.Text = Strings.MostRecent;
          progressBar.Visible = false;
          btnOk.Enabled = false;
          btnCancel.Text = Strings.Close;
          btnCancel.Enabled = true;
          lblStatus.Visible = true;
          break;
        case PromptState.UpdateFailed:
          Title = Strings.UpdateFailed;
          lblStatus.Text = Strings.UpdateFailedLong;
          progressBar.Visible = false;
          btnOk.Enabled = false;
          btnCancel.Text = Strings.Close;
          btnCancel.Enabled = true;
          lblStatus.Visible = true;
          break;
        case PromptState.Checking:
          Title = Strings.CheckingUpdates;
          progressBar.Visible = true;
          btnOk.Enabled = false;
          lblStatus.Visible = false;
          var updateChecker = new UpdateChecker();
          var results = await updateChecker.CheckAsync();
          // A non-null Error wins even if AppOutdated is also set.
          if(results.Error != null) SetPromptState(PromptState.UpdateFailed);
          else if(results.AppOutdated) SetPromptState(PromptState.Updates);
          else SetPromptState(PromptState.UpToDate);
          break;
        default:
          break;
      }
    }

    #region private event handler methods
    private void btnOk_Click(object sender, EventArgs e)
    {
      // OK is enabled only in the Updates state, and this check enforces the same rule here.
      if(_promptState == PromptState.Updates)
      {
        Misc.Start(_downloadLink);
        Close();
      }
    }

    /// <summary>
    /// Closes in every state, including while the check is still running.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }
    #endregion
  }
}
