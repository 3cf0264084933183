using System.Drawing;

namespace Garvirix.Properties
{
    /// <summary>
    /// The program's images, embedded as Garvirix.Properties.&lt;name&gt;.png.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap exit_full_screen => Load("exit_full_screen");

        internal static Bitmap open_full_screen => Load("open_full_screen");

        internal static Bitmap Background => Load("Background");

        private static Bitmap Load(string name)
        {
            // The bitmap is copied so that it does not depend on the stream staying open.
            using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("Garvirix.Properties." + name + ".png"))
            using (var image = Image.FromStream(stream))
            {
                return new Bitmap(image);
            }
        }
    }
}
