/*
 * Loads the program's icon and picture from resources embedded in the assembly under the
 * JalreLor.Properties. prefix. Every property read opens a new stream and builds a new object from
 * it.
 */
using System.Drawing;
using System.IO;

namespace JalreLor.Properties
{
    /// <summary>
    /// The program's pictures, embedded in the assembly.
    /// </summary>
    internal class Resources
    {
        internal static Icon LorlaLia16_96
        {
            get { return new Icon(GetStream("LorlaLia16_96.ico")); }
        }

        internal static Bitmap database_test
        {
            get { return new Bitmap(GetStream("database_test.png")); }
        }

        private static Stream GetStream(string name)
        {
            return typeof(Resources).Assembly.GetManifestResourceStream("JalreLor.Properties." + name);
        }
    }
}
