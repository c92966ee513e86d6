/*
 * Holds the partner to-do rows (Id, PartnerId, Deadline) and fills them through the shared
 * SqlTableAdapter base, which clears the table before loading.
 */
using System;
using System.Data;

namespace JalreLor
{
    /// <summary>
    /// The partner to-dos that the expiry check reads.
    /// </summary>
    public class ExpiredPartnerDataSet : DataSet
    {
        public readonly DataTable PartnerTodo = new DataTable("PartnerTodo");

        public ExpiredPartnerDataSet()
        {
            this.DataSetName = "ExpiredPartnerDataSet";
            PartnerTodo.Columns.Add("Id", typeof(int));
            PartnerTodo.Columns.Add("PartnerId", typeof(int));
            PartnerTodo.Columns.Add("Deadline", typeof(DateTime));
            this.Tables.Add(PartnerTodo);
        }
    }
}

namespace JalreLor.ExpiredPartnerDataSetTableAdapters
{
    public class PartnerTodoTableAdapter : SqlTableAdapter
    {
        public int Fill(DataTable dataTable, DateTime date)
        {
            // Unlike the contract queries, there is no status filter: every to-do with a deadline
            // at or before the date is returned.
            return Fill(dataTable, "SELECT Id, PartnerId, Deadline FROM PartnerTodo WHERE Deadline <= @Date", Date(date));
        }
    }
}
