using System.Drawing;

namespace UPLFileCreator.Properties
{
    /// <summary>
    /// The program's resources. The logo art is missing, so pnblogo is a blank placeholder image.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap pnblogo
        {
            get { return new Bitmap(293, 67); }
        }
    }
}
