/*
 * Fixed English texts for an update check: a caption for the checking step, a short title and a
 * longer message for each outcome (newer version, none, failure), and a Close label.
 */
namespace AboPersistance.LocalStrings
{
  /// <summary>The texts that the update dialog shows.</summary>
  public static class Strings
  {
    public const string CheckingUpdates = "Checking for Updates";
    public const string UpdatesAvailable = "Updates Available";
    public const string DownloadPrompt = "A newer version is available. Press OK to download it.";
    public const string NoUpdates = "No Updates";
    public const string MostRecent = "You have the most recent version.";
    public const string UpdateFailed = "Update Failed";
    public const string UpdateFailedLong = "The update check failed. Check your connection and try again later.";
    public const string Close = "Close";
  }
}
