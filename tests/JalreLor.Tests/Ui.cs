using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace JalreLor.Tests
{
    /// <summary>
    /// What the UI tests share: Path.xml where the program looks for it, private members of the
    /// forms, and answering the modal dialogs that a test opens.
    /// </summary>
    public class Ui : IDisposable
    {
        /// <summary>
        /// Beside the running executable, as the program reads it (here: the test host).
        /// </summary>
        public static readonly string PathXml = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Path.xml");

        private static readonly System.Collections.Generic.List<Timer> timers = new System.Collections.Generic.List<Timer>();

        public Ui()
        {
            File.Delete(PathXml);
            LorlaliaConnection.Connection = null;
        }

        public void Dispose()
        {
            foreach (Timer timer in timers)
                timer.Dispose();
            timers.Clear();
            foreach (Form form in OpenForms())
                form.Dispose();
            File.Delete(PathXml);
            LorlaliaConnection.Connection = null;
        }

        /// <summary>
        /// Writes Path.xml as the settings dialog does.
        /// </summary>
        public static void WritePathXml(Action<JalreLorFormDataSet.ProgramPathRow> set)
        {
            var dataSet = new JalreLorFormDataSet();
            var row = dataSet.ProgramPath.NewProgramPathRow();
            set(row);
            dataSet.ProgramPath.AddProgramPathRow(row);
            dataSet.WriteXml(PathXml, System.Data.XmlWriteMode.WriteSchema);
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static void Call(object owner, string name)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, null);
        }

        internal static MenuItem Item(MainForm form, string name)
        {
            return Get<ContextMenu>(form, "trayMenu").MenuItems[name];
        }

        /// <summary>
        /// A program that leaves PATH.started beside itself when it runs.
        /// </summary>
        public static string NewProgram()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".sh");
            File.WriteAllText(path, "#!/bin/sh\ntouch \"$0.started\"\n");
            System.Diagnostics.Process.Start("chmod", "+x " + path).WaitForExit();
            return path;
        }

        public static bool Started(string program)
        {
            for (int i = 0; i < 50 && !File.Exists(program + ".started"); i++)
                System.Threading.Thread.Sleep(100);
            return File.Exists(program + ".started");
        }

        /// <summary>
        /// Runs step at each tick of the current thread's loop (a modal dialog's, say) until it
        /// returns true. What is still open after ten seconds is closed, so a failing test does
        /// not wait for anybody.
        /// </summary>
        public static void OnLoop(Func<bool> step)
        {
            var timer = new Timer { Interval = 100 };
            timers.Add(timer);
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                if (step())
                {
                    timer.Dispose();
                }
                else if (++ticks == 100)
                {
                    timer.Dispose();
                    foreach (Form form in OpenForms())
                        if (form.Modal) form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Runs answer on the first open form that match accepts.
        /// </summary>
        public static void OnDialog(Func<Form, bool> match, Action<Form> answer)
        {
            OnLoop(() =>
            {
                Form form = OpenForms().Find(new Predicate<Form>(match));
                if (form != null)
                    answer(form);
                return form != null;
            });
        }

        /// <summary>
        /// Answers the next message box: returns a holder that receives its caption and text once it
        /// has been shown and closed.
        /// </summary>
        public static string[] OnMessageBox()
        {
            var shown = new string[2];
            OnDialog(form => form.GetType().Name == "MessageBoxForm", form =>
            {
                shown[0] = form.Text;
                shown[1] = (string)form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
                form.Close();
            });
            return shown;
        }

        public static System.Collections.Generic.List<Form> OpenForms()
        {
            var forms = new System.Collections.Generic.List<Form>();
            foreach (Form form in Application.OpenForms)
                forms.Add(form);
            return forms;
        }
    }
}
