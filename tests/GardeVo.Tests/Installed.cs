using GardeVo.Classes;
using Microsoft.Win32;
using System;
using System.Windows.Forms;
using Xunit;

namespace GardeVo.Tests
{
    /// <summary>
    /// A SQL Server stand-in whose Subiekt GT database has the program installed through the
    /// program's own start-up checks, a courier stand-in, the program's settings pointed at both
    /// with a registry key of its own (deleted at the end), and one DRAVARIO user with the logins
    /// of both services. Shared by the tests of a class (IClassFixture).
    /// </summary>
    public sealed class Installed : IDisposable
    {
        internal readonly StandIn Sql = StandIn.Start("SqlServer");
        internal readonly StandIn Courier = StandIn.Start("Courier");
        private readonly string Key = @"Software\GardeVo\Tests\" + Guid.NewGuid().ToString("N");
        internal readonly DravarioUser User = new DravarioUser() { Name = "Test", DravarioUser24Login = "test24", DravarioUser24Password = "test24pass", DravarioUserPsLogin = "testps", DravarioUserPsPassword = "testpspass" };

        public Installed()
        {
            var Settings = Properties.Settings.Default;
            Settings["RegistryKeyName"] = @"HKEY_CURRENT_USER\" + Key;
            Settings["CheckOnlineLink"] = Courier.Url("notices.xml");
            Settings["GardeVo_Dravario24WebAPI_DRAVARIO24WebapiService"] = Courier.Url("dravario24");
            Settings["GardeVo_DravarioPsWebAPI_DHLPSWebapiService"] = Courier.Url("dravariops");
            Settings["ParcelShopMapLink"] = Courier.Url("parcelshopmap");
            Dravario24Wrapper._Service = null;
            DravarioPsWrapper._Service = null;
            Sql.Connect();

            Assert.True(InstallationManager.RegistryCheckProcedure());
            Assert.True(InstallationManager.CheckCompatibleSubiektDbVersion());
            Ui.Answering(DialogResult.Yes, () => Assert.True(InstallationManager.DbCheckProcedure()));
            User.SaveToDb();
            SettingsManager.FirstInit();
            DravarioUserManager.LoadAll();
        }

        public void Dispose()
        {
            SqlManager.ResetConnections();
            Sql.Dispose();
            Courier.Dispose();
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
        }
    }
}
