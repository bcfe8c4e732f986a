/*
 * The program's shared images (Properties/Resources.resx), read by name from the embedded
 * resources.
 */
namespace Priretra.Properties
{
    internal static class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("Priretra.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap record
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("record"); }
        }

        internal static global::System.Drawing.Bitmap play
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("play"); }
        }
    }
}
