/*
 * Checks how SqlConnectionData builds its connection string: catalog, password and Persist
 * Security Info appear only when set, and Windows authentication swaps the login pair for
 * Integrated Security.
 */
using GardeVo.Classes;
using Xunit;

namespace GardeVo.Tests
{
    public class RulesTests
    {
        [Fact]
        public void ConnectionStringFollowsTheLoginKind()
        {
            var Data = new SqlConnectionData() { Server = "srv", Catalog = "db", Login = "sa", Password = "pw" };
            Assert.Equal("Data Source=srv;Initial Catalog=db;Persist Security Info=True;User ID=sa;Password=pw", Data.GetAsString());
            Data.Catalog = ""; Data.Password = ""; Data.UsePSI = false;
            Assert.Equal("Data Source=srv;User ID=sa", Data.GetAsString());
            // User ID disappears once Windows authentication is on, even though Login is still
            // set.
            Data.UseWindowsAuthentication = true;
            Assert.Equal("Data Source=srv;Integrated Security=True", Data.GetAsString());
        }
    }
}
