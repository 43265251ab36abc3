/*
 * Opens the main window, unless the first argument is "-cleanup" and Last_Text.txt exists in the
 * working directory; then it deletes that file and exits without a window. The reader windows'
 * bookmarks are read from Bookmarks.xml, beside Last_Text.txt, at the start and saved there when
 * the main window has closed; the other version's settings are saved then too.
 */
using System;
using System.Windows.Forms;
using System.IO;
using SpeedReaderEnhanced;

namespace Speed_Reader_Enhanced
{
    static class Program
    {
        /// <summary>
        /// The reading positions of the texts read, by their opening characters.
        /// </summary>
        public static BookManager BookManager { get; } = new BookManager("Bookmarks.xml");

        /// <summary>
        /// Shows the message as an error, as ExtensionMethods.ShowMessage shows an exception.
        /// </summary>
        public static void ShowError(string message)
        {
            MessageBox.Show(message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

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
            BookManager.Save();
            SpeedReaderEnhanced.Properties.Settings.Default.Save();
        }
    }
}
