using System;
using System.Windows.Forms;

using System.Threading;

namespace JalreLor
{
    static class Program
    {

        /// <summary>
        /// Kept in a static field so the named mutex stays referenced, and held, for the whole run.
        /// </summary>
        private static Mutex mx;

        [STAThread]
        static void Main()
        {

            if (!IsSingleInstance()) return;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }

        private static bool IsSingleInstance()
        {
            try
            {
                // Succeeds when another instance already created the name, so this one exits
                // silently.
                Mutex.OpenExisting("JalreLor");
            }
            catch
            {
                // Created already owned, so later starts find the name and stop. A start that
                // comes here at the same moment as another one finds the name taken and stops.
                bool createdNew;
                mx = new Mutex(true, "JalreLor", out createdNew);
                return createdNew;
            }

            return false;
        }
    }
}
