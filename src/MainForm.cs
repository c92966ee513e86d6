/*
 * Keeps a program in the notification area whose context menu opens a main window and starts
 * separate module programs from paths stored in Path.xml beside the executable. At load the file
 * is read once to set the shared database connection string and, if the settings ask for it, to
 * open the main window. LoadProgramPath then reads the file again into the single settings row
 * that every launch handler uses, and shapes the menu from it. The constructor builds the menu
 * before the tray icon, which takes it as its context menu, and the form itself stays hidden once
 * shown. Accepting the settings dialog reopens the window and runs LoadProgramPath again.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Cobra.Base;
using Cobra.Util;

namespace JalreLor
{
    /// <summary>
    /// Hidden host form. Program runs it with Application.Run, so its lifetime is the
    /// application's, and closing it ends the process.
    /// </summary>
    internal class MainForm : BaseForm
    {
        /// <summary>
        /// Created in InitTrayIcon but made visible only in OnShown, so no icon appears before the
        /// form has been shown once.
        /// </summary>
        private NotifyIcon trayIcon;
        /// <summary>
        /// Built by InitContextMenu. Later code finds the module entries by their Name keys, so
        /// those names must match the keys used in LoadProgramPath and SetMenuitemVisible.
        /// </summary>
        private ContextMenu trayMenu;

        /// <summary>
        /// The single main window. It is null until first opened and disposed once closed, and
        /// OpenJalreLor checks both states before making a new one.
        /// </summary>
        private JalreLorForm jalreLorForm = null;
        /// <summary>
        /// Holds the ProgramPath table read from Path.xml. The same instance is refilled on each
        /// reload rather than replaced.
        /// </summary>
        JalreLorFormDataSet jalreLorFormDataSet = new JalreLorFormDataSet();

        /// <summary>
        /// Settings row read by every launch handler and by the menu setup. LoadProgramPath assigns
        /// it on each of its branches, so it is set once loading has finished.
        /// </summary>
        JalreLorFormDataSet.ProgramPathRow row = null;

        private IContainer components = null;

        public MainForm()
        {
            InitializeComponent();

            // InitContextMenu must run before InitTrayIcon, which attaches trayMenu to the icon.
            // In the other order the icon would get a null menu.
            InitContextMenu();
            InitTrayIcon();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            // The form only hosts the tray icon. The designer settings also start it minimised.
            this.Visible = false;

            // Path.xml is looked for in the executable's directory. With no file, neither the
            // connection nor the start window is set here, and LoadProgramPath falls back to a
            // default row.
            string pPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Path.xml";

            if (File.Exists(pPath))
            {

                // The whole file is read as text and the reader is closed before parsing, so the
                // file is not held open while the data set is filled.
                StreamReader sr = new StreamReader(pPath);
                string xml = sr.ReadToEnd();
                sr.Close();
                // Any error while parsing or applying the settings is dropped here. The same file
                // is read again by LoadProgramPath, which does report it.
                try
                {
                    PluginParam.ReadXml(jalreLorFormDataSet, xml);

                    // Only the first ProgramPath row is used; any further rows are ignored.
                    if (jalreLorFormDataSet.ProgramPath.Rows.Count > 0)
                    {
                        row = (JalreLorFormDataSet.ProgramPathRow)jalreLorFormDataSet.ProgramPath.Rows[0];

                        //Irányítás a connectionstringhez

                        if (row.ServerName.Length > 0 && row.DatabaseName.Length > 0)
                        {
                            // A connection string is built only when both the server and database
                            // names are non-empty. For example, a server name with an empty
                            // database name leaves the shared connection set to null.
                            ConnectionConfig cfg = new ConnectionConfig();
                            cfg.ServerName = row.ServerName;
                            cfg.CatalogName = row.DatabaseName;

                            // The shared static connection is assigned before the window below is
                            // created, so it is already in place when that window is built.
                            LorlaliaConnection.Connection = cfg.GetConnectionString();
                        }
                        else LorlaliaConnection.Connection = null;

                        //Ha be van állítva az induláskor nyissa meg az ablakot
                        if (row.IsOpenTray)
                        {
                            // Opens the main window at start only when the settings ask for it.
                            // OpenJalreLor later reuses this instance.
                            jalreLorForm = new JalreLorForm();
                            jalreLorForm.Show();
                        }
                    }
                }
                catch
                { }
            }

            // Runs after the block above whatever its outcome, so row and the menu are set up when
            // Load returns.
            LoadProgramPath();
        }

        /// <summary>
        /// Reloads the settings row from Path.xml and applies it to the tray menu. Each outcome
        /// leaves exactly one row in use: the file's first row, or a default row when the file is
        /// missing, has no rows or cannot be read. The default row has IsOpenTray on and both menu
        /// flags off.
        /// </summary>
        private void LoadProgramPath()
        {
            string pPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\Path.xml";
            // Cleared first so that a reload after the settings dialog replaces the rows that
            // MainForm_Load read into the same table, instead of adding to them.
            jalreLorFormDataSet.ProgramPath.Clear();
            if (File.Exists(pPath))
            {
                StreamReader sr = new StreamReader(pPath);
                string xml = sr.ReadToEnd();
                sr.Close();

                try
                {
                    PluginParam.ReadXml(jalreLorFormDataSet, xml);

                    // A file with no rows gets the default row, so row is not left null for the
                    // click handlers.
                    if (jalreLorFormDataSet.ProgramPath.Rows.Count == 0)
                    {
                        row = this.jalreLorFormDataSet.ProgramPath.NewProgramPathRow();

                        row.IsOpenTray = true;
                        row.IsVisibleMenu = false;
                        row.IsRightClickMenu = false;

                        jalreLorFormDataSet.ProgramPath.AddProgramPathRow(row);
                    }
                    else
                        row = (JalreLorFormDataSet.ProgramPathRow)jalreLorFormDataSet.ProgramPath.Rows[0];
                }
                catch (Exception ex)
                {
                    // A malformed file is reported here, and the defaults apply as for an empty
                    // one. The earlier read in MainForm_Load drops the same error silently.
                    CMessageBox.Warning(this, ex.Message);

                    row = this.jalreLorFormDataSet.ProgramPath.NewProgramPathRow();

                    row.IsOpenTray = true;
                    row.IsVisibleMenu = false;
                    row.IsRightClickMenu = false;

                    jalreLorFormDataSet.ProgramPath.AddProgramPathRow(row);
                }
            }
            
            else 
            {
                // A missing file gets the same default row. With IsRightClickMenu off, the module
                // entries end up hidden.
                row = this.jalreLorFormDataSet.ProgramPath.NewProgramPathRow();

                row.IsOpenTray = true;
                row.IsVisibleMenu = false;
                row.IsRightClickMenu = false;

                jalreLorFormDataSet.ProgramPath.AddProgramPathRow(row);
            }


            // Resets every module item and both named separators to visible before the flags are
            // applied, so hiding done by an earlier reload does not carry over.
            SetMenuitemVisible(true);
            // With IsRightClickMenu off, all module entries are hidden below. With it on, each
            // entry is enabled only if its path is set, and IsVisibleMenu decides whether unset
            // entries stay visible but disabled or are hidden. Example: IsVisibleMenu off with
            // only Sales set shows salesMenuItem, hides the other module items and separator 2,
            // and keeps separator 3.
            if (row.IsRightClickMenu)
            {
                // The count is at least one here, because every branch above either keeps the
                // file's first row or adds a default one.
                if (jalreLorFormDataSet.ProgramPath.Rows.Count > 0)
                {
                    trayMenu.MenuItems["contractMenuItem"].Enabled = !row.IsContractRegistryNull();
                    trayMenu.MenuItems["commitmentMenuItem"].Enabled = !row.IsCommitmentNull();
                    trayMenu.MenuItems["serviceMenuItem"].Enabled = !row.IsServiceNull();
                    trayMenu.MenuItems["invoiceMenuItem"].Enabled = !row.IsInvoiceNull();
                    trayMenu.MenuItems["debitMenuItem"].Enabled = !row.IsDebitManagementNull();
                    trayMenu.MenuItems["leasingMenuItem"].Enabled = !row.IsLeasingNull();
                    trayMenu.MenuItems["salesMenuItem"].Enabled = !row.IsSalesNull();
                    trayMenu.MenuItems["partnerMenuItem"].Enabled = !row.IsPartnerNull();
                    trayMenu.MenuItems["vehicleMenuItem"].Enabled = !row.IsVehicleNull();

                    trayMenu.MenuItems["questionnaireMenuItem"].Enabled = !row.IsQuestionnaireNull();
                    trayMenu.MenuItems["registryMenuItem"].Enabled = !row.IsRegistryNull();
                    trayMenu.MenuItems["taskMenuItem"].Enabled = !row.IsTaskManagerNull();

                    trayMenu.MenuItems["dbcreatorMenuItem"].Enabled = !row.IsDbCreatorNull();
                    trayMenu.MenuItems["adminMenuItem"].Enabled = !row.IsAdminNull();
                    trayMenu.MenuItems["messageMenuItem"].Enabled = !row.IsMessageCenterNull();
                    trayMenu.MenuItems["smsMenuItem"].Enabled = !row.IsSmsCenterNull();
                    trayMenu.MenuItems["backupMenuItem"].Enabled = !row.IsBackupDatasetNull();

                    // Separator 2 is hidden only when IsVisibleMenu is off and message, db creator,
                    // admin, backup and SMS are all unset, so no two separators stand together.
                    if (!row.IsVisibleMenu &&
                        row.IsMessageCenterNull() &&
                        row.IsDbCreatorNull() &&
                        row.IsAdminNull() &&
                        row.IsBackupDatasetNull() &&
                        row.IsSmsCenterNull())
                    {
                        trayMenu.MenuItems["seprateMenuItem2"].Visible = false;
                    }

                    // Separator 3 is hidden only when IsVisibleMenu is off and every module of
                    // this group is unset.
                    if (!row.IsVisibleMenu &&
                        row.IsContractRegistryNull() &&
                        row.IsLeasingNull() &&
                        row.IsServiceNull() &&
                        row.IsInvoiceNull() &&
                        row.IsDebitManagementNull() &&
                        row.IsCommitmentNull() &&
                        row.IsSalesNull() &&
                        row.IsTaskManagerNull() &&
                        row.IsPartnerNull() &&
                        row.IsRegistryNull() &&
                        row.IsVehicleNull() &&
                        row.IsQuestionnaireNull())
                    {
                        trayMenu.MenuItems["seprateMenuItem3"].Visible = false;
                    }
                    // With IsVisibleMenu on, this block is skipped, and entries with unset paths
                    // stay shown but disabled from the step above.
                    if (!row.IsVisibleMenu)
                    {
                    trayMenu.MenuItems["contractMenuItem"].Visible = !row.IsContractRegistryNull();
                    trayMenu.MenuItems["commitmentMenuItem"].Visible = !row.IsCommitmentNull();
                    trayMenu.MenuItems["serviceMenuItem"].Visible = !row.IsServiceNull();
                    trayMenu.MenuItems["invoiceMenuItem"].Visible = !row.IsInvoiceNull();
                    trayMenu.MenuItems["debitMenuItem"].Visible = !row.IsDebitManagementNull();
                    trayMenu.MenuItems["leasingMenuItem"].Visible = !row.IsLeasingNull();
                    trayMenu.MenuItems["salesMenuItem"].Visible = !row.IsSalesNull();
                    trayMenu.MenuItems["partnerMenuItem"].Visible = !row.IsPartnerNull();
                    trayMenu.MenuItems["vehicleMenuItem"].Visible = !row.IsVehicleNull();
                    trayMenu.MenuItems["taskMenuItem"].Visible = !row.IsTaskManagerNull();
                    trayMenu.MenuItems["registryMenuItem"].Visible = !row.IsRegistryNull();
                    trayMenu.MenuItems["questionnaireMenuItem"].Visible = !row.IsQuestionnaireNull();
                    trayMenu.MenuItems["backupMenuItem"].Visible = !row.IsBackupDatasetNull();
                    trayMenu.MenuItems["messageMenuItem"].Visible = !row.IsMessageCenterNull();
                    trayMenu.MenuItems["dbcreatorMenuItem"].Visible = !row.IsDbCreatorNull();
                    trayMenu.MenuItems["smsMenuItem"].Visible = !row.IsSmsCenterNull();
                    trayMenu.MenuItems["adminMenuItem"].Visible = !row.IsAdminNull();
                    }
                }
            }
            else
            {
                // Hides the module entries and separators 2 and 3. The open, settings, about and
                // exit entries, seprateMenuItem1 and the unnamed separators remain.
                SetMenuitemVisible(false);
            }

        }

        /// <summary>
        /// Sets Visible to one value on the seventeen module entries and on separators 2 and 3. The
        /// open, settings, about and exit entries and seprateMenuItem1 are not touched.
        /// </summary>
        private void SetMenuitemVisible(Boolean pIsVisible)
        {
            // Each key must match a Name given in InitContextMenu, since the entries are found
            // only by that name.
            MenuItem pContractMenuItem = trayMenu.MenuItems["contractMenuItem"];
            MenuItem pInvoiceMenuItem = trayMenu.MenuItems["invoiceMenuItem"];
            MenuItem pSalesMenuItem = trayMenu.MenuItems["salesMenuItem"];

            MenuItem pLeasingMenuItem = trayMenu.MenuItems["leasingMenuItem"];
            MenuItem pDebitMenuItem = trayMenu.MenuItems["debitMenuItem"];
            MenuItem pCommitmentMenuItem = trayMenu.MenuItems["commitmentMenuItem"];

            MenuItem pTaskMenuItem = trayMenu.MenuItems["taskMenuItem"];
            MenuItem pRegistryMenuItem = trayMenu.MenuItems["registryMenuItem"];
            MenuItem pPartnerMenuItem = trayMenu.MenuItems["partnerMenuItem"];
            MenuItem pVehicleMenuItem = trayMenu.MenuItems["vehicleMenuItem"];

            MenuItem pServiceMenuItem = trayMenu.MenuItems["serviceMenuItem"];

            MenuItem pSmsMenuItem = trayMenu.MenuItems["smsMenuItem"];
            MenuItem pQuestionaireMenuItem = trayMenu.MenuItems["questionnaireMenuItem"];
            MenuItem pAdminMenuItem = trayMenu.MenuItems["adminMenuItem"];
            MenuItem pDbCreatorMenuItem = trayMenu.MenuItems["dbcreatorMenuItem"];
            MenuItem pBackupMenuItem = trayMenu.MenuItems["backupMenuItem"];

            MenuItem pMessageMenuItem = trayMenu.MenuItems["messageMenuItem"];
            MenuItem pSeprateMenuItem2 = trayMenu.MenuItems["seprateMenuItem2"];
            MenuItem pSeprateMenuItem3 = trayMenu.MenuItems["seprateMenuItem3"];

            pSeprateMenuItem3.Visible =
            pSeprateMenuItem2.Visible =
            pMessageMenuItem.Visible =
            pBackupMenuItem.Visible =
            pDbCreatorMenuItem.Visible =
            pAdminMenuItem.Visible =
            pQuestionaireMenuItem.Visible =
            pSmsMenuItem.Visible =
            pServiceMenuItem.Visible =
            pVehicleMenuItem.Visible =
            pPartnerMenuItem.Visible =
            pRegistryMenuItem.Visible =
            pTaskMenuItem.Visible =
            pDebitMenuItem.Visible =
            pLeasingMenuItem.Visible =
            pCommitmentMenuItem.Visible =
            pSalesMenuItem.Visible =
            pInvoiceMenuItem.Visible =
            pContractMenuItem.Visible = pIsVisible;
        }

        /// <summary>
        /// The icon appears only after the form's first showing, and the form is hidden again here
        /// in addition to the hiding in Load.
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            this.trayIcon.Visible = true;
            // Removed from the taskbar before hiding: under Mono, changing ShowInTaskbar maps the
            // window again.
            this.ShowInTaskbar = false;
            this.Visible = false;
        }

        /// <summary>
        /// Adds nothing to the base behaviour. MainForm_Load is attached through the Load event in
        /// InitializeComponent.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        #region INIT

        /// <summary>
        /// Sets up the icon but leaves it hidden; OnShown makes it visible.
        /// </summary>
        private void InitTrayIcon()
        {
            this.trayIcon = new NotifyIcon();
            this.trayIcon.Text = "LorlaLia program tálca";
            this.trayIcon.Icon = Properties.Resources.LorlaLia16_96;

            // Relies on trayMenu having been built already by InitContextMenu.
            this.trayIcon.ContextMenu = this.trayMenu;
        }

        /// <summary>
        /// Builds the menu in a fixed order: open, settings, the tool group (database, users,
        /// messages, SMS, backup), separator 2, the business module group, separator 3, about and
        /// exit. Entries that the settings toggle get a Name so that LoadProgramPath and
        /// SetMenuitemVisible can find them. The unnamed entries are not changed afterwards.
        /// </summary>
        private void InitContextMenu()
        {
            this.trayMenu = new ContextMenu();
            MenuItem defaultTrayItem =
                new MenuItem("Megnyitás",
                             OpenJalreLor_Click);
            this.trayMenu.MenuItems.Add(defaultTrayItem);

            // Shown in bold as the menu's default entry.
            defaultTrayItem.DefaultItem = true;

            // An unnamed separator, so it cannot be looked up by key and stays visible in every
            // menu state.
            this.trayMenu.MenuItems.Add("-");

            this.trayMenu.MenuItems.Add(
                new MenuItem("Program útvonal beállítás",
                             SettingJalreLor_Click)
                {
                    Name = "settingMenuItem"
                });
            this.trayMenu.MenuItems.Add(
                new MenuItem("-")
                {
                    Name = "seprateMenuItem1"
                });

            this.trayMenu.MenuItems.Add(
                    new MenuItem("Adatbázis kezelő",
                                 DbCreatorButton_Click)
                    {
                        Name = "dbcreatorMenuItem"
                    });
            this.trayMenu.MenuItems.Add(
                    new MenuItem("Felhasználó kezelő",
                                 AdminButton_Click)
                    {
                        Name = "adminMenuItem"
                    });

            this.trayMenu.MenuItems.Add(
                            new MenuItem("Üzenetközpont",
                                         MessageCenterButton_Click)
                            {
                                Name = "messageMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("SMS központ",
                                         SmsCenterButton_Click)
                            {
                                Name = "smsMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Adatbázis mentő",
                                         BackupButton_Click)
                            {
                                Name = "backupMenuItem"
                            });
            // Closes the tool group above. LoadProgramPath hides it when that group would show
            // nothing.
            this.trayMenu.MenuItems.Add(
            new MenuItem("-")
                {
                    Name = "seprateMenuItem2"
                });

            this.trayMenu.MenuItems.Add(
                    new MenuItem("Értékesítés kezelő",
                                 SalesButton_Click)
                    {
                        Name = "salesMenuItem"
                    });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Feladat kezelő",
                                         TaskButton_Click)
                            {
                                Name = "taskMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Gépjármű flottakezelő",
                                         VehicleButton_Click)
                            {
                                Name = "vehicleMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Iktatás és iratkezelő",
                                         RegistryButton_Click)
                            {
                                Name = "registryMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Kérdőív kezelő",
                                         QuestionnaireButton_Click)
                            {
                                Name = "questionnaireMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Kölcsönügylet kezelés",
                                         LeasingButton_Click)
                            {
                                Name = "leasingMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Kötelezettség vállalás kezelő",
                                         CommitmentButton_Click)
                            {
                                Name = "commitmentMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Kintlévőség kezelő",
                                         DebitManagerButton_Click)
                            {
                                Name = "debitMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Partner karbantartás",
                                         PartnerButton_Click)
                            {
                                Name = "partnerMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Számlakészítő",
                                         InvoiceButton_Click)
                            {
                                Name = "invoiceMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Szervíz kezelő",
                                         ServiceButton_Click)
                            {
                                Name = "serviceMenuItem"
                            });
            this.trayMenu.MenuItems.Add(
                            new MenuItem("Szerződés kezelő",
                                         ContrackRegistryButton_Click)
                            {
                                Name = "contractMenuItem"
                            });

            // Closes the module group above, and is hidden by the matching rule for that group.
            this.trayMenu.MenuItems.Add(
                new MenuItem("-")
                {
                    Name = "seprateMenuItem3"
                });

            this.trayMenu.MenuItems.Add(
                              new MenuItem("Névjegy",
                                           AboutContractTray_Click));


            this.trayMenu.MenuItems.Add("-");
            // Named but never toggled, so exit stays available in every settings state.
            this.trayMenu.MenuItems.Add(
                                      new MenuItem("Kilépés",
                                                   ExitJalreLor_Click)
                                      {
                                          Name = "exitMenuItem"
                                      });
        }

        #endregion INIT

        #region BUTTON CLICK

        private void OpenJalreLor_Click(object sender, EventArgs e)
        {
            OpenJalreLor(); 
        }

        /// <summary>
        /// Acts only when the settings dialog returns OK. It closes the open window, opens a fresh
        /// one, then reloads the row and the menu from Path.xml. If no window was created yet,
        /// Close on the null field throws, the catch swallows it and no window is opened, but the
        /// reload still runs. The connection string set in MainForm_Load is not rebuilt here.
        /// </summary>
        private void SettingJalreLor_Click(object sender, EventArgs e)
        {
            SettingForm fm = new SettingForm();

            if (fm.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Closing a modeless shown form disposes it, so OpenJalreLor sees IsDisposed
                    // and builds a new instance.
                    jalreLorForm.Close();
                    OpenJalreLor(); 
                }
                catch
                { }
                // Placed outside the try so the menu is refreshed even when reopening the window
                // fails.
                LoadProgramPath();
            }
        }

        /// <summary>
        /// Opens the main window only when none exists or the last one was disposed. A window that
        /// is already open is left as is and not brought forward. Errors from creating or showing
        /// it appear in a plain message box.
        /// </summary>
        private void OpenJalreLor()
        {
            try
            {
                if (jalreLorForm == null || jalreLorForm.IsDisposed)
                {
                    jalreLorForm = new JalreLorForm();
                    jalreLorForm.Show();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }

        }



        /// <summary>
        /// Disposing the icon before closing removes it from the notification area instead of
        /// leaving it there. Closing this form ends Application.Run and so the process.
        /// </summary>
        private void ExitJalreLor_Click(object sender, EventArgs e)
        {
            this.trayIcon.Dispose();
            this.Close();
        }

        /// <summary>
        /// Every launch handler follows this pattern: the matching path column of row is passed to
        /// StartProgram only when it is not null, so clicking an entry for an unset path does
        /// nothing.
        /// </summary>
        private void QuestionnaireButton_Click(object sender, EventArgs e)
        {
            if (!row.IsQuestionnaireNull())
                StartProgram(row.Questionnaire);
        }

        /// <summary>
        /// contractMenuItem maps to the ContractRegistry column, which is the same column
        /// LoadProgramPath checks for that entry.
        /// </summary>
        private void ContrackRegistryButton_Click(object sender, EventArgs e)
        {
            if (!row.IsContractRegistryNull())
                StartProgram(row.ContractRegistry);
        }

        /// <summary>
        /// debitMenuItem maps to the DebitManagement column.
        /// </summary>
        private void DebitManagerButton_Click(object sender, EventArgs e)
        {
            if (!row.IsDebitManagementNull())
                StartProgram(row.DebitManagement);
        }

        private void SalesButton_Click(object sender, EventArgs e)
        {
            if (!row.IsSalesNull())
                StartProgram(row.Sales);
        }

        private void CommitmentButton_Click(object sender, EventArgs e)
        {
            if (!row.IsCommitmentNull())
                StartProgram(row.Commitment);
        }

        private void ServiceButton_Click(object sender, EventArgs e)
        {
            if (!row.IsServiceNull())
                StartProgram(row.Service);
        }

        private void InvoiceButton_Click(object sender, EventArgs e)
        {
            if (!row.IsInvoiceNull())
                StartProgram(row.Invoice);
        }

        private void LeasingButton_Click(object sender, EventArgs e)
        {
            if (!row.IsLeasingNull())
                StartProgram(row.Leasing);
        }

        private void RegistryButton_Click(object sender, EventArgs e)
        {
            if (!row.IsRegistryNull())
                StartProgram(row.Registry);
        }

        private void PartnerButton_Click(object sender, EventArgs e)
        {
            if (!row.IsPartnerNull())
                StartProgram(row.Partner);
        }

        private void TaskButton_Click(object sender, EventArgs e)
        {
            // taskMenuItem maps to the TaskManager column.
            if (!row.IsTaskManagerNull())
                StartProgram(row.TaskManager);
        }

        private void VehicleButton_Click(object sender, EventArgs e)
        {
            if (!row.IsVehicleNull())
                StartProgram(row.Vehicle);
        }

        private void BackupButton_Click(object sender, EventArgs e)
        {
            // backupMenuItem maps to the BackupDataset column.
            if (!row.IsBackupDatasetNull())
                StartProgram(row.BackupDataset);
        }

        private void AdminButton_Click(object sender, EventArgs e)
        {
            if (!row.IsAdminNull())
                StartProgram(row.Admin);
        }

        private void DbCreatorButton_Click(object sender, EventArgs e)
        {
            if (!row.IsDbCreatorNull())
                StartProgram(row.DbCreator);
        }

        private void SmsCenterButton_Click(object sender, EventArgs e)
        {
            if (!row.IsSmsCenterNull())
                StartProgram(row.SmsCenter);
        }

        private void MessageCenterButton_Click(object sender, EventArgs e)
        {
            if (!row.IsMessageCenterNull())
                StartProgram(row.MessageCenter);
        }

        /// <summary>
        /// Shown modally, so the handler returns only after the About dialog is closed.
        /// </summary>
        private void AboutContractTray_Click(object sender, EventArgs e)
        {
            About fm = new About();
            fm.ShowDialog();
        }

        #endregion BUTTON CLICK

        #region AZ INDITÁS

        /// <summary>
        /// Hands the stored path to Process.Start, which goes through the shell, so the path may
        /// name a program or a document. Any failure, such as a missing file, ends in a warning
        /// with no owner window instead of an exception escaping the menu handler. Being static, it
        /// needs no form instance.
        /// </summary>
        internal static void StartProgram(String programPath)
        {
            try
            {
                Process.Start(programPath);
            }
            catch (Exception ex)
            {
                CMessageBox.Warning(null, "Programindítási hiba!", ex.Message);
            }
        }

        #endregion AZ INDITÁS

        #region Dispose

        /// <summary>
        /// Disposes the designer container when one is present, then lets the base form release its
        /// own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Attaches MainForm_Load, so the constructor must run this before anything that depends on
        /// Load. The form starts minimised at a small size.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(247, 0);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 55);
            this.MinimumSize = new System.Drawing.Size(255, 89);
            this.Name = "MainForm";
            this.Text = "Form1";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
