/*
 * The project's resources (Properties/Resources.resx, embedded as TALRANIX.Properties.Resources):
 * the pictures the windows take by name.
 */
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace TALRANIX.Properties
{
    internal static class Resources
    {
        private static ResourceManager objResourceManager;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (objResourceManager == null)
                {
                    objResourceManager = new ResourceManager("TALRANIX.Properties.Resources", typeof(Resources).Assembly);
                }
                return objResourceManager;
            }
        }

        internal static CultureInfo Culture { get; set; }

        /// <summary>Background of the navigation trees.</summary>
        internal static Image TreeView
        {
            get { return (Image)ResourceManager.GetObject("TreeView", Culture); }
        }

        /// <summary>The display of the transmitter (Parameterize's Display page).</summary>
        internal static Image display_266
        {
            get { return (Image)ResourceManager.GetObject("display_266", Culture); }
        }
    }
}
