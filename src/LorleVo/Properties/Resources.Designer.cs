using System.Drawing;
using System.Resources;

namespace LorleVo.Properties
{
    /// <summary>
    /// The images in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("LorleVo.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap setings
        {
            get { return (Bitmap)ResourceManager.GetObject("setings"); }
        }

        internal static Bitmap log
        {
            get { return (Bitmap)ResourceManager.GetObject("log"); }
        }
    }
}
