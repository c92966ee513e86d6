/*
 * Drives the settings dialog through the Ui helpers and checks what it does to the path XML and to
 * the tray. OK saves the file, replaces the open main window and rebuilds the module menu, while
 * Cancel leaves the file untouched. A failed save warns and keeps the dialog open, and a file that
 * is not XML falls back to the defaults. The connection test button reports whether the server
 * answers. Each dialog is handled by a callback armed before the click that opens it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using Cobra.Custom;

using Xunit;

namespace JalreLor.Tests
{
    public class SettingFormTests : Ui, IClassFixture<SqlServer>
    {
        private readonly SqlServer server;

        public SettingFormTests(SqlServer server)
        {
            this.server = server;
        }

        /// <summary>
        /// Reads the path XML the same way the program stores it and returns the first ProgramPath
        /// row, so the asserts see exactly what a save wrote.
        /// </summary>
        private static JalreLorFormDataSet.ProgramPathRow ReadPathXml()
        {
            var dataSet = new JalreLorFormDataSet();
            Cobra.Util.PluginParam.ReadXml(dataSet, File.ReadAllText(PathXml));
            return (JalreLorFormDataSet.ProgramPathRow)dataSet.ProgramPath.Rows[0];
        }

        [Fact]
        public void Ok_SavesPathXml_ReopensTheMainWindow_AndRebuildsTheMenu_CancelDiscards()
        {
            // With IsOpenTray set, the tray opens a main window at start, which gives the save a
            // window to replace. The dialog never touches this flag, so it must survive the save.
            WritePathXml(row => row.IsOpenTray = true);
            var tray = new MainForm();
            tray.Show();
            Form before = OpenForms().OfType<JalreLorForm>().Single();
            // OnDialog only registers what to do once a SettingForm shows. The settingMenuItem
            // click below opens the form, and the handler fills it in and presses OK.
            OnDialog(form => form is SettingForm, form =>
            {
                Get<TextEdit>(form, "ContractPathEdit").Text = "/bin/true";
                Get<TextEdit>(form, "serverEdit").Text = server.Server;
                Get<CheckBox>(form, "IsRightClicMenuCheckBox").Checked = true;
                ((Button)form.AcceptButton).PerformClick();
            });

            Item(tray, "settingMenuItem").PerformClick();

            var saved = ReadPathXml();
            Assert.Equal("/bin/true", saved.ContractRegistry);
            Assert.Equal(server.Server, saved.ServerName);
            Assert.True(saved.IsRightClickMenu && saved.IsOpenTray);
            Assert.True(Item(tray, "contractMenuItem").Visible);
            // No invoice path was set, so even with the right-click menu on, its item stays
            // hidden.
            Assert.False(Item(tray, "invoiceMenuItem").Visible);
            Assert.True(before.IsDisposed);
            Assert.True(Get<Button>(OpenForms().OfType<JalreLorForm>().Single(), "contractButton").Enabled);

            // The file is kept as text so the Cancel run below can be shown to leave it unchanged
            // character for character.
            string file = File.ReadAllText(PathXml);
            string shown = null;
            OnDialog(form => form is SettingForm, form =>
            {
                shown = Get<TextEdit>(form, "ContractPathEdit").Text + " " + Get<TextEdit>(form, "serverEdit").Text;
                // A field is changed before Cancel, so the test proves that edits are discarded,
                // not merely that nothing was edited.
                Get<TextEdit>(form, "InvoicePathEdit").Text = "/bin/false";
                ((Button)form.CancelButton).PerformClick();
            });

            Item(tray, "settingMenuItem").PerformClick();

            Assert.Equal("/bin/true " + server.Server, shown);
            Assert.Equal(file, File.ReadAllText(PathXml));
        }

        [Fact]
        public void AFailedSave_WarnsAndKeepsTheDialogOpen()
        {
            // A directory at the file's path makes the save throw, which is what triggers the
            // warning. The finally block removes the directory so later tests can write the file
            // again.
            Directory.CreateDirectory(PathXml);
            try
            {
                var dialog = new SettingForm();
                string[] warning = null;
                bool open = false;
                OnDialog(form => form is SettingForm, form =>
                {
                    warning = OnMessageBox();
                    ((Button)form.AcceptButton).PerformClick();
                    // This is read while the handler still runs after the OK click, so it shows
                    // the dialog stayed open after the failed save. Close then ends the dialog
                    // without OK, giving the Cancel result checked below.
                    open = form.Visible;
                    form.Close();
                });

                Assert.Equal(DialogResult.Cancel, dialog.ShowDialog());
                Assert.StartsWith("Adatmentési hiba!", warning[1]);
                Assert.True(open);
            }
            finally
            {
                Directory.Delete(PathXml);
            }
        }

        [Fact]
        public void AFileThatIsNoXml_WarnsAndTheDialogSavesTheDefaultsInItsPlace()
        {
            // The second ProgramPath element is never closed, so the text is not well-formed XML,
            // and its /bin/true must not reach the saved file.
            File.WriteAllText(PathXml, "<JalreLorFormDataSet><ProgramPath><ContractRegistry>/bin/true</ContractRegistry></ProgramPath><ProgramPath>");
            var dialog = new SettingForm();
            string[] warning = OnMessageBox();
            dialog.Show();

            Assert.NotNull(warning[1]);
            Assert.True(Get<CheckBox>(dialog, "IsOpenCheckBox").Checked);
            ((Button)dialog.AcceptButton).PerformClick();

            var saved = ReadPathXml();
            // IsOpenTray true and no contract path are the defaults the dialog fell back on and
            // then saved.
            Assert.True(saved.IsOpenTray && saved.IsContractRegistryNull());
        }

        [Fact]
        public void KapcsolatTesztelese_TellsWhetherTheServerAnswers()
        {
            var dialog = new SettingForm();
            dialog.Show();
            Get<TextEdit>(dialog, "serverEdit").Text = server.Server;
            Get<TextEdit>(dialog, "catalogEdit").Text = "Lorlalia";

            string[] message = OnMessageBox();
            Get<Button>(dialog, "ConnectionTestBtn").PerformClick();
            Assert.Equal("Adatbázis azonosítás sikeres!", message[1]);

            // Nothing answers on port 1 of the local machine, so the same button must now report
            // failure.
            Get<TextEdit>(dialog, "serverEdit").Text = "127.0.0.1,1";
            message = OnMessageBox();
            Get<Button>(dialog, "ConnectionTestBtn").PerformClick();
            Assert.Equal("Hibás adatbázis azonosítás!", message[1]);
        }
    }
}
