using System.Drawing;

namespace HTPCInfo.Properties
{
    /// <summary>
    /// The images the setup dialog shows, embedded in the plugin's assembly.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap Image(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("HTPCInfo.Resources." + name + ".png"));
        }

        internal static Bitmap browse { get { return Image("browse"); } }
        internal static Bitmap HTPCInfo { get { return Image("HTPCInfo"); } }
        internal static Bitmap information { get { return Image("information"); } }
        internal static Bitmap monitor { get { return Image("monitor"); } }
        internal static Bitmap network { get { return Image("network"); } }
        internal static Bitmap osi { get { return Image("osi"); } }
        internal static Bitmap sensor { get { return Image("sensor"); } }
        internal static Bitmap settings { get { return Image("settings"); } }
    }
}
