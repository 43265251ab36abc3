namespace AboPersistance.Updating
{
  /// <summary>The state of the UpdateForm, indicating what is currently being displayed.</summary>
  public enum PromptState
  {
    /// <summary>The UpdateForm is checking for updates.</summary>
    Checking,
    /// <summary>Updates are available.</summary>
    Updates,
    /// <summary>There are no available updates; the software is up-to-date.</summary>
    UpToDate,
    /// <summary>The update check failed.</summary>
    UpdateFailed
  }
}
