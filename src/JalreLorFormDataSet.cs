/*
 * Defines the settings data set read from Path.xml: one ProgramPath table with a string column for
 * each module path plus the server and database name, and three bool options that default to
 * false. The typed row class wraps each column in a property and offers matching null test and
 * clear methods. The table overrides row creation so that every row it makes is a ProgramPathRow,
 * and the main window casts Rows[0] to that type.
 */
using System;
using System.Data;

namespace JalreLor
{
    /// <summary>
    /// The settings kept in Path.xml: one ProgramPath row with the module paths, the database and
    /// the tray options.
    /// </summary>
    public class JalreLorFormDataSet : DataSet
    {
        /// <summary>
        /// This is the same instance the constructor adds to Tables, so reading XML into the data
        /// set fills this table.
        /// </summary>
        private ProgramPathDataTable tableProgramPath;

        public JalreLorFormDataSet()
        {
            this.DataSetName = "JalreLorFormDataSet";
            this.tableProgramPath = new ProgramPathDataTable();
            this.Tables.Add(this.tableProgramPath);
        }

        public ProgramPathDataTable ProgramPath
        {
            get { return this.tableProgramPath; }
        }

        public class ProgramPathDataTable : DataTable
        {
            public ProgramPathDataTable() : base("ProgramPath")
            {
                // These names must match the Tag of each main-window button, because the load
                // check looks the column up by that exact name.
                foreach (string name in new string[] {
                    "ContractRegistry", "DebitManagement", "Leasing", "Invoice", "Service", "Commitment",
                    "Sales", "Admin", "DbCreator", "MessageCenter", "SmsCenter", "Partner", "Questionnaire",
                    "Vehicle", "Registry", "TaskManager", "BackupDataset", "ServerName", "DatabaseName" })
                {
                    // String columns allow DBNull, and that is how an unset path is kept.
                    this.Columns.Add(name, typeof(string));
                }
                // A new row starts with every option off.
                foreach (string name in new string[] { "IsOpenTray", "IsVisibleMenu", "IsRightClickMenu" })
                {
                    this.Columns.Add(name, typeof(bool)).DefaultValue = false;
                }
            }

            /// <summary>
            /// The cast holds because NewRowFromBuilder below returns a ProgramPathRow.
            /// </summary>
            public ProgramPathRow NewProgramPathRow()
            {
                return (ProgramPathRow)this.NewRow();
            }

            /// <summary>
            /// The row must come from this table's NewProgramPathRow, because Rows.Add rejects a
            /// row that belongs to another table or has already been added.
            /// </summary>
            public void AddProgramPathRow(ProgramPathRow row)
            {
                this.Rows.Add(row);
            }

            /// <summary>
            /// Reports the row class, so typed row arrays built by the table use ProgramPathRow.
            /// </summary>
            protected override Type GetRowType()
            {
                return typeof(ProgramPathRow);
            }

            /// <summary>
            /// Every row the table creates passes through here, including rows loaded from XML,
            /// which is what lets the main window cast Rows[0].
            /// </summary>
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                return new ProgramPathRow(builder);
            }
        }

        public class ProgramPathRow : DataRow
        {
            /// <summary>
            /// Rows are made only by the table, through NewRow.
            /// </summary>
            internal ProgramPathRow(DataRowBuilder builder) : base(builder)
            {
            }

            public string ContractRegistry
            {
                // Casts straight from the column, so reading an unset path throws
                // InvalidCastException on DBNull. Test IsContractRegistryNull first.
                get { return (string)this["ContractRegistry"]; }
                set { this["ContractRegistry"] = value; }
            }

            public string DebitManagement
            {
                // The same rule holds for every path getter below: none checks for null, so a
                // DBNull value throws.
                get { return (string)this["DebitManagement"]; }
                set { this["DebitManagement"] = value; }
            }

            public string Leasing
            {
                get { return (string)this["Leasing"]; }
                set { this["Leasing"] = value; }
            }

            public string Invoice
            {
                get { return (string)this["Invoice"]; }
                set { this["Invoice"] = value; }
            }

            public string Service
            {
                get { return (string)this["Service"]; }
                set { this["Service"] = value; }
            }

            public string Commitment
            {
                get { return (string)this["Commitment"]; }
                set { this["Commitment"] = value; }
            }

            public string Sales
            {
                get { return (string)this["Sales"]; }
                set { this["Sales"] = value; }
            }

            public string Admin
            {
                get { return (string)this["Admin"]; }
                set { this["Admin"] = value; }
            }

            public string DbCreator
            {
                // The main window reads paths by column name through each button's Tag, never
                // through these properties. Renaming a property does not affect it, but renaming a
                // column does.
                get { return (string)this["DbCreator"]; }
                set { this["DbCreator"] = value; }
            }

            public string MessageCenter
            {
                get { return (string)this["MessageCenter"]; }
                set { this["MessageCenter"] = value; }
            }

            public string SmsCenter
            {
                get { return (string)this["SmsCenter"]; }
                set { this["SmsCenter"] = value; }
            }

            public string Partner
            {
                get { return (string)this["Partner"]; }
                set { this["Partner"] = value; }
            }

            public string Questionnaire
            {
                get { return (string)this["Questionnaire"]; }
                set { this["Questionnaire"] = value; }
            }

            public string Vehicle
            {
                get { return (string)this["Vehicle"]; }
                set { this["Vehicle"] = value; }
            }

            public string Registry
            {
                get { return (string)this["Registry"]; }
                set { this["Registry"] = value; }
            }

            public string TaskManager
            {
                get { return (string)this["TaskManager"]; }
                set { this["TaskManager"] = value; }
            }

            public string BackupDataset
            {
                get { return (string)this["BackupDataset"]; }
                set { this["BackupDataset"] = value; }
            }

            // The server and the database read as empty text when unset.
            public string ServerName
            {
                get { return this.IsServerNameNull() ? string.Empty : (string)this["ServerName"]; }
                // Setting an empty string stores text, so IsServerNameNull turns false while the
                // getter still returns empty text.
                set { this["ServerName"] = value; }
            }

            public string DatabaseName
            {
                get { return this.IsDatabaseNameNull() ? string.Empty : (string)this["DatabaseName"]; }
                // An unset name and an empty stored name read the same here; use
                // IsDatabaseNameNull to tell them apart.
                set { this["DatabaseName"] = value; }
            }

            public bool IsOpenTray
            {
                // A row made by NewProgramPathRow starts false from the column default. A DBNull
                // value here would throw on the cast.
                get { return (bool)this["IsOpenTray"]; }
                set { this["IsOpenTray"] = value; }
            }

            public bool IsVisibleMenu
            {
                get { return (bool)this["IsVisibleMenu"]; }
                // Casts without a null check, like IsOpenTray.
                set { this["IsVisibleMenu"] = value; }
            }

            public bool IsRightClickMenu
            {
                get { return (bool)this["IsRightClickMenu"]; }
                // Casts without a null check, like the other two options.
                set { this["IsRightClickMenu"] = value; }
            }

            /// <summary>
            /// Tests for DBNull only, so an empty string counts as set.
            /// </summary>
            public bool IsContractRegistryNull()
            {
                return this.IsNull("ContractRegistry");
            }

            /// <summary>
            /// A null path is what makes the main window leave the matching button disabled when it
            /// checks this row.
            /// </summary>
            public void SetContractRegistryNull()
            {
                this["ContractRegistry"] = DBNull.Value;
            }

            /// <summary>
            /// True when the column holds DBNull, the state the DebitManagement getter cannot read.
            /// </summary>
            public bool IsDebitManagementNull()
            {
                return this.IsNull("DebitManagement");
            }

            public void SetDebitManagementNull()
            {
                this["DebitManagement"] = DBNull.Value;
            }

            public bool IsLeasingNull()
            {
                return this.IsNull("Leasing");
            }

            public void SetLeasingNull()
            {
                this["Leasing"] = DBNull.Value;
            }

            /// <summary>
            /// Call this before the Invoice getter, which casts without a null check.
            /// </summary>
            public bool IsInvoiceNull()
            {
                return this.IsNull("Invoice");
            }

            public void SetInvoiceNull()
            {
                this["Invoice"] = DBNull.Value;
            }

            public bool IsServiceNull()
            {
                return this.IsNull("Service");
            }

            public void SetServiceNull()
            {
                this["Service"] = DBNull.Value;
            }

            public bool IsCommitmentNull()
            {
                return this.IsNull("Commitment");
            }

            public void SetCommitmentNull()
            {
                this["Commitment"] = DBNull.Value;
            }

            /// <summary>
            /// This is the same null test the main window applies to the Sales column through the
            /// sales button's Tag.
            /// </summary>
            public bool IsSalesNull()
            {
                return this.IsNull("Sales");
            }

            public void SetSalesNull()
            {
                this["Sales"] = DBNull.Value;
            }

            public bool IsAdminNull()
            {
                return this.IsNull("Admin");
            }

            public void SetAdminNull()
            {
                this["Admin"] = DBNull.Value;
            }

            /// <summary>
            /// DbCreator is the Tag of the main window's top button, so this test matches that
            /// button's enabled state after load.
            /// </summary>
            public bool IsDbCreatorNull()
            {
                return this.IsNull("DbCreator");
            }

            public void SetDbCreatorNull()
            {
                this["DbCreator"] = DBNull.Value;
            }

            public bool IsMessageCenterNull()
            {
                return this.IsNull("MessageCenter");
            }

            public void SetMessageCenterNull()
            {
                this["MessageCenter"] = DBNull.Value;
            }

            public bool IsSmsCenterNull()
            {
                return this.IsNull("SmsCenter");
            }

            public void SetSmsCenterNull()
            {
                this["SmsCenter"] = DBNull.Value;
            }

            public bool IsPartnerNull()
            {
                return this.IsNull("Partner");
            }

            public void SetPartnerNull()
            {
                this["Partner"] = DBNull.Value;
            }

            /// <summary>
            /// Tests DBNull only, so a path set to empty text still counts as present and would
            /// enable its button.
            /// </summary>
            public bool IsQuestionnaireNull()
            {
                return this.IsNull("Questionnaire");
            }

            public void SetQuestionnaireNull()
            {
                this["Questionnaire"] = DBNull.Value;
            }

            public bool IsVehicleNull()
            {
                return this.IsNull("Vehicle");
            }

            public void SetVehicleNull()
            {
                this["Vehicle"] = DBNull.Value;
            }

            public bool IsRegistryNull()
            {
                return this.IsNull("Registry");
            }

            public void SetRegistryNull()
            {
                this["Registry"] = DBNull.Value;
            }

            /// <summary>
            /// TaskManager is the Tag of the task button, so this null test matches its enabled
            /// state after load.
            /// </summary>
            public bool IsTaskManagerNull()
            {
                return this.IsNull("TaskManager");
            }

            public void SetTaskManagerNull()
            {
                this["TaskManager"] = DBNull.Value;
            }

            /// <summary>
            /// BackupDataset is the Tag of the backup button, and a null here keeps that button
            /// disabled.
            /// </summary>
            public bool IsBackupDatasetNull()
            {
                return this.IsNull("BackupDataset");
            }

            public void SetBackupDatasetNull()
            {
                this["BackupDataset"] = DBNull.Value;
            }

            /// <summary>
            /// The ServerName getter relies on this check to return empty text instead of throwing.
            /// </summary>
            public bool IsServerNameNull()
            {
                return this.IsNull("ServerName");
            }

            /// <summary>
            /// After this, the ServerName getter returns an empty string rather than failing.
            /// </summary>
            public void SetServerNameNull()
            {
                this["ServerName"] = DBNull.Value;
            }

            public bool IsDatabaseNameNull()
            {
                // Backs the DatabaseName getter's empty-string fallback.
                return this.IsNull("DatabaseName");
            }

            /// <summary>
            /// Clears the stored name, after which the DatabaseName getter returns an empty string.
            /// </summary>
            public void SetDatabaseNameNull()
            {
                this["DatabaseName"] = DBNull.Value;
            }
        }
    }
}
