// Resource class of the kind Visual Studio generates for Properties/Resources.resx (not shipped).
namespace lormeza.Properties
{
    using System.Drawing;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("lormeza.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Icon alnono => (Icon)ResourceManager.GetObject("alnono");

        internal static Bitmap 감리업무프로그램1 => (Bitmap)ResourceManager.GetObject("감리업무프로그램1");
    }
}
