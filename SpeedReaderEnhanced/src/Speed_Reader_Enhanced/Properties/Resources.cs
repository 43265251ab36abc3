/*
 * The main window's and the reader window's resources, read from Resources.resx. The images are
 * blank placeholders.
 */
using System.Drawing;
using System.Resources;

namespace Speed_Reader_Enhanced.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Speed_Reader_Enhanced.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>The file, in the working folder, that keeps the body between runs.</summary>
        internal static string LastTextFileName
        {
            get { return ResourceManager.GetString("LastTextFileName"); }
        }

        /// <summary>The body shown when there is no saved text: how to use the reader.</summary>
        internal static string DefaultText
        {
            get { return ResourceManager.GetString("DefaultText"); }
        }

        internal static Bitmap CompanyLogoSmall
        {
            get { return (Bitmap)ResourceManager.GetObject("CompanyLogoSmall"); }
        }

        internal static Bitmap ObriVexIllum
        {
            get { return (Bitmap)ResourceManager.GetObject("ObriVexIllum"); }
        }

        internal static Bitmap Settings
        {
            get { return (Bitmap)ResourceManager.GetObject("Settings"); }
        }
    }
}
