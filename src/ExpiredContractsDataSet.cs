/*
 * Holds in-memory tables for contract to-dos, licensing, invoicing, contracts and a deadline
 * setting, and fills them from SQL Server through small adapters. Every adapter shares one base
 * that builds a SqlCommand on the assigned Connection, clears the target table and lets
 * SqlDataAdapter load the result. Most queries keep the rows in a given status whose date is at or
 * before a given moment.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace JalreLor
{
    /// <summary>
    /// The contract rows that the expiry check reads.
    /// </summary>
    public class ExpiredContractsDataSet : DataSet
    {
        public readonly DataTable ContractTodo = new DataTable("ContractTodo");
        public readonly DataTable ContractLicensing = new DataTable("ContractLicensing");
        public readonly ContractSettingDataTable ContractSetting = new ContractSettingDataTable();
        public readonly DataTable Contract = new DataTable("Contract");
        public readonly DataTable ContractInvoicing = new DataTable("ContractInvoicing");

        public ExpiredContractsDataSet()
        {
            this.DataSetName = "ExpiredContractsDataSet";
            AddTable(ContractTodo, "ContractId", "Status", "Deadline");
            AddTable(ContractLicensing, "ContractId", "Status", "ExpiryDate");
            this.Tables.Add(ContractSetting);
            // Contract has no ContractId, so its only int columns are Id and Status.
            AddTable(Contract, "Status", "EndDate");
            AddTable(ContractInvoicing, "ContractId", "Status", "InvoiceDate");
        }

        /// <summary>
        /// Id and the int columns, then the date column last.
        /// </summary>
        private void AddTable(DataTable table, params string[] columns)
        {
            // Every table gets an int Id first, then the params list follows it. For ContractTodo
            // that gives Id, ContractId and Status as int and Deadline as DateTime. With one name,
            // that single column is the date; with none, only Id is added.
            table.Columns.Add("Id", typeof(int));
            for (int i = 0; i < columns.Length; i++)
                table.Columns.Add(columns[i], i < columns.Length - 1 ? typeof(int) : typeof(DateTime));
            this.Tables.Add(table);
        }

        public class ContractSettingDataTable : DataTable
        {
            public ContractSettingDataTable() : base("ContractSetting")
            {
                this.Columns.Add("DeadlineDay", typeof(int));
            }

            public DataColumn DeadlineDayColumn
            {
                get { return this.Columns["DeadlineDay"]; }
            }
        }
    }

    /// <summary>
    /// Runs a parameterised SELECT into a table, which it clears first.
    /// </summary>
    public class SqlTableAdapter
    {
        /// <summary>
        /// Must be set before any Fill. SqlDataAdapter opens a closed connection for the fill and
        /// closes it again, and it leaves an already open one open.
        /// </summary>
        public SqlConnection Connection { get; set; }

        protected int Fill(DataTable dataTable, string commandText, params SqlParameter[] parameters)
        {
            var command = new SqlCommand(commandText, Connection);
            command.Parameters.AddRange(parameters);
            // Clearing first makes each Fill replace the rows instead of appending to what an
            // earlier call loaded.
            dataTable.Clear();
            return new SqlDataAdapter(command).Fill(dataTable);
        }

        protected static SqlParameter Status(int status)
        {
            return new SqlParameter("@Status", SqlDbType.Int) { Value = status };
        }

        protected static SqlParameter Date(DateTime date)
        {
            return new SqlParameter("@Date", SqlDbType.DateTime) { Value = date };
        }
    }
}

namespace JalreLor.ExpiredContractsDataSetTableAdapters
{
    public class ContractTodoTableAdapter : SqlTableAdapter
    {
        public int Fill(DataTable dataTable, int status, DateTime date)
        {
            // The date test is inclusive, so a deadline equal to the given date is returned.
            return Fill(dataTable, "SELECT Id, ContractId, Status, Deadline FROM ContractTodo WHERE Status = @Status AND Deadline <= @Date",
                Status(status), Date(date));
        }
    }

    public class ContractLicensingTableAdapter : SqlTableAdapter
    {
        public int Fill(DataTable dataTable, int status, DateTime date)
        {
            return Fill(dataTable, "SELECT Id, ContractId, Status, ExpiryDate FROM ContractLicensing WHERE Status = @Status AND ExpiryDate <= @Date",
                Status(status), Date(date));
        }
    }

    public class ContractSettingTableAdapter : SqlTableAdapter
    {
        public int Fill(DataTable dataTable)
        {
            return Fill(dataTable, "SELECT DeadlineDay FROM ContractSetting");
        }
    }

    public class ContractTableAdapter : SqlTableAdapter
    {
        /// <summary>
        /// Takes the date before the status, unlike the other adapters, so callers must pass the
        /// arguments in this order.
        /// </summary>
        public int Fill(DataTable dataTable, DateTime date, int status)
        {
            return Fill(dataTable, "SELECT Id, Status, EndDate FROM Contract WHERE Status = @Status AND EndDate <= @Date",
                Status(status), Date(date));
        }
    }

    public class ContractInvoicingTableAdapter : SqlTableAdapter
    {
        public int Fill(DataTable dataTable, int status, DateTime date)
        {
            return Fill(dataTable, "SELECT Id, ContractId, Status, InvoiceDate FROM ContractInvoicing WHERE Status = @Status AND InvoiceDate <= @Date",
                Status(status), Date(date));
        }
    }

    public class ContoUserTableAdapter
    {
    }
}
