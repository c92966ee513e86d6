using System;
using System.Data.SqlClient;

namespace JalreLor
{
    /// <summary>
    /// verlopen contracten
    /// </summary>
    public class ExpiredContracts
    {
        /// <summary>
        /// Holds every table the adapters fill; it lives as long as the instance, so repeated
        /// IsExpired calls reuse the same tables.
        /// </summary>
        ExpiredContractsDataSet expiredContractsDataSet = new ExpiredContractsDataSet();
        ExpiredContractsDataSetTableAdapters.ContractInvoicingTableAdapter contractInvoicingTableAdapter = new ExpiredContractsDataSetTableAdapters.ContractInvoicingTableAdapter();
        ExpiredContractsDataSetTableAdapters.ContractLicensingTableAdapter contractLicensingTableAdapter = new ExpiredContractsDataSetTableAdapters.ContractLicensingTableAdapter();
        ExpiredContractsDataSetTableAdapters.ContractTableAdapter contractTableAdapter = new ExpiredContractsDataSetTableAdapters.ContractTableAdapter();
        ExpiredContractsDataSetTableAdapters.ContractTodoTableAdapter contractTodoTableAdapter = new ExpiredContractsDataSetTableAdapters.ContractTodoTableAdapter();
        ExpiredContractsDataSetTableAdapters.ContractSettingTableAdapter contractSettingTableAdapter = new ExpiredContractsDataSetTableAdapters.ContractSettingTableAdapter();
        ExpiredContractsDataSetTableAdapters.ContoUserTableAdapter contoUserTableAdapter = new ExpiredContractsDataSetTableAdapters.ContoUserTableAdapter();

        /// <summary>
        /// verlopen of niet
        /// </summary>
        /// <returns>verlopen of niet</returns>
        public bool IsExpired()
        {
            // Without a configured connection the check reports not expired rather than failing.
            if (LorlaliaConnection.Connection == null)
                return false;
            SqlConnection sqlConnection = LorlaliaConnection.Connection;
            try
            {
                // The one opened connection is assigned to each adapter below so all queries run
                // over it; the finally block closes it on every exit, including the early returns.
                sqlConnection.Open();
                this.contractInvoicingTableAdapter.Connection = sqlConnection;
                this.contractLicensingTableAdapter.Connection = sqlConnection;
                this.contractTableAdapter.Connection = sqlConnection;
                this.contractTodoTableAdapter.Connection = sqlConnection;
                this.contractSettingTableAdapter.Connection = sqlConnection;

                // Each query runs only if the ones before it found no rows, so the order here
                // decides which tables are actually read.
                contractTodoTableAdapter.Fill(expiredContractsDataSet.ContractTodo, 0, DateTime.Today);

                if (expiredContractsDataSet.ContractTodo.Rows.Count > 0)
                    return true;

                contractLicensingTableAdapter.Fill(expiredContractsDataSet.ContractLicensing, 0, DateTime.Today);

                if (expiredContractsDataSet.ContractLicensing.Rows.Count > 0)
                    return true;

                contractSettingTableAdapter.Fill(this.expiredContractsDataSet.ContractSetting);
                // Ten days is the fallback when the settings table is empty; otherwise the first
                // settings row supplies the value, and a null there makes the cast throw, which
                // ends in false.
                int deadlineday = 10;
                if (expiredContractsDataSet.ContractSetting.Rows.Count > 0)
                {
                    deadlineday = (int)expiredContractsDataSet.ContractSetting.Rows[0][expiredContractsDataSet.ContractSetting.DeadlineDayColumn];
                }
                // With deadlineday 10 and today 1 March, deadline is 11 March; an open contract
                // ending by then counts.
                DateTime deadline = DateTime.Today.AddDays(deadlineday);
                // Unlike the other queries, this one takes the date first and looks ahead to the
                // deadline rather than using today.
                this.contractTableAdapter.Fill(expiredContractsDataSet.Contract, deadline, 0);
                if (expiredContractsDataSet.Contract.Rows.Count > 0)
                    return true;
                contractInvoicingTableAdapter.Fill(expiredContractsDataSet.ContractInvoicing, 0, DateTime.Today);
                if (expiredContractsDataSet.ContractInvoicing.Rows.Count > 0)
                    return true;
            }
            catch (Exception)
            {

            }
            finally
            {
                sqlConnection.Close();
            }
            // Reached when every query returns no rows, or when any step throws and the empty
            // catch swallows it.
            return false;
        }
    }
}
