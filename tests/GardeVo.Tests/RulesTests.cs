using GardeVo.Classes;
using GardeVo.Classes.Extensions;
using GardeVo.Enums;
using Xunit;

namespace GardeVo.Tests
{
    public class RulesTests
    {
        [Fact]
        public void EveryServiceBelongsToOneWebApi()
        {
            Assert.Equal(DRAVARIO_Enums.DravarioWebApi.DRAVARIO24, DRAVARIO_Enums.GetWebApiForServiceType(DRAVARIO_Enums.ServiceType.AH));
            Assert.Equal(DRAVARIO_Enums.DravarioWebApi.DRAVARIO24, DRAVARIO_Enums.GetWebApiForServiceType(DRAVARIO_Enums.ServiceType.EK));
            Assert.Equal(DRAVARIO_Enums.DravarioWebApi.DHLPS, DRAVARIO_Enums.GetWebApiForServiceType(DRAVARIO_Enums.ServiceType.LM));
            Assert.Equal(1, DRAVARIO_Enums.GetDropOffTypeForServiceType(DRAVARIO_Enums.ServiceType.LM).Count);
        }

        [Fact]
        public void ConnectionStringFollowsTheLoginKind()
        {
            var Data = new SqlConnectionData() { Server = "srv", Catalog = "db", Login = "sa", Password = "pw" };
            Assert.Equal("Data Source=srv;Initial Catalog=db;Persist Security Info=True;User ID=sa;Password=pw", Data.GetAsString());
            Data.Catalog = ""; Data.Password = ""; Data.UsePSI = false;
            Assert.Equal("Data Source=srv;User ID=sa", Data.GetAsString());
            Data.UseWindowsAuthentication = true;
            Assert.Equal("Data Source=srv;Integrated Security=SSPI", Data.GetAsString());
        }
    }
}
