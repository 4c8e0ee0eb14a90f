/*
 * Runs SqlManager, SubiektWrapper and InstallationManager against a live SQL Server process. xUnit
 * makes a new instance for every test, so each test gets its own StandIn and data folder and
 * connects in the constructor. Dispose resets SqlManager's connections before killing the process.
 */
using GardeVo.Classes;
using System;
using System.Collections.Generic;
using Xunit;

namespace GardeVo.Tests
{
    /// <summary>
    /// The program's own SQL paths against the SQL Server stand-in and its Subiekt GT database.
    /// </summary>
    public class SqlServerTests : IDisposable
    {
        /// <summary>
        /// Started in the field initializer, so the server is already listening when the
        /// constructor points SqlManager at its port.
        /// </summary>
        private readonly StandIn Sql = StandIn.Start("SqlServer");

        public SqlServerTests()
        {
            Sql.Connect();
        }

        public void Dispose()
        {
            SqlManager.ResetConnections();
            Sql.Dispose();
        }

        [Fact]
        public void ConnectionTestTellsGoodAndBadPasswords()
        {
            Assert.True(SqlManager.ConnectionData.Test());
            var Wrong = new SqlConnectionData() { Server = SqlManager.ConnectionData.Server, Login = "sa", Password = "zle" };
            Assert.False(Wrong.Test());
            // Test(true) reports the same failure by throwing instead of returning false.
            Assert.Equal("Błąd połączenia z bazą danych!", Assert.Throws<Exception>(() => Wrong.Test(true)).Message);
        }

        [Fact]
        public void ServerListsSubiektDatabasesWithTheirVersion()
        {
            Assert.Equal(new List<string> { "SubiektDemo" }, SubiektWrapper.GetSubiektDbList());
            Assert.Contains(SubiektWrapper.GetSubiektDbVersion(), AppVersionHistory.Current.CompatibleSubiektDbVersion);
            Assert.True(InstallationManager.CheckCompatibleSubiektDbVersion());
            Assert.InRange(SqlManager.GetSqlServerDate(), DateTime.Now.AddMinutes(-1), DateTime.Now.AddMinutes(1));
        }

        [Fact]
        public void TableModificationTimeFollowsWrites()
        {
            DateTime? Before = SqlManager.CheckTableLastModificationTime("dok__Dokument");
            // Sleeps 1.1 seconds before writing so After can be strictly later than Before.
            System.Threading.Thread.Sleep(1100);
            Assert.True(SqlManager.RunQueriesInTransaction(new[] { "UPDATE dok__Dokument SET dok_Uwagi = N'zmiana' WHERE dok_Id = 1" }));
            DateTime? After = SqlManager.CheckTableLastModificationTime("dok__Dokument");
            // Before may be null when no write has been recorded yet, and then any value of After
            // passes.
            Assert.True(After.HasValue && (!Before.HasValue || After > Before));
        }

        [Fact]
        public void TransactionRollsBackWhenAQueryFails()
        {
            bool Result = true;
            // Ui.Answering answers the error dialog with OK and collects the shown texts, so the
            // failing query's message can be checked.
            var Shown = Ui.Answering(System.Windows.Forms.DialogResult.OK, () => Result = SqlManager.RunQueriesInTransaction(new[] {
                "UPDATE dok__Dokument SET dok_Uwagi = N'wycofane' WHERE dok_Id = 2",
                "UPDATE brak_tabeli SET x = 1" }));
            Assert.False(Result);
            Assert.Contains(Shown, Text => Text.Contains("brak_tabeli"));
            // A second batch through the same SqlManager must still commit, showing the failed
            // transaction left it usable.
            Assert.True(SqlManager.RunQueriesInTransaction(new[] { "CREATE TABLE [dbo].[t1]([Id] INT NOT NULL)", "INSERT INTO [dbo].[t1] VALUES (1)" }));
            var Check = new System.Data.SqlClient.SqlCommand("SELECT COUNT(*) FROM dok__Dokument WHERE dok_Uwagi = N'wycofane'", SqlManager.GetConnection());
            // The first UPDATE succeeded on its own, so a count of zero shows the whole batch was
            // rolled back.
            Assert.Equal(0, (int)Check.ExecuteScalar());
            Check.CommandText = "SELECT COUNT(*) FROM t1";
            Assert.Equal(1, (int)Check.ExecuteScalar());
        }
    }
}
