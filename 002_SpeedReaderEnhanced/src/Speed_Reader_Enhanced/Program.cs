/*
 * Opens the main window, unless the first argument is "-cleanup" and Last_Text.txt exists in the
 * working directory; then it deletes that file and exits without a window.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Speed_Reader_Enhanced
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
        	if(args.Length > 0)
        	{
        		if(args[0] == "-cleanup")
        		{
        			// If the file is absent, the cleanup run falls through and opens the window; a
        			// failed delete is ignored.
        			if(File.Exists("Last_Text.txt"))
        			{
        				try
        				{
        				File.Delete("Last_Text.txt");
        				}
        				catch
        				{
        				}
        				return;
        			}
        		}
        	}
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
