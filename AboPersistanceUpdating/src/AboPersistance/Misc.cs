using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace AboPersistance
{
  public static class Misc
  {
    /// <summary>
    /// Opens the link in the user's browser. When no browser can be started the error is shown
    /// with the link, so the user can open it by hand; it does not end the program.
    /// </summary>
    public static void Start(string link)
    {
      try
      {
        Process.Start(link);
      }
      catch(Exception ex)
      {
        MessageBox.Show(ex.Message + Environment.NewLine + link, Application.ProductName,
          MessageBoxButtons.OK, MessageBoxIcon.Error);
      }
    }
  }
}
