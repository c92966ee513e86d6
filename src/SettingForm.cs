/*
 * Edits and saves one typed ProgramPath row that holds the launcher's program paths, its tray and
 * menu flags, and the database server and catalog. On load, the XML file is parsed into the data
 * set and a row is guaranteed to exist. LoadDataTable then copies the non-null columns into the
 * editors, which are also bound to the same row through programPathBindingSource. On confirm,
 * SaveDataTable turns empty editors into null columns and the data set is written back with its
 * schema. AcceptChanges also rebuilds the shared LorlaliaConnection from the server and catalog
 * text. Every method works on the row field, so SettingForm_Load must run before any of them.
 */
using Cobra.Base;
using Cobra.Custom;
using Cobra.Util;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace JalreLor
{
    /// <summary>
    /// Settings dialog for the tray launcher. All values live in the single ProgramPath row of
    /// jalreLorFormDataSet, which is saved to Path.xml beside the executable. The base dialog
    /// drives HasChanges, OnPreValidate, AcceptChanges and RejectChanges.
    /// </summary>
    public class SettingForm : Cobra.Base.DialogBase
    {
        private GroupBox PathGroupBox;
        private TextEdit ContractPathEdit;
        private Label ContractLabel;
        /// <summary>
        /// Points at the ProgramPath table of the data set, and every bound editor reads and writes
        /// the current row through it. HasChanges ends this source's pending edit before it asks
        /// the data set whether anything changed.
        /// </summary>
        private BindingSource programPathBindingSource;
        private JalreLorFormDataSet jalreLorFormDataSet;
        private GroupBox IsOpenGroupBox;
        private CheckBox IsOpenCheckBox;
        private TextEdit MessageCenterPathEdit;
        private Label MessageCenterLabel;
        private TextEdit DbCreatorPathEdit;
        private Label DbCreatorLabel;
        private TextEdit AdminPathEdit;
        private Label AdminLabel;
        private TextEdit DebitManagerPathEdit;
        private Label DebitManagerLabel;
        private TextEdit LeasingPathEdit;
        private Label LeasingLabel;
        private TextEdit InvoicePathEdit;
        private Label InvoicePathLabel;
        private TextEdit CommitmentPathEdit;
        private Label CommitmentLabel;
        private TextEdit ServicePathEdit;
        private Label ServicePathLabel;
        /// <summary>
        /// The one row that every load, save and binding works on. It stays null until
        /// SettingForm_Load assigns it, so LoadDataTable and SaveDataTable must not run before the
        /// form has loaded.
        /// </summary>
        private JalreLorFormDataSet.ProgramPathRow row = null;
        /// <summary>
        /// Built from the executable's folder, so for example C:\Apps\app.exe gives
        /// C:\Apps\Path.xml. The same path is read on load and written on save.
        /// </summary>
        private string path = Path.GetDirectoryName(Application.ExecutablePath) + "\\Path.xml";
        private CheckBox IsVisibleCheckBox;
        /// <summary>
        /// Decides whether IsVisibleCheckBox can be edited; see
        /// IsRightClicMenuCheckBox_CheckedChanged.
        /// </summary>
        private CheckBox IsRightClicMenuCheckBox;
        private TextEdit QuestionnairePathEdit;
        private Label QuestionnairePathLabel;
        private TextEdit SmsCenterPathEdit;
        private Label SmsCenterLabel;
        private TextEdit PartnerPathEdit;
        private Label PartnerLabel;
        private TextEdit RegistryPathEdit;
        private Label RegistryLabel;
        private TextEdit VehiclePathEdit;
        private Label VehicleLabel;
        private GroupBox PathGroupBox2;
        private TextEdit TaskPathTextEdit;
        private Label TaskPathLabel;
        /// <summary>
        /// Designer container that owns the binding source; it is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private GroupBox DatabaseGroupBox;
        private Button ConnectionTestBtn;
        /// <summary>
        /// Unlike the other editors, this one has no data binding, so LoadDataTable and
        /// SaveDataTable are the only code that moves its value to and from the ServerName column.
        /// </summary>
        private TextEdit serverEdit;
        private TextEdit catalogEdit;
        private Label serverLabel;
        private Label catalogLabel;
        private Label backupDatabaseLabel;
        private TextEdit BackupPathTextEdit;
        private TextEdit SalesPathTextEdit;
        private Label SalesLabel;

        public SettingForm()
        {
            // Builds the controls, data set and bindings; the row itself is only created or loaded
            // later, in SettingForm_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Makes sure exactly one ProgramPath row exists before the editors are filled. A missing
        /// file, one that cannot be read or an empty table all get a new row with the tray opening at
        /// startup.
        /// </summary>
        private void SettingForm_Load(object sender, EventArgs e)
        {
            if (File.Exists(path))
            {
                // The whole file is read into a string and the reader is closed before parsing
                // starts, so the file is not held open when parsing throws.
                var reader = new StreamReader(path);
                var xml = reader.ReadToEnd();
                reader.Close();
                try
                {
                    // Fills the data set from the XML text; any exception thrown while parsing
                    // lands in the catch below.
                    PluginParam.ReadXml(jalreLorFormDataSet, xml);
                    // A file that parses but holds no ProgramPath rows gets the same default row
                    // as a missing file. Otherwise the first row is used, and any further rows are
                    // neither shown nor edited.
                    if (jalreLorFormDataSet.ProgramPath.Rows.Count == 0)
                    {
                        row = jalreLorFormDataSet.ProgramPath.NewProgramPathRow();
                        row.IsOpenTray = true;
                        jalreLorFormDataSet.ProgramPath.AddProgramPathRow(row);
                    }
                    else
                        row = (JalreLorFormDataSet.ProgramPathRow)jalreLorFormDataSet.ProgramPath.Rows[0];
                }
                catch (Exception ex)
                {
                    // A file that cannot be read as XML only raises a warning; the dialog still
                    // opens, with a new row in place of whatever part of the file was read.
                    CMessageBox.Warning(this, ex.Message);
                    // Clearing first drops whatever rows ReadXml loaded before it failed, so the
                    // table ends up with only the new row.
                    jalreLorFormDataSet.ProgramPath.Clear();
                    row = jalreLorFormDataSet.ProgramPath.NewProgramPathRow();
                    row.IsOpenTray = true;
                    jalreLorFormDataSet.ProgramPath.AddProgramPathRow(row);
                }
            }
            else
            {
                // No file yet, so the dialog starts from a new row with the tray flag set.
                row = jalreLorFormDataSet.ProgramPath.NewProgramPathRow();
                row.IsOpenTray = true;
                jalreLorFormDataSet.ProgramPath.AddProgramPathRow(row);
            }
            // Runs only after every branch above has assigned row, which LoadDataTable reads
            // without a null check.
            LoadDataTable();
        }

        /// <summary>
        /// Copies the row into the editors. Path and database columns are copied only when they are
        /// not null, so a null column leaves its editor as it was.
        /// </summary>
        private void LoadDataTable()
        {
            if (!row.IsContractRegistryNull()) ContractPathEdit.Value = row.ContractRegistry;
            if (!row.IsDebitManagementNull()) DebitManagerPathEdit.Value = row.DebitManagement;
            if (!row.IsLeasingNull()) LeasingPathEdit.Value = row.Leasing;
            if (!row.IsInvoiceNull()) InvoicePathEdit.Value = row.Invoice;
            if (!row.IsServiceNull()) ServicePathEdit.Value = row.Service;
            if (!row.IsCommitmentNull()) CommitmentPathEdit.Value = row.Commitment;
            if (!row.IsSalesNull()) SalesPathTextEdit.Value = row.Sales;

            if (!row.IsAdminNull()) AdminPathEdit.Value = row.Admin;
            if (!row.IsDbCreatorNull()) DbCreatorPathEdit.Value = row.DbCreator;
            if (!row.IsMessageCenterNull()) MessageCenterPathEdit.Value = row.MessageCenter;
            if (!row.IsSmsCenterNull()) SmsCenterPathEdit.Value = row.SmsCenter;

            if (!row.IsPartnerNull()) PartnerPathEdit.Value = row.Partner;
            if (!row.IsQuestionnaireNull()) QuestionnairePathEdit.Value = row.Questionnaire;
            if (!row.IsVehicleNull()) VehiclePathEdit.Value = row.Vehicle;
            if (!row.IsRegistryNull()) RegistryPathEdit.Value = row.Registry;
            if (!row.IsTaskManagerNull()) TaskPathTextEdit.Value = row.TaskManager;

            if (!row.IsServerNameNull()) serverEdit.Value = row.ServerName;
            if (!row.IsDatabaseNameNull()) catalogEdit.Value = row.DatabaseName;

            // Setting IsRightClicMenuCheckBox raises its CheckedChanged handler when the value
            // differs, which brings IsVisibleCheckBox's enabled state in line with the stored
            // flag.
            IsOpenCheckBox.Checked = row.IsOpenTray;
            IsVisibleCheckBox.Checked = row.IsVisibleMenu;
            IsRightClicMenuCheckBox.Checked = row.IsRightClickMenu;
        }

        /// <summary>
        /// Saves the editors into the row and writes the whole data set, schema included, over
        /// Path.xml. A write failure is rethrown as a new exception that carries the original as
        /// its inner exception, so the caller still receives the cause.
        /// </summary>
        protected override void OnPreValidate()
        {
            SaveDataTable();
            var writer = new StringWriter();
            jalreLorFormDataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
            try
            {
                File.WriteAllText(path, writer.ToString());
            }
            catch (Exception ex)
            {
                throw new Exception("Adatmentési hiba!", ex);
            }
        }

        /// <summary>
        /// Repeats the same save as OnPreValidate, but here a failed write is swallowed, so the
        /// connection below is still updated.
        /// </summary>
        protected override void AcceptChanges()
        {
            SaveDataTable();
            var writer = new StringWriter();
            jalreLorFormDataSet.WriteXml(writer, XmlWriteMode.WriteSchema);
            try
            {
                File.WriteAllText(path, writer.ToString());
            }
            catch { }

            // The connection string is rebuilt only when both boxes hold text. For example, server
            // .\SqlExpress with catalog Demo sets it, while an empty catalog sets
            // LorlaliaConnection.Connection to null.
            if (serverEdit.Text.Length > 0 && catalogEdit.Text.Length > 0)
            {
                var con = new ConnectionConfig();
                con.ServerName = serverEdit.Text;
                con.CatalogName = catalogEdit.Text;
                LorlaliaConnection.Connection = con.GetConnectionString();
            }
            else LorlaliaConnection.Connection = null;
        }

        /// <summary>
        /// Copies every editor back into row. An editor whose field is null, or whose value is an
        /// empty string, sets its column to null instead of storing an empty path.
        /// </summary>
        private void SaveDataTable()
        {
            // IsNull is tested first so that Value.ToString() is never reached on a null value;
            // the same pattern repeats for each column below.
            if (ContractPathEdit.DataField.IsNull || ContractPathEdit.Value.ToString() == string.Empty)
            {
                row.SetContractRegistryNull();
            }
            else
            {
                row.ContractRegistry = ContractPathEdit.Value.ToString();
            }

            if (DebitManagerPathEdit.DataField.IsNull || DebitManagerPathEdit.Value.ToString() == string.Empty)
            {
                row.SetDebitManagementNull();
            }
            else
            {
                row.DebitManagement = DebitManagerPathEdit.Value.ToString();
            }

            if (LeasingPathEdit.DataField.IsNull || LeasingPathEdit.Value.ToString() == string.Empty)
            {
                row.SetLeasingNull();
            }
            else
            {
                row.Leasing = LeasingPathEdit.Value.ToString();
            }

            if (InvoicePathEdit.DataField.IsNull || InvoicePathEdit.Value.ToString() == string.Empty)
            {
                row.SetInvoiceNull();
            }
            else
            {
                row.Invoice = InvoicePathEdit.Value.ToString();
            }

            if (ServicePathEdit.DataField.IsNull || ServicePathEdit.Value.ToString() == string.Empty)
            {
                row.SetServiceNull();
            }
            else
            {
                row.Service = ServicePathEdit.Value.ToString();
            }

            if (CommitmentPathEdit.DataField.IsNull || CommitmentPathEdit.Value.ToString() == string.Empty)
            {
                row.SetCommitmentNull();
            }
            else
            {
                row.Commitment = CommitmentPathEdit.Value.ToString();
            }

            if (SalesPathTextEdit.DataField.IsNull || SalesPathTextEdit.Value.ToString() == string.Empty)
            {
                row.SetSalesNull();
            }
            else
            {
                row.Sales = SalesPathTextEdit.Value.ToString();
            }

            if (AdminPathEdit.DataField.IsNull || AdminPathEdit.Value.ToString() == string.Empty)
            {
                row.SetAdminNull();
            }
            else
            {
                row.Admin = AdminPathEdit.Value.ToString();
            }

            if (DbCreatorPathEdit.DataField.IsNull || DbCreatorPathEdit.Value.ToString() == string.Empty)
            {
                row.SetDbCreatorNull();
            }
            else
            {
                row.DbCreator = DbCreatorPathEdit.Value.ToString();
            }

            if (MessageCenterPathEdit.DataField.IsNull || MessageCenterPathEdit.Value.ToString() == string.Empty)
            {
                row.SetMessageCenterNull();
            }
            else
            {
                row.MessageCenter = MessageCenterPathEdit.Value.ToString();
            }

            if (QuestionnairePathEdit.DataField.IsNull || QuestionnairePathEdit.Value.ToString() == string.Empty)
            {
                row.SetQuestionnaireNull();
            }
            else
            {
                row.Questionnaire = QuestionnairePathEdit.Value.ToString();
            }

            if (SmsCenterPathEdit.DataField.IsNull || SmsCenterPathEdit.Value.ToString() == string.Empty)
            {
                row.SetSmsCenterNull();
            }
            else
            {
                row.SmsCenter = SmsCenterPathEdit.Value.ToString();
            }

            if (PartnerPathEdit.DataField.IsNull || PartnerPathEdit.Value.ToString() == string.Empty)
            {
                row.SetPartnerNull();
            }
            else
            {
                row.Partner = PartnerPathEdit.Value.ToString();
            }

            if (VehiclePathEdit.DataField.IsNull || VehiclePathEdit.Value.ToString() == string.Empty)
            {
                row.SetVehicleNull();
            }
            else
            {
                row.Vehicle = VehiclePathEdit.Value.ToString();
            }

            if (RegistryPathEdit.DataField.IsNull || RegistryPathEdit.Value.ToString() == string.Empty)
            {
                row.SetRegistryNull();
            }
            else
            {
                row.Registry = RegistryPathEdit.Value.ToString();
            }

            if (QuestionnairePathEdit.DataField.IsNull || QuestionnairePathEdit.Value.ToString() == string.Empty)
            {
                row.SetQuestionnaireNull();
            }
            else
            {
                row.Questionnaire = QuestionnairePathEdit.Value.ToString();
            }

            if (TaskPathTextEdit.DataField.IsNull || TaskPathTextEdit.Value.ToString() == string.Empty)
            {
                row.SetTaskManagerNull();
            }
            else
            {
                row.TaskManager = TaskPathTextEdit.Value.ToString();
            }

            // BackupDataset reaches its editor only through the data binding set in
            // InitializeComponent, and it is written back here like the others.
            if (BackupPathTextEdit.DataField.IsNull || BackupPathTextEdit.Value.ToString() == string.Empty)
            {
                row.SetBackupDatasetNull();
            }
            else
            {
                row.BackupDataset = BackupPathTextEdit.Value.ToString();
            }

            if (serverEdit.DataField.IsNull || serverEdit.Value.ToString() == string.Empty)
            {
                row.SetServerNameNull();
            }
            else
            {
                row.ServerName = serverEdit.Value.ToString();
            }

            if (catalogEdit.DataField.IsNull || catalogEdit.Value.ToString() == string.Empty)
            {
                row.SetDatabaseNameNull();
            }
            else
            {
                row.DatabaseName = catalogEdit.Value.ToString();
            }

            // The flags are written as plain booleans taken from the check boxes, so these three
            // columns never become null.
            row.IsOpenTray = IsOpenCheckBox.Checked;
            row.IsVisibleMenu = IsVisibleCheckBox.Checked;
            row.IsRightClickMenu = IsRightClicMenuCheckBox.Checked;
        }

        /// <summary>
        /// Undoes every change made to the data set since it was last accepted, discarding whatever
        /// SaveDataTable or the bindings put into the row.
        /// </summary>
        protected override void RejectChanges()
        {
            jalreLorFormDataSet.RejectChanges();
        }

        protected override bool HasChanges()
        {
            // Commits the binding source's pending edit into the row first. Without this, a value
            // typed into a bound editor but not yet pushed would not count as a change.
            Developer.EndEditBinding(programPathBindingSource);
            return jalreLorFormDataSet.HasChanges();
        }

        /// <summary>
        /// Each EditLookup handler fills its editor from the file dialog. Cancelling writes an
        /// empty string, which SaveDataTable later stores as a null column.
        /// </summary>
        private void ContractPathEdit_EditLookup(object sender, EventArgs e)
        {
            ContractPathEdit.Value = ProgramPath();
        }

        private void AdminPathEdit_EditLookup(object sender, EventArgs e)
        {
            AdminPathEdit.Value = ProgramPath();
        }

        private void DbCreatorPathEdit_EditLookup(object sender, EventArgs e)
        {
            DbCreatorPathEdit.Value = ProgramPath();
        }

        private void MessageCenterPathEdit_EditLookup(object sender, EventArgs e)
        {
            MessageCenterPathEdit.Value = ProgramPath();
        }

        private void ServicePathEdit_EditLookup(object sender, EventArgs e)
        {
            ServicePathEdit.Value = ProgramPath();
        }

        private void DebitManagerPathEdit_EditLookup(object sender, EventArgs e)
        {
            DebitManagerPathEdit.Value = ProgramPath();
        }

        private void InvoicePathEdit_EditLookup(object sender, EventArgs e)
        {
            InvoicePathEdit.Value = ProgramPath();
        }

        private void QuestionnairePathEdit_EditLookup(object sender, EventArgs e)
        {
            QuestionnairePathEdit.Value = ProgramPath();
        }

        private void SmsCenterPathEdit_EditLookup(object sender, EventArgs e)
        {
            SmsCenterPathEdit.Value = ProgramPath();
        }

        private void RegistryPathEdit_EditLookup(object sender, EventArgs e)
        {
            RegistryPathEdit.Value = ProgramPath();
        }

        private void PartnerPathEdit_EditLookup(object sender, EventArgs e)
        {
            PartnerPathEdit.Value = ProgramPath();
        }

        private void VehiclePathEdit_EditLookup(object sender, EventArgs e)
        {
            VehiclePathEdit.Value = ProgramPath();
        }

        private void TaskPathTextEdit_EditLookup(object sender, EventArgs e)
        {
            TaskPathTextEdit.Value = ProgramPath();
        }

        private void BackupPathTextEdit_EditLookup(object sender, EventArgs e)
        {
            BackupPathTextEdit.Value = ProgramPath();
        }

        private void CommitmentPathEdit_EditLookup(object sender, EventArgs e)
        {
            CommitmentPathEdit.Value = ProgramPath();
        }

        private void SalesPathTextEdit_EditLookup(object sender, EventArgs e)
        {
            SalesPathTextEdit.Value = ProgramPath();
        }

        private void LeasingPathEdit_EditLookup(object sender, EventArgs e)
        {
            LeasingPathEdit.Value = ProgramPath();
        }

        /// <summary>
        /// Shows a file dialog limited to .exe files and returns the chosen full path, or
        /// string.Empty when the dialog ends with anything but OK.
        /// </summary>
        public string ProgramPath()
        {
            var ofg = new OpenFileDialog();
            ofg.Filter = "program files (*.exe)|*.exe";
            ofg.DefaultExt = "exe";
            if (ofg.ShowDialog() == DialogResult.OK) return ofg.FileName;
            else return string.Empty;
        }

        private void IsRightClicMenuCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // IsVisibleCheckBox starts disabled in the designer and can be edited only while the
            // right-click menu option is checked. Its checked value is still saved by
            // SaveDataTable while it is disabled.
            IsVisibleCheckBox.Enabled = IsRightClicMenuCheckBox.Checked;
        }

        /// <summary>
        /// Tries the typed server and catalog right away on a connection of its own, so the shared
        /// LorlaliaConnection stays as it is until the settings are accepted. Any exception,
        /// including one from building the connection string, shows the same failure message.
        /// </summary>
        private void ConnectionTestBtn_Click(object sender, EventArgs e)
        {
            try
            {
                var con = new ConnectionConfig();
                con.ServerName = serverEdit.Value.ToString();
                con.CatalogName = catalogEdit.Value.ToString();
                // The using block disposes the test connection as soon as Open returns, so nothing
                // stays open after the check.
                using (var connection = con.GetConnectionString())
                    connection.Open();
                CMessageBox.Success(this, "Adatbázis azonosítás sikeres!");
            }
            catch
            {
                CMessageBox.Warning(this, "Hibás adatbázis azonosítás!");
            }
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is non-null only after InitializeComponent, and it is released only on
            // managed disposal, before the base dialog does its own cleanup.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PathGroupBox = new System.Windows.Forms.GroupBox();
            this.SalesPathTextEdit = new Cobra.Custom.TextEdit();
            this.programPathBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.jalreLorFormDataSet = new JalreLor.JalreLorFormDataSet();
            this.SalesLabel = new System.Windows.Forms.Label();
            this.TaskPathTextEdit = new Cobra.Custom.TextEdit();
            this.TaskPathLabel = new System.Windows.Forms.Label();
            this.RegistryPathEdit = new Cobra.Custom.TextEdit();
            this.RegistryLabel = new System.Windows.Forms.Label();
            this.PartnerPathEdit = new Cobra.Custom.TextEdit();
            this.VehiclePathEdit = new Cobra.Custom.TextEdit();
            this.VehicleLabel = new System.Windows.Forms.Label();
            this.PartnerLabel = new System.Windows.Forms.Label();
            this.QuestionnairePathEdit = new Cobra.Custom.TextEdit();
            this.QuestionnairePathLabel = new System.Windows.Forms.Label();
            this.CommitmentPathEdit = new Cobra.Custom.TextEdit();
            this.InvoicePathLabel = new System.Windows.Forms.Label();
            this.CommitmentLabel = new System.Windows.Forms.Label();
            this.InvoicePathEdit = new Cobra.Custom.TextEdit();
            this.ServicePathEdit = new Cobra.Custom.TextEdit();
            this.ServicePathLabel = new System.Windows.Forms.Label();
            this.LeasingPathEdit = new Cobra.Custom.TextEdit();
            this.LeasingLabel = new System.Windows.Forms.Label();
            this.DebitManagerPathEdit = new Cobra.Custom.TextEdit();
            this.DebitManagerLabel = new System.Windows.Forms.Label();
            this.ContractPathEdit = new Cobra.Custom.TextEdit();
            this.ContractLabel = new System.Windows.Forms.Label();
            this.SmsCenterPathEdit = new Cobra.Custom.TextEdit();
            this.SmsCenterLabel = new System.Windows.Forms.Label();
            this.MessageCenterPathEdit = new Cobra.Custom.TextEdit();
            this.MessageCenterLabel = new System.Windows.Forms.Label();
            this.DbCreatorPathEdit = new Cobra.Custom.TextEdit();
            this.DbCreatorLabel = new System.Windows.Forms.Label();
            this.AdminPathEdit = new Cobra.Custom.TextEdit();
            this.AdminLabel = new System.Windows.Forms.Label();
            this.IsOpenGroupBox = new System.Windows.Forms.GroupBox();
            this.IsRightClicMenuCheckBox = new System.Windows.Forms.CheckBox();
            this.IsVisibleCheckBox = new System.Windows.Forms.CheckBox();
            this.IsOpenCheckBox = new System.Windows.Forms.CheckBox();
            this.PathGroupBox2 = new System.Windows.Forms.GroupBox();
            this.backupDatabaseLabel = new System.Windows.Forms.Label();
            this.BackupPathTextEdit = new Cobra.Custom.TextEdit();
            this.DatabaseGroupBox = new System.Windows.Forms.GroupBox();
            this.ConnectionTestBtn = new System.Windows.Forms.Button();
            this.serverEdit = new Cobra.Custom.TextEdit();
            this.catalogEdit = new Cobra.Custom.TextEdit();
            this.serverLabel = new System.Windows.Forms.Label();
            this.catalogLabel = new System.Windows.Forms.Label();
            this.FunctionPanel.SuspendLayout();
            this.DataPanel.SuspendLayout();
            this.ButtonsPanel.SuspendLayout();
            this.MainPanel.SuspendLayout();
            this.PathGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.programPathBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalreLorFormDataSet)).BeginInit();
            this.IsOpenGroupBox.SuspendLayout();
            this.PathGroupBox2.SuspendLayout();
            this.DatabaseGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // FunctionPanel
            // 
            this.FunctionPanel.Location = new System.Drawing.Point(0, 521);
            this.FunctionPanel.Size = new System.Drawing.Size(782, 39);
            // 
            // DataPanel
            // 
            this.DataPanel.Controls.Add(this.PathGroupBox);
            this.DataPanel.Controls.Add(this.PathGroupBox2);
            this.DataPanel.Controls.Add(this.DatabaseGroupBox);
            this.DataPanel.Controls.Add(this.IsOpenGroupBox);
            this.DataPanel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 6);
            this.DataPanel.Size = new System.Drawing.Size(782, 521);
            // 
            // ButtonsPanel
            // 
            this.ButtonsPanel.Location = new System.Drawing.Point(595, 1);
            // 
            // FunctionSeparatorPanel
            // 
            this.FunctionSeparatorPanel.Size = new System.Drawing.Size(782, 1);
            // 
            // MainPanel
            // 
            this.MainPanel.Size = new System.Drawing.Size(782, 560);
            // 
            // PathGroupBox
            // 
            this.PathGroupBox.Controls.Add(this.SalesPathTextEdit);
            this.PathGroupBox.Controls.Add(this.SalesLabel);
            this.PathGroupBox.Controls.Add(this.TaskPathTextEdit);
            this.PathGroupBox.Controls.Add(this.TaskPathLabel);
            this.PathGroupBox.Controls.Add(this.RegistryPathEdit);
            this.PathGroupBox.Controls.Add(this.RegistryLabel);
            this.PathGroupBox.Controls.Add(this.PartnerPathEdit);
            this.PathGroupBox.Controls.Add(this.VehiclePathEdit);
            this.PathGroupBox.Controls.Add(this.VehicleLabel);
            this.PathGroupBox.Controls.Add(this.PartnerLabel);
            this.PathGroupBox.Controls.Add(this.QuestionnairePathEdit);
            this.PathGroupBox.Controls.Add(this.QuestionnairePathLabel);
            this.PathGroupBox.Controls.Add(this.CommitmentPathEdit);
            this.PathGroupBox.Controls.Add(this.InvoicePathLabel);
            this.PathGroupBox.Controls.Add(this.CommitmentLabel);
            this.PathGroupBox.Controls.Add(this.InvoicePathEdit);
            this.PathGroupBox.Controls.Add(this.ServicePathEdit);
            this.PathGroupBox.Controls.Add(this.ServicePathLabel);
            this.PathGroupBox.Controls.Add(this.LeasingPathEdit);
            this.PathGroupBox.Controls.Add(this.LeasingLabel);
            this.PathGroupBox.Controls.Add(this.DebitManagerPathEdit);
            this.PathGroupBox.Controls.Add(this.DebitManagerLabel);
            this.PathGroupBox.Controls.Add(this.ContractPathEdit);
            this.PathGroupBox.Controls.Add(this.ContractLabel);
            this.PathGroupBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PathGroupBox.Location = new System.Drawing.Point(6, 0);
            this.PathGroupBox.Name = "PathGroupBox";
            this.PathGroupBox.Size = new System.Drawing.Size(770, 276);
            this.PathGroupBox.TabIndex = 0;
            this.PathGroupBox.TabStop = false;
            this.PathGroupBox.Text = "Felhasználói program útvonalak";
            // 
            // SalesPathTextEdit
            // 
            this.SalesPathTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SalesPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Sales", true));
            this.SalesPathTextEdit.Location = new System.Drawing.Point(396, 246);
            this.SalesPathTextEdit.Name = "SalesPathTextEdit";
            this.SalesPathTextEdit.Size = new System.Drawing.Size(364, 21);
            this.SalesPathTextEdit.TabIndex = 31;
            this.SalesPathTextEdit.EditLookup += new System.EventHandler(this.SalesPathTextEdit_EditLookup);
            // 
            // programPathBindingSource
            // 
            this.programPathBindingSource.DataMember = "ProgramPath";
            this.programPathBindingSource.DataSource = this.jalreLorFormDataSet;
            // 
            // jalreLorFormDataSet
            // 
            this.jalreLorFormDataSet.DataSetName = "JalreLorFormDataSet";
            this.jalreLorFormDataSet.EnforceConstraints = false;
            this.jalreLorFormDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // SalesLabel
            // 
            this.SalesLabel.AutoSize = true;
            this.SalesLabel.Location = new System.Drawing.Point(393, 230);
            this.SalesLabel.Name = "SalesLabel";
            this.SalesLabel.Size = new System.Drawing.Size(107, 13);
            this.SalesLabel.TabIndex = 30;
            this.SalesLabel.Text = "Értékesítés program:";
            // 
            // TaskPathTextEdit
            // 
            this.TaskPathTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.TaskPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "TaskManager", true));
            this.TaskPathTextEdit.Location = new System.Drawing.Point(11, 246);
            this.TaskPathTextEdit.Name = "TaskPathTextEdit";
            this.TaskPathTextEdit.Size = new System.Drawing.Size(364, 21);
            this.TaskPathTextEdit.TabIndex = 29;
            this.TaskPathTextEdit.EditLookup += new System.EventHandler(this.TaskPathTextEdit_EditLookup);
            // 
            // TaskPathLabel
            // 
            this.TaskPathLabel.AutoSize = true;
            this.TaskPathLabel.Location = new System.Drawing.Point(8, 230);
            this.TaskPathLabel.Name = "TaskPathLabel";
            this.TaskPathLabel.Size = new System.Drawing.Size(120, 13);
            this.TaskPathLabel.TabIndex = 28;
            this.TaskPathLabel.Text = "Feladatkezelő program:";
            // 
            // RegistryPathEdit
            // 
            this.RegistryPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.RegistryPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Registry", true));
            this.RegistryPathEdit.Location = new System.Drawing.Point(11, 205);
            this.RegistryPathEdit.Name = "RegistryPathEdit";
            this.RegistryPathEdit.Size = new System.Drawing.Size(364, 21);
            this.RegistryPathEdit.TabIndex = 27;
            this.RegistryPathEdit.EditLookup += new System.EventHandler(this.RegistryPathEdit_EditLookup);
            // 
            // RegistryLabel
            // 
            this.RegistryLabel.AutoSize = true;
            this.RegistryLabel.Location = new System.Drawing.Point(8, 189);
            this.RegistryLabel.Name = "RegistryLabel";
            this.RegistryLabel.Size = new System.Drawing.Size(83, 13);
            this.RegistryLabel.TabIndex = 26;
            this.RegistryLabel.Text = "Iktató program:";
            // 
            // PartnerPathEdit
            // 
            this.PartnerPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.PartnerPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Partner", true));
            this.PartnerPathEdit.Location = new System.Drawing.Point(396, 37);
            this.PartnerPathEdit.Name = "PartnerPathEdit";
            this.PartnerPathEdit.Size = new System.Drawing.Size(364, 21);
            this.PartnerPathEdit.TabIndex = 23;
            this.PartnerPathEdit.EditLookup += new System.EventHandler(this.PartnerPathEdit_EditLookup);
            // 
            // VehiclePathEdit
            // 
            this.VehiclePathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.VehiclePathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Vehicle", true));
            this.VehiclePathEdit.Location = new System.Drawing.Point(11, 164);
            this.VehiclePathEdit.Name = "VehiclePathEdit";
            this.VehiclePathEdit.Size = new System.Drawing.Size(364, 21);
            this.VehiclePathEdit.TabIndex = 25;
            this.VehiclePathEdit.EditLookup += new System.EventHandler(this.VehiclePathEdit_EditLookup);
            // 
            // VehicleLabel
            // 
            this.VehicleLabel.AutoSize = true;
            this.VehicleLabel.Location = new System.Drawing.Point(8, 148);
            this.VehicleLabel.Name = "VehicleLabel";
            this.VehicleLabel.Size = new System.Drawing.Size(160, 13);
            this.VehicleLabel.TabIndex = 24;
            this.VehicleLabel.Text = "Gépjármű karbantartó program:";
            // 
            // PartnerLabel
            // 
            this.PartnerLabel.AutoSize = true;
            this.PartnerLabel.Location = new System.Drawing.Point(395, 21);
            this.PartnerLabel.Name = "PartnerLabel";
            this.PartnerLabel.Size = new System.Drawing.Size(90, 13);
            this.PartnerLabel.TabIndex = 22;
            this.PartnerLabel.Text = "Partner program:";
            // 
            // QuestionnairePathEdit
            // 
            this.QuestionnairePathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.QuestionnairePathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Questionnaire", true));
            this.QuestionnairePathEdit.Location = new System.Drawing.Point(11, 122);
            this.QuestionnairePathEdit.Name = "QuestionnairePathEdit";
            this.QuestionnairePathEdit.Size = new System.Drawing.Size(364, 21);
            this.QuestionnairePathEdit.TabIndex = 19;
            this.QuestionnairePathEdit.EditLookup += new System.EventHandler(this.QuestionnairePathEdit_EditLookup);
            // 
            // QuestionnairePathLabel
            // 
            this.QuestionnairePathLabel.AutoSize = true;
            this.QuestionnairePathLabel.Location = new System.Drawing.Point(8, 106);
            this.QuestionnairePathLabel.Name = "QuestionnairePathLabel";
            this.QuestionnairePathLabel.Size = new System.Drawing.Size(123, 13);
            this.QuestionnairePathLabel.TabIndex = 18;
            this.QuestionnairePathLabel.Text = "Kérdőiv kezelő program:";
            // 
            // CommitmentPathEdit
            // 
            this.CommitmentPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.CommitmentPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Commitment", true));
            this.CommitmentPathEdit.Location = new System.Drawing.Point(396, 205);
            this.CommitmentPathEdit.Name = "CommitmentPathEdit";
            this.CommitmentPathEdit.Size = new System.Drawing.Size(364, 21);
            this.CommitmentPathEdit.TabIndex = 17;
            this.CommitmentPathEdit.EditLookup += new System.EventHandler(this.CommitmentPathEdit_EditLookup);
            // 
            // InvoicePathLabel
            // 
            this.InvoicePathLabel.AutoSize = true;
            this.InvoicePathLabel.Location = new System.Drawing.Point(393, 61);
            this.InvoicePathLabel.Name = "InvoicePathLabel";
            this.InvoicePathLabel.Size = new System.Drawing.Size(120, 13);
            this.InvoicePathLabel.TabIndex = 12;
            this.InvoicePathLabel.Text = "Számalkészítő program:";
            // 
            // CommitmentLabel
            // 
            this.CommitmentLabel.AutoSize = true;
            this.CommitmentLabel.Location = new System.Drawing.Point(393, 189);
            this.CommitmentLabel.Name = "CommitmentLabel";
            this.CommitmentLabel.Size = new System.Drawing.Size(158, 13);
            this.CommitmentLabel.TabIndex = 16;
            this.CommitmentLabel.Text = "Kötelezettség vállalás program:";
            // 
            // InvoicePathEdit
            // 
            this.InvoicePathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.InvoicePathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Invoice", true));
            this.InvoicePathEdit.Location = new System.Drawing.Point(396, 77);
            this.InvoicePathEdit.Name = "InvoicePathEdit";
            this.InvoicePathEdit.Size = new System.Drawing.Size(364, 21);
            this.InvoicePathEdit.TabIndex = 13;
            this.InvoicePathEdit.EditLookup += new System.EventHandler(this.InvoicePathEdit_EditLookup);
            // 
            // ServicePathEdit
            // 
            this.ServicePathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ServicePathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Service", true));
            this.ServicePathEdit.Location = new System.Drawing.Point(396, 164);
            this.ServicePathEdit.Name = "ServicePathEdit";
            this.ServicePathEdit.Size = new System.Drawing.Size(364, 21);
            this.ServicePathEdit.TabIndex = 15;
            this.ServicePathEdit.EditLookup += new System.EventHandler(this.ServicePathEdit_EditLookup);
            // 
            // ServicePathLabel
            // 
            this.ServicePathLabel.AutoSize = true;
            this.ServicePathLabel.Location = new System.Drawing.Point(393, 148);
            this.ServicePathLabel.Name = "ServicePathLabel";
            this.ServicePathLabel.Size = new System.Drawing.Size(88, 13);
            this.ServicePathLabel.TabIndex = 14;
            this.ServicePathLabel.Text = "Szervíz program:";
            // 
            // LeasingPathEdit
            // 
            this.LeasingPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.LeasingPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Leasing", true));
            this.LeasingPathEdit.Location = new System.Drawing.Point(396, 122);
            this.LeasingPathEdit.Name = "LeasingPathEdit";
            this.LeasingPathEdit.Size = new System.Drawing.Size(364, 21);
            this.LeasingPathEdit.TabIndex = 11;
            this.LeasingPathEdit.EditLookup += new System.EventHandler(this.LeasingPathEdit_EditLookup);
            // 
            // LeasingLabel
            // 
            this.LeasingLabel.AutoSize = true;
            this.LeasingLabel.Location = new System.Drawing.Point(393, 106);
            this.LeasingLabel.Name = "LeasingLabel";
            this.LeasingLabel.Size = new System.Drawing.Size(153, 13);
            this.LeasingLabel.TabIndex = 10;
            this.LeasingLabel.Text = "Kölcsönügylet kezelő program:";
            // 
            // DebitManagerPathEdit
            // 
            this.DebitManagerPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DebitManagerPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "DebitManagement", true));
            this.DebitManagerPathEdit.Location = new System.Drawing.Point(10, 77);
            this.DebitManagerPathEdit.Name = "DebitManagerPathEdit";
            this.DebitManagerPathEdit.Size = new System.Drawing.Size(364, 21);
            this.DebitManagerPathEdit.TabIndex = 9;
            this.DebitManagerPathEdit.EditLookup += new System.EventHandler(this.DebitManagerPathEdit_EditLookup);
            // 
            // DebitManagerLabel
            // 
            this.DebitManagerLabel.AutoSize = true;
            this.DebitManagerLabel.Location = new System.Drawing.Point(7, 61);
            this.DebitManagerLabel.Name = "DebitManagerLabel";
            this.DebitManagerLabel.Size = new System.Drawing.Size(142, 13);
            this.DebitManagerLabel.TabIndex = 8;
            this.DebitManagerLabel.Text = "Kintlévőség kezelő program:";
            // 
            // ContractPathEdit
            // 
            this.ContractPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.ContractPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "ContractRegistry", true));
            this.ContractPathEdit.Location = new System.Drawing.Point(10, 37);
            this.ContractPathEdit.Name = "ContractPathEdit";
            this.ContractPathEdit.Size = new System.Drawing.Size(364, 21);
            this.ContractPathEdit.TabIndex = 1;
            this.ContractPathEdit.EditLookup += new System.EventHandler(this.ContractPathEdit_EditLookup);
            // 
            // ContractLabel
            // 
            this.ContractLabel.AutoSize = true;
            this.ContractLabel.Location = new System.Drawing.Point(7, 21);
            this.ContractLabel.Name = "ContractLabel";
            this.ContractLabel.Size = new System.Drawing.Size(136, 13);
            this.ContractLabel.TabIndex = 0;
            this.ContractLabel.Text = "Szerződés kezelő program:";
            // 
            // SmsCenterPathEdit
            // 
            this.SmsCenterPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.SmsCenterPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "SmsCenter", true));
            this.SmsCenterPathEdit.Location = new System.Drawing.Point(394, 81);
            this.SmsCenterPathEdit.Name = "SmsCenterPathEdit";
            this.SmsCenterPathEdit.Size = new System.Drawing.Size(364, 21);
            this.SmsCenterPathEdit.TabIndex = 21;
            this.SmsCenterPathEdit.EditLookup += new System.EventHandler(this.SmsCenterPathEdit_EditLookup);
            // 
            // SmsCenterLabel
            // 
            this.SmsCenterLabel.AutoSize = true;
            this.SmsCenterLabel.Location = new System.Drawing.Point(393, 65);
            this.SmsCenterLabel.Name = "SmsCenterLabel";
            this.SmsCenterLabel.Size = new System.Drawing.Size(114, 13);
            this.SmsCenterLabel.TabIndex = 20;
            this.SmsCenterLabel.Text = "Sms központ program:";
            // 
            // MessageCenterPathEdit
            // 
            this.MessageCenterPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.MessageCenterPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "MessageCenter", true));
            this.MessageCenterPathEdit.Location = new System.Drawing.Point(395, 37);
            this.MessageCenterPathEdit.Name = "MessageCenterPathEdit";
            this.MessageCenterPathEdit.Size = new System.Drawing.Size(364, 21);
            this.MessageCenterPathEdit.TabIndex = 7;
            this.MessageCenterPathEdit.EditLookup += new System.EventHandler(this.MessageCenterPathEdit_EditLookup);
            // 
            // MessageCenterLabel
            // 
            this.MessageCenterLabel.AutoSize = true;
            this.MessageCenterLabel.Location = new System.Drawing.Point(393, 21);
            this.MessageCenterLabel.Name = "MessageCenterLabel";
            this.MessageCenterLabel.Size = new System.Drawing.Size(126, 13);
            this.MessageCenterLabel.TabIndex = 6;
            this.MessageCenterLabel.Text = "Üzenetközpont program:";
            // 
            // DbCreatorPathEdit
            // 
            this.DbCreatorPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.DbCreatorPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "DbCreator", true));
            this.DbCreatorPathEdit.Location = new System.Drawing.Point(10, 77);
            this.DbCreatorPathEdit.Name = "DbCreatorPathEdit";
            this.DbCreatorPathEdit.Size = new System.Drawing.Size(364, 21);
            this.DbCreatorPathEdit.TabIndex = 5;
            this.DbCreatorPathEdit.EditLookup += new System.EventHandler(this.DbCreatorPathEdit_EditLookup);
            // 
            // DbCreatorLabel
            // 
            this.DbCreatorLabel.AutoSize = true;
            this.DbCreatorLabel.Location = new System.Drawing.Point(7, 61);
            this.DbCreatorLabel.Name = "DbCreatorLabel";
            this.DbCreatorLabel.Size = new System.Drawing.Size(134, 13);
            this.DbCreatorLabel.TabIndex = 4;
            this.DbCreatorLabel.Text = "Adatbázis kezelő program:";
            // 
            // AdminPathEdit
            // 
            this.AdminPathEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.AdminPathEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "Admin", true));
            this.AdminPathEdit.Location = new System.Drawing.Point(10, 37);
            this.AdminPathEdit.Name = "AdminPathEdit";
            this.AdminPathEdit.Size = new System.Drawing.Size(364, 21);
            this.AdminPathEdit.TabIndex = 3;
            this.AdminPathEdit.EditLookup += new System.EventHandler(this.AdminPathEdit_EditLookup);
            // 
            // AdminLabel
            // 
            this.AdminLabel.AutoSize = true;
            this.AdminLabel.Location = new System.Drawing.Point(6, 21);
            this.AdminLabel.Name = "AdminLabel";
            this.AdminLabel.Size = new System.Drawing.Size(148, 13);
            this.AdminLabel.TabIndex = 2;
            this.AdminLabel.Text = "Felhasználók kezelő program:";
            // 
            // IsOpenGroupBox
            // 
            this.IsOpenGroupBox.Controls.Add(this.IsRightClicMenuCheckBox);
            this.IsOpenGroupBox.Controls.Add(this.IsVisibleCheckBox);
            this.IsOpenGroupBox.Controls.Add(this.IsOpenCheckBox);
            this.IsOpenGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.IsOpenGroupBox.Location = new System.Drawing.Point(6, 477);
            this.IsOpenGroupBox.Name = "IsOpenGroupBox";
            this.IsOpenGroupBox.Size = new System.Drawing.Size(770, 38);
            this.IsOpenGroupBox.TabIndex = 1;
            this.IsOpenGroupBox.TabStop = false;
            // 
            // IsRightClicMenuCheckBox
            // 
            this.IsRightClicMenuCheckBox.AutoSize = true;
            this.IsRightClicMenuCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.programPathBindingSource, "IsRightClickMenu", true));
            this.IsRightClicMenuCheckBox.Location = new System.Drawing.Point(235, 13);
            this.IsRightClicMenuCheckBox.Name = "IsRightClicMenuCheckBox";
            this.IsRightClicMenuCheckBox.Size = new System.Drawing.Size(226, 17);
            this.IsRightClicMenuCheckBox.TabIndex = 2;
            this.IsRightClicMenuCheckBox.Text = "Programindítás jobb egérgombos menüből";
            this.IsRightClicMenuCheckBox.UseVisualStyleBackColor = true;
            this.IsRightClicMenuCheckBox.CheckedChanged += new System.EventHandler(this.IsRightClicMenuCheckBox_CheckedChanged);
            // 
            // IsVisibleCheckBox
            // 
            this.IsVisibleCheckBox.AutoSize = true;
            this.IsVisibleCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.programPathBindingSource, "IsVisibleMenu", true));
            this.IsVisibleCheckBox.Enabled = false;
            this.IsVisibleCheckBox.Location = new System.Drawing.Point(467, 13);
            this.IsVisibleCheckBox.Name = "IsVisibleCheckBox";
            this.IsVisibleCheckBox.Size = new System.Drawing.Size(151, 17);
            this.IsVisibleCheckBox.TabIndex = 1;
            this.IsVisibleCheckBox.Text = "Inaktiv menügomb látható";
            this.IsVisibleCheckBox.UseVisualStyleBackColor = true;
            // 
            // IsOpenCheckBox
            // 
            this.IsOpenCheckBox.AutoSize = true;
            this.IsOpenCheckBox.Checked = true;
            this.IsOpenCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.IsOpenCheckBox.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this.programPathBindingSource, "IsOpenTray", true));
            this.IsOpenCheckBox.Location = new System.Drawing.Point(10, 13);
            this.IsOpenCheckBox.Name = "IsOpenCheckBox";
            this.IsOpenCheckBox.Size = new System.Drawing.Size(219, 17);
            this.IsOpenCheckBox.TabIndex = 0;
            this.IsOpenCheckBox.Text = "Indításkor tálca automatikus megnyítása";
            this.IsOpenCheckBox.UseVisualStyleBackColor = true;
            // 
            // PathGroupBox2
            // 
            this.PathGroupBox2.Controls.Add(this.backupDatabaseLabel);
            this.PathGroupBox2.Controls.Add(this.BackupPathTextEdit);
            this.PathGroupBox2.Controls.Add(this.AdminLabel);
            this.PathGroupBox2.Controls.Add(this.AdminPathEdit);
            this.PathGroupBox2.Controls.Add(this.DbCreatorLabel);
            this.PathGroupBox2.Controls.Add(this.DbCreatorPathEdit);
            this.PathGroupBox2.Controls.Add(this.MessageCenterLabel);
            this.PathGroupBox2.Controls.Add(this.MessageCenterPathEdit);
            this.PathGroupBox2.Controls.Add(this.SmsCenterPathEdit);
            this.PathGroupBox2.Controls.Add(this.SmsCenterLabel);
            this.PathGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PathGroupBox2.Location = new System.Drawing.Point(6, 276);
            this.PathGroupBox2.Name = "PathGroupBox2";
            this.PathGroupBox2.Size = new System.Drawing.Size(770, 152);
            this.PathGroupBox2.TabIndex = 2;
            this.PathGroupBox2.TabStop = false;
            this.PathGroupBox2.Text = "Kiszolgáló program útvonalak";
            // 
            // backupDatabaseLabel
            // 
            this.backupDatabaseLabel.AutoSize = true;
            this.backupDatabaseLabel.Location = new System.Drawing.Point(7, 104);
            this.backupDatabaseLabel.Name = "backupDatabaseLabel";
            this.backupDatabaseLabel.Size = new System.Drawing.Size(134, 13);
            this.backupDatabaseLabel.TabIndex = 22;
            this.backupDatabaseLabel.Text = "Adatbázis mentő program:";
            // 
            // BackupPathTextEdit
            // 
            this.BackupPathTextEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.BackupPathTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "BackupDataset", true));
            this.BackupPathTextEdit.Location = new System.Drawing.Point(10, 120);
            this.BackupPathTextEdit.Name = "BackupPathTextEdit";
            this.BackupPathTextEdit.Size = new System.Drawing.Size(364, 21);
            this.BackupPathTextEdit.TabIndex = 23;
            this.BackupPathTextEdit.EditLookup += new System.EventHandler(this.BackupPathTextEdit_EditLookup);
            // 
            // DatabaseGroupBox
            // 
            this.DatabaseGroupBox.Controls.Add(this.ConnectionTestBtn);
            this.DatabaseGroupBox.Controls.Add(this.serverEdit);
            this.DatabaseGroupBox.Controls.Add(this.catalogEdit);
            this.DatabaseGroupBox.Controls.Add(this.serverLabel);
            this.DatabaseGroupBox.Controls.Add(this.catalogLabel);
            this.DatabaseGroupBox.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.DatabaseGroupBox.Location = new System.Drawing.Point(6, 428);
            this.DatabaseGroupBox.Name = "DatabaseGroupBox";
            this.DatabaseGroupBox.Size = new System.Drawing.Size(770, 49);
            this.DatabaseGroupBox.TabIndex = 24;
            this.DatabaseGroupBox.TabStop = false;
            this.DatabaseGroupBox.Text = "Adatbázis";
            // 
            // ConnectionTestBtn
            // 
            this.ConnectionTestBtn.Image = global::JalreLor.Properties.Resources.database_test;
            this.ConnectionTestBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ConnectionTestBtn.Location = new System.Drawing.Point(634, 12);
            this.ConnectionTestBtn.Name = "ConnectionTestBtn";
            this.ConnectionTestBtn.Size = new System.Drawing.Size(130, 26);
            this.ConnectionTestBtn.TabIndex = 10;
            this.ConnectionTestBtn.Text = "Kapcsolat tesztelése";
            this.ConnectionTestBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.ConnectionTestBtn.UseVisualStyleBackColor = true;
            this.ConnectionTestBtn.Click += new System.EventHandler(this.ConnectionTestBtn_Click);
            // 
            // serverEdit
            // 
            this.serverEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.serverEdit.Location = new System.Drawing.Point(65, 16);
            this.serverEdit.Name = "serverEdit";
            this.serverEdit.Size = new System.Drawing.Size(243, 21);
            this.serverEdit.TabIndex = 7;
            this.baseToolTip.SetToolTip(this.serverEdit, "Az SQL szerver neve, amihez kapcsolódunk,\r\npl. lokális szerver esetén: .\\SqlExpr" +
        "ess");
            // 
            // catalogEdit
            // 
            this.catalogEdit.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            this.catalogEdit.DataBindings.Add(new System.Windows.Forms.Binding("Value", this.programPathBindingSource, "DatabaseName", true));
            this.catalogEdit.Location = new System.Drawing.Point(384, 15);
            this.catalogEdit.Name = "catalogEdit";
            this.catalogEdit.Size = new System.Drawing.Size(244, 21);
            this.catalogEdit.TabIndex = 9;
            this.baseToolTip.SetToolTip(this.catalogEdit, "A szerverben regisztrált adatbázis neve,\r\npl. CobraConto");
            // 
            // serverLabel
            // 
            this.serverLabel.AutoSize = true;
            this.serverLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.serverLabel.Location = new System.Drawing.Point(5, 20);
            this.serverLabel.Name = "serverLabel";
            this.serverLabel.Size = new System.Drawing.Size(54, 13);
            this.serverLabel.TabIndex = 6;
            this.serverLabel.Text = "Szerver:*";
            // 
            // catalogLabel
            // 
            this.catalogLabel.AutoSize = true;
            this.catalogLabel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.catalogLabel.Location = new System.Drawing.Point(314, 20);
            this.catalogLabel.Name = "catalogLabel";
            this.catalogLabel.Size = new System.Drawing.Size(64, 13);
            this.catalogLabel.TabIndex = 8;
            this.catalogLabel.Text = "Adatbázis:*";
            // 
            // SettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(782, 615);
            this.MinimumSize = new System.Drawing.Size(263, 133);
            this.Name = "SettingForm";
            this.Text = "Program útvonal eállítás";
            this.Load += new System.EventHandler(this.SettingForm_Load);
            this.FunctionPanel.ResumeLayout(false);
            this.DataPanel.ResumeLayout(false);
            this.ButtonsPanel.ResumeLayout(false);
            this.MainPanel.ResumeLayout(false);
            this.PathGroupBox.ResumeLayout(false);
            this.PathGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.programPathBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jalreLorFormDataSet)).EndInit();
            this.IsOpenGroupBox.ResumeLayout(false);
            this.IsOpenGroupBox.PerformLayout();
            this.PathGroupBox2.ResumeLayout(false);
            this.PathGroupBox2.PerformLayout();
            this.DatabaseGroupBox.ResumeLayout(false);
            this.DatabaseGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
