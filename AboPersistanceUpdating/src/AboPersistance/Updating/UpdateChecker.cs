using System;
using System.Configuration;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace AboPersistance.Updating
{
  /// <summary>
  /// Reads the update page, takes the newest version number written in it and compares it with the
  /// running program's version.
  /// </summary>
  public class UpdateChecker
  {
    /// <summary>The appSettings key in the program's .config that holds the update page address.</summary>
    public const string UpdatePageSetting = "UpdatePage";

    private readonly string _downloadLink;
    private readonly string _updatePageAddress;

    /// <summary>Checks the update page named in the program's .config.</summary>
    public UpdateChecker()
      : this(null, ConfigurationManager.AppSettings[UpdatePageSetting])
    {
    }

    public UpdateChecker(string downloadLink, string updatePageAddress)
    {
      _downloadLink = downloadLink;
      _updatePageAddress = updatePageAddress;
    }

    /// <summary>Never throws: any failure is handed back in the results' Error.</summary>
    public async Task<UpdateCheckResults> CheckAsync()
    {
      var results = new UpdateCheckResults();
      try
      {
        string page;
        using(var client = new WebClient())
          page = await client.DownloadStringTaskAsync(new Uri(_updatePageAddress));
        Version newest = Regex.Matches(page, @"\d+(\.\d+)+").Cast<Match>()
          .Select(match => ParseVersion(match.Value)).Max();
        if(newest == null)
          throw new FormatException("The update page holds no version number.");
        results.AppOutdated = newest > ParseVersion(Application.ProductVersion);
      }
      catch(Exception ex)
      {
        results.Error = ex;
      }
      return results;
    }

    /// <summary>
    /// Runs the check without holding up the caller; when a newer version exists, UpdateForm offers
    /// the download link. A current program or a failed check shows nothing.
    /// </summary>
    public async Task BeginChecking()
    {
      var results = await CheckAsync();
      if(results.Error == null && results.AppOutdated)
        new UpdateForm(_downloadLink).Show();
    }

    /// <summary>
    /// Reads the leading dotted number of a version text ("1.10", "2.0.1+abc") and fills the missing
    /// parts with zeros, so 1.2 and 1.2.0 compare equal and 1.10 is newer than 1.9.
    /// </summary>
    public static Version ParseVersion(string text)
    {
      int[] parts = Regex.Match(text, @"^\d+(\.\d+){0,3}").Value.Split('.').Select(int.Parse).ToArray();
      return new Version(parts[0], parts.ElementAtOrDefault(1), parts.ElementAtOrDefault(2), parts.ElementAtOrDefault(3));
    }
  }

  /// <summary>The outcome of one update check.</summary>
  public class UpdateCheckResults
  {
    /// <summary>Set when the check failed; AppOutdated is then meaningless.</summary>
    public Exception Error { get; set; }

    /// <summary>True when the update page names a newer version than the running program's.</summary>
    public bool AppOutdated { get; set; }
  }
}
