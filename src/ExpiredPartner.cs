using System;
using System.Data.SqlClient;

namespace JalreLor
{
    /// <summary>
    /// verlopen partners
    /// </summary>
    public class ExpiredPartner
    {
        ExpiredPartnerDataSet expiredPartnerDataSet = new ExpiredPartnerDataSet();
        ExpiredPartnerDataSetTableAdapters.PartnerTodoTableAdapter partnerTodoTableAdapter = new ExpiredPartnerDataSetTableAdapters.PartnerTodoTableAdapter();

        /// <summary>
        /// verlopen of niet
        /// </summary>
        /// <returns>verlopen of niet</returns>
        public bool IsExpired()
        {
            if (LorlaliaConnection.Connection == null)
                return false;
            // Every call opens and closes the shared LorlaliaConnection.Connection object itself.
            SqlConnection sqlConnection = LorlaliaConnection.Connection;
            try
            {
                sqlConnection.Open();
                this.partnerTodoTableAdapter.Connection = sqlConnection;
                // Only the row count matters; no column of the filled rows is read.
                partnerTodoTableAdapter.Fill(expiredPartnerDataSet.PartnerTodo, DateTime.Today);
                if (expiredPartnerDataSet.PartnerTodo.Rows.Count > 0)
                    return true;
            }
            catch(Exception)
            {
                
            }
            finally
            {
                // Runs on every path, including the early return, so the next call's Open finds
                // the connection closed.
                sqlConnection.Close();
            }
            return false;
        }
    }
}
