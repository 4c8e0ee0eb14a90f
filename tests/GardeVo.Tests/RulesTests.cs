using GardeVo.Classes;
using GardeVo.Classes.Extensions;
using GardeVo.Enums;
using Xunit;

namespace GardeVo.Tests
{
    public class RulesTests
    {
        [Fact]
        public void WireValuesAndDescriptionsRoundTrip()
        {
            Assert.Equal("09", DRAVARIO_Enums.ServiceType.D09.GetValue<DRAVARIO_Enums.ServiceType>());
            Assert.Equal("AH", ((DRAVARIO_Enums.ServiceType?)DRAVARIO_Enums.ServiceType.AH).GetValue<DRAVARIO_Enums.ServiceType?>());
            Assert.Equal(DRAVARIO_Enums.ServiceType.D09, "09".GetByValue<DRAVARIO_Enums.ServiceType>());
            Assert.Equal(DRAVARIO_Enums.Country.DE, "DE".GetByValue<DRAVARIO_Enums.Country>());
            Assert.Equal("Niemcy", DRAVARIO_Enums.Country.DE.GetDescription<DRAVARIO_Enums.Country>());
            // A member without a description shows its name.
            Assert.Equal("UNDEFINED", DRAVARIO_Enums.Country.UNDEFINED.GetDescription<DRAVARIO_Enums.Country>());
            Assert.Throws<System.Exception>(() => "XX".GetByValue<DRAVARIO_Enums.Country>());
        }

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
