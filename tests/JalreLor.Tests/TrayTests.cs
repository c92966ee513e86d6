/*
 * Drives the tray form, MainForm, and the program's entry point on the message loop. Each test
 * writes the path XML through the Ui helpers, builds or starts the tray, clicks its menu items,
 * and checks menus, windows, the connection and the programs started. Helpers find menu items by
 * field name or by caption. Dialogs and message boxes are answered by handlers armed before the
 * click that opens them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

using Xunit;

namespace JalreLor.Tests
{
    public class TrayTests : Ui
    {
        /// <summary>
        /// Ordered so that contractMenuItem comes last; Take(16) below then yields every module
        /// except it.
        /// </summary>
        private static readonly string[] Modules =
        {
            "dbcreatorMenuItem", "adminMenuItem", "messageMenuItem", "smsMenuItem", "backupMenuItem",
            "salesMenuItem", "taskMenuItem", "vehicleMenuItem", "registryMenuItem", "questionnaireMenuItem",
            "leasingMenuItem", "commitmentMenuItem", "debitMenuItem", "partnerMenuItem", "invoiceMenuItem",
            "serviceMenuItem", "contractMenuItem"
        };

        private static MainForm StartTray()
        {
            var form = new MainForm();
            form.Show();
            return form;
        }

        /// <summary>
        /// Matches on the shown caption, for items the tests know only by text. First throws when
        /// no item has that text, which fails the test.
        /// </summary>
        private static MenuItem ItemByText(MainForm form, string text)
        {
            return Get<ContextMenu>(form, "trayMenu").MenuItems.Cast<MenuItem>().First(item => item.Text == text);
        }

        /// <summary>
        /// Mono keeps the hidden tray form out of Application.OpenForms; the running loop has it.
        /// </summary>
        private static MainForm RunningMainForm()
        {
            // A null context means no Application.Run with a form is active yet, and the loop
            // callback below treats that as "try again".
            Type thread = typeof(Application).GetNestedType("MWFThread", BindingFlags.NonPublic);
            object current = thread.GetProperty("Current").GetValue(null);
            var context = (ApplicationContext)thread.GetProperty("Context").GetValue(current);
            return context == null ? null : (MainForm)context.MainForm;
        }

        private static List<Form> MainWindows()
        {
            return OpenForms().Where(form => form is JalreLorForm).ToList();
        }

        [Fact]
        public void Main_ShowsTheTrayIconWithItsMenu_KilepesEndsIt_AndASecondStartStopsAtOnce()
        {
            // Main is private static on JalreLor.Program, so it is reached by reflection and run
            // on the test thread. The first call returns only after Kilépés ends its loop.
            MethodInfo main = typeof(MainForm).Assembly.GetType("JalreLor.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            MainForm tray = null;
            NotifyIcon icon = null;
            bool iconShown = false, formShown = true;
            string menu = null;
            // The callback returns false until the tray form exists. It then records the tray's
            // state and exits through Kilépés so that main.Invoke can return.
            OnLoop(() =>
            {
                tray = RunningMainForm();
                if (tray == null)
                    return false;
                icon = Get<NotifyIcon>(tray, "trayIcon");
                iconShown = icon.Visible;
                formShown = tray.Visible;
                menu = string.Join("|", Get<ContextMenu>(tray, "trayMenu").MenuItems.Cast<MenuItem>().Where(item => item.Visible).Select(item => item.Text));
                ItemByText(tray, "Kilépés").PerformClick();
                return true;
            });

            main.Invoke(null, null);

            Assert.Equal("LorlaLia program tálca", icon.Text);
            Assert.True(iconShown);
            Assert.False(formShown);
            // Only visible items are joined, so the module items, hidden with the right-click menu
            // off, are absent, and "-" is the text of the separators that remain.
            Assert.Equal("Megnyitás|-|Program útvonal beállítás|-|Névjegy|-|Kilépés", menu);
            Assert.True(tray.IsDisposed);

            bool again = false;
            // If the second Main did start a loop with a tray, the callback closes it so the test
            // still ends, and sets again to true so the assert fails.
            OnLoop(() => { again = RunningMainForm() != null; if (again) RunningMainForm().Close(); return again; });
            main.Invoke(null, null);
            Assert.False(again);
        }

        [Fact]
        public void Start_SetsTheConnectionFromPathXml_AndOpensTheMainWindowWhenAsked_AFileThatIsNoXmlWarns()
        {
            WritePathXml(row => { row.ServerName = "127.0.0.1,14330"; row.DatabaseName = "Lorlalia"; });
            // The tray is disposed at once, because only what the start did is checked.
            StartTray().Dispose();

            Assert.Equal("127.0.0.1,14330", LorlaliaConnection.Connection.DataSource);
            Assert.Equal("Lorlalia", LorlaliaConnection.Connection.Database);
            Assert.Empty(MainWindows());

            // Neither server nor database: no connection.
            WritePathXml(row => row.IsOpenTray = true);
            // The server and database written earlier are not in this file, so the connection
            // stays null; IsOpenTray makes the start open one main window.
            StartTray();

            Assert.Null(LorlaliaConnection.Connection);
            Assert.Single(MainWindows());

            // A file cut off while it was written: a warning, then the tray runs on the defaults.
            File.WriteAllText(PathXml, "<JalreLorFormDataSet><ProgramPath><Registry>/bin/true");
            // The handler is armed before StartTray because the warning comes during the start;
            // the tray must then carry on rather than close.
            string[] warning = OnMessageBox();
            var tray = StartTray();

            Assert.NotNull(warning[1]);
            Assert.False(tray.IsDisposed);
            // The broken file's Registry path is dropped along with the rest, so its module item
            // stays hidden.
            Assert.False(Item(tray, "registryMenuItem").Visible);
        }

        [Fact]
        public void Megnyitas_KeepsOneMainWindowAtATime()
        {
            var tray = StartTray();
            MenuItem open = ItemByText(tray, "Megnyitás");

            // The second click must reuse the open window; Single below fails if there are two.
            open.PerformClick();
            open.PerformClick();
            Form first = MainWindows().Single();
            first.Close();
            // Once the first window is closed, a click must build a new window, which NotSame
            // below checks.
            open.PerformClick();

            Assert.NotSame(first, MainWindows().Single());
        }

        [Fact]
        public void AModuleItem_StartsItsProgram_ABadPathWarns()
        {
            string program = NewProgram();
            // The right-click menu must be on for module items to show. The invoice path names no
            // file, which is what makes its start fail.
            WritePathXml(row => { row.IsRightClickMenu = true; row.ContractRegistry = program; row.Invoice = "/nincs/ilyen/program"; });
            var tray = StartTray();

            Item(tray, "contractMenuItem").PerformClick();
            Assert.True(Started(program));

            string[] warning = OnMessageBox();
            Item(tray, "invoiceMenuItem").PerformClick();
            // The assert is reached only if the click reported the failure in a message box
            // instead of throwing out of PerformClick.
            Assert.Equal("Programindítási hiba!", warning[0]);
        }

        [Fact]
        public void LoadProgramPath_ShowsTheModuleItemsAsTheOptionsSay()
        {
            WritePathXml(row => row.ContractRegistry = "/bin/true");
            var tray = StartTray();
            // Lists the visible module items and both separators by name, wrapping disabled ones
            // in parentheses, for example "(dbcreatorMenuItem)". One string captures both
            // visibility and enablement.
            Func<string> shown = () => string.Join(" ", Modules.Concat(new[] { "seprateMenuItem2", "seprateMenuItem3" })
                .Where(name => Item(tray, name).Visible)
                .Select(name => Item(tray, name).Enabled ? name : "(" + name + ")"));

            // Right-click menu off: no module item, whatever paths are set.
            Assert.Equal("", shown());

            // Inactive items hidden: separator 2 goes when none of its group has a path.
            WritePathXml(row => { row.IsRightClickMenu = true; row.Registry = "/bin/true"; });
            // Call runs the tray's LoadProgramPath again, so the rewritten file is read without
            // building a new tray. Registry alone keeps separator 3 and drops 2, which puts
            // registryMenuItem in separator 3's group.
            Call(tray, "LoadProgramPath");
            Assert.Equal("registryMenuItem seprateMenuItem3", shown());

            // Separator 3 goes when none of its group has a path.
            WritePathXml(row => { row.IsRightClickMenu = true; row.BackupDataset = "/bin/true"; row.SmsCenter = "/bin/true"; });
            Call(tray, "LoadProgramPath");
            // SMS and backup bring back separator 2 alone, so they belong to its group.
            Assert.Equal("smsMenuItem backupMenuItem seprateMenuItem2", shown());

            // Inactive items visible: all stay, only those with a path enabled.
            WritePathXml(row => { row.IsRightClickMenu = true; row.IsVisibleMenu = true; row.ContractRegistry = "/bin/true"; });
            Call(tray, "LoadProgramPath");
            // Every module except contractMenuItem shows disabled because only it has a path, and
            // both separators stay because all items in their groups are visible.
            Assert.Equal(string.Join(" ", Modules.Take(16).Select(name => "(" + name + ")")) + " contractMenuItem seprateMenuItem2 seprateMenuItem3", shown());
        }

        [Fact]
        public void Nevjegy_ShowsTheNameAndVersion_UntilOk()
        {
            var tray = StartTray();
            string texts = null;
            // The handler records every label's text in control order and closes the About dialog
            // with OK.
            OnDialog(form => form is About, form =>
            {
                texts = string.Join("|", form.Controls.OfType<Label>().Select(label => label.Text));
                ((Button)form.AcceptButton).PerformClick();
            });

            ItemByText(tray, "Névjegy").PerformClick();

            // The version comes from the tray's own assembly, so the dialog must show that same
            // assembly version.
            Assert.Equal("LorlaLia program tálca|Verzió: " + typeof(MainForm).Assembly.GetName().Version, texts);
            Assert.False(OpenForms().OfType<About>().Any());
            // Closing About must leave the tray running.
            Assert.False(tray.IsDisposed);
        }
    }
}
