using System.Drawing;

namespace HTPCInfoDiagnosticTool.Properties
{
    /// <summary>
    /// The images the tool shows, embedded in its assembly.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap HTPCInfo
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("HTPCInfoDiagnosticTool.Resources.HTPCInfo.png")); }
        }
    }
}
