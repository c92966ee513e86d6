/*
 * Checks, against the shared test server, when ExpiredContracts and ExpiredPartner report
 * something overdue. xUnit builds a new instance for each test, so the constructor empties every
 * table the checks read and points the static LorlaliaConnection at the server before each test.
 * Dispose sets that connection back to null, so no later test inherits it. Each test inserts rows
 * dated relative to today and then asks a freshly built checker.
 */
using System;
using System.Data;
using System.Data.SqlClient;

using Xunit;

namespace JalreLor.Tests
{
    public class ExpiredTests : IClassFixture<SqlServer>, IDisposable
    {
        private readonly SqlServer server;

        public ExpiredTests(SqlServer server)
        {
            this.server = server;
            // ContractSetting is emptied too, so every test except the one that inserts a setting
            // runs on the default look-ahead. The Contract cases in the theory show that default
            // is ten days.
            server.Execute("DELETE FROM ContractTodo; DELETE FROM ContractLicensing; DELETE FROM ContractSetting; DELETE FROM Contract; DELETE FROM ContractInvoicing; DELETE FROM PartnerTodo");
            LorlaliaConnection.Connection = server.Connect();
        }

        public void Dispose()
        {
            LorlaliaConnection.Connection = null;
        }

        /// <summary>
        /// Adds one row dated days from today. Contract rows are (1, status, date), and the other
        /// contract tables carry an extra 7 as their second column. For example, ContractTodo with
        /// status 0 and days -3 becomes (1, 7, 0, three days ago). The table name is pasted into
        /// the SQL, so it must be one of the fixed names used here.
        /// </summary>
        private void Insert(string table, int status, int days)
        {
            server.Execute("INSERT INTO " + table + " VALUES (1, " + (table == "Contract" ? "" : "7, ") + "@Status, @Date)",
                new SqlParameter("@Status", SqlDbType.Int) { Value = status },
                new SqlParameter("@Date", SqlDbType.DateTime) { Value = DateTime.Today.AddDays(days) });
        }

        [Fact]
        public void AnOpenContractTodoDueToday_IsExpired()
        {
            Insert("ContractTodo", 0, 0);

            Assert.True(new ExpiredContracts().IsExpired());
        }

        [Theory]
        [InlineData("ContractTodo", 0, -3, true)]
        [InlineData("ContractTodo", 1, -3, false)]
        [InlineData("ContractTodo", 0, 1, false)]
        [InlineData("ContractLicensing", 0, 0, true)]
        [InlineData("ContractLicensing", 0, 1, false)]
        [InlineData("ContractInvoicing", 0, 0, true)]
        [InlineData("ContractInvoicing", 2, 0, false)]
        [InlineData("Contract", 0, 10, true)]
        [InlineData("Contract", 0, 11, false)]
        [InlineData("Contract", 1, 5, false)]
        public void EachContractCheck_CountsOpenRowsDueByItsDate(string table, int status, int days, bool expired)
        {
            Insert(table, status, days);

            Assert.Equal(expired, new ExpiredContracts().IsExpired());
        }

        [Fact]
        public void ContractSetting_SetsHowManyDaysAheadAContractCounts()
        {
            // A setting of 20 widens the Contract window, so a row 15 days ahead, past the default
            // ten, now counts.
            server.Execute("INSERT INTO ContractSetting VALUES (20)");
            Insert("Contract", 0, 15);

            Assert.True(new ExpiredContracts().IsExpired());
        }

        [Fact]
        public void NothingIsExpired_InAnEmptyDatabaseOrWithoutAConnection()
        {
            Assert.False(new ExpiredContracts().IsExpired());
            Assert.False(new ExpiredPartner().IsExpired());

            // Rows that would count are added and then the connection is dropped. The false
            // results below therefore come from the missing connection alone, not from empty
            // tables.
            Insert("ContractTodo", 0, 0);
            server.Execute("INSERT INTO PartnerTodo VALUES (1, 7, @Date)", new SqlParameter("@Date", SqlDbType.DateTime) { Value = DateTime.Today });
            LorlaliaConnection.Connection = null;

            Assert.False(new ExpiredContracts().IsExpired());
            Assert.False(new ExpiredPartner().IsExpired());
        }

        [Fact]
        public void APartnerTodoDueToday_IsExpired_OneDueTomorrowIsNot()
        {
            // PartnerTodo rows have no status column and are (id, 7, date). The second insert uses
            // id 2, so both rows exist when the check runs again.
            server.Execute("INSERT INTO PartnerTodo VALUES (1, 7, @Date)", new SqlParameter("@Date", SqlDbType.DateTime) { Value = DateTime.Today.AddDays(1) });
            Assert.False(new ExpiredPartner().IsExpired());

            server.Execute("INSERT INTO PartnerTodo VALUES (2, 7, @Date)", new SqlParameter("@Date", SqlDbType.DateTime) { Value = DateTime.Today });
            Assert.True(new ExpiredPartner().IsExpired());
        }
    }
}
