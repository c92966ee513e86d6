// Stand-in for the maker's Cobra library (Cobra.Util.CMessageBox), which can't be had here.
using System.Windows.Forms;

namespace Cobra.Util
{
    /// <summary>
    /// The suite's message boxes.
    /// </summary>
    public static class CMessageBox
    {
        public static void Warning(IWin32Window owner, string text)
        {
            Warning(owner, "Figyelmeztetés", text);
        }

        public static void Warning(IWin32Window owner, string caption, string text)
        {
            MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Success(IWin32Window owner, string text)
        {
            MessageBox.Show(owner, text, "Információ", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
