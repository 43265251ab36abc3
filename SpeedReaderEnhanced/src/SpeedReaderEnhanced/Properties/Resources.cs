/*
 * The other version's resources, read from Resources.resx. The gear is a blank placeholder.
 */
using System.Drawing;
using System.Resources;

namespace SpeedReaderEnhanced.Properties
{
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        /// <summary>
        /// The manager is built on the first read and kept in resourceMan; the null check has no
        /// lock, so two first reads at once may each build one.
        /// </summary>
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("SpeedReaderEnhanced.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap gear
        {
            // GetObject returns object, so the cast to Bitmap throws if the entry named gear holds
            // anything else.
            get { return (Bitmap)ResourceManager.GetObject("gear"); }
        }
    }
}
