using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Xunit;

namespace JalreLor.Tests
{
    public class JalreLorFormTests : Ui, IClassFixture<SqlServer>
    {
        private readonly SqlServer server;

        public JalreLorFormTests(SqlServer server)
        {
            this.server = server;
        }

        [Fact]
        public void TheMainWindow_StartsTheModulesWithAPath_AndMarksExpiredContractsAndPartners()
        {
            string program = NewProgram();
            // Only the contract registry gets a path, which is why the partner button is expected
            // to be disabled while still turning red.
            WritePathXml(row => row.ContractRegistry = program);
            LorlaliaConnection.Connection = server.Connect();
            var today = new SqlParameter("@Date", SqlDbType.DateTime) { Value = DateTime.Today };
            // The ContractTodo row is (id, 7, status 0, today), which ExpiredContracts counts as
            // overdue; the PartnerTodo row is also due today.
            server.Execute("INSERT INTO ContractTodo VALUES (1, 7, 0, @Date); INSERT INTO PartnerTodo VALUES (1, 7, @Date)", today);

            var window = new JalreLorForm();
            window.Show();
            Button contract = Get<Button>(window, "contractButton"), partner = Get<Button>(window, "partnerButton");

            Assert.True(contract.Enabled);
            Assert.False(partner.Enabled);
            Assert.Equal(Color.Red, contract.BackColor);
            Assert.Equal(Color.Red, partner.BackColor);
            contract.PerformClick();
            Assert.True(Started(program));

            server.Execute("DELETE FROM ContractTodo; DELETE FROM PartnerTodo");
            // The check is repeated on a newly built window, so the colours come from reading the
            // emptied tables.
            window = new JalreLorForm();
            window.Show();

            Assert.NotEqual(Color.Red, Get<Button>(window, "contractButton").BackColor);
            Assert.NotEqual(Color.Red, Get<Button>(window, "partnerButton").BackColor);
        }
    }
}
