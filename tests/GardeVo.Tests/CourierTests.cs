/*
 * Sends, deletes, reports and checks logins through Dravario24Wrapper, DravarioPsWrapper and
 * Shipment, against the courier service set up by the Installed fixture. Each test builds its
 * shipment with Imported, which reads a sample document, fills in the shipper and date, optionally
 * forces a service, and saves the result so it has an IdSql. After every action the shipment is
 * read back through ShipmentManager, so the checks see the stored flags and not the object in
 * memory. Labels and reports arrive as bytes, and Text turns them into searchable strings.
 */
using GardeVo.Classes;
using GardeVo.Enums;
using System;
using System.Linq;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using Xunit;

namespace GardeVo.Tests
{
    /// <summary>
    /// The courier services (Dravario24 WebAPI and DravarioPs WebAPI) through the program's wrappers and
    /// Shipment, against the courier stand-in; shipments come from the sample Subiekt GT documents.
    /// </summary>
    public class CourierTests : IClassFixture<Installed>
    {
        private readonly Installed Env;

        public CourierTests(Installed Env)
        {
            this.Env = Env;
            Env.Sql.Connect();
        }

        /// <summary>
        /// A shipment imported from a document as the program does it, with a shipper and today's date, saved.
        /// </summary>
        private Shipment Imported(int DocumentId, DRAVARIO_Enums.ServiceType? Service = null)
        {
            // The second argument is markAsNotNew, the same flag other tests pass by name.
            Shipment Shipment = SubiektWrapper.GetShipmentForDocumentId(DocumentId, true);
            Shipment.Shipper.Address = new Address() { Name = "Sklep Testowy", PostalCode = "02495", City = "Warszawa", Street = "Ogrodowa", HouseNumber = "3", Country = DRAVARIO_Enums.Country.PL };
            Shipment.ShipmentDate = DateTime.Today;
            // With no service given, the shipment keeps the service chosen at import; document 1
            // gives AH. A forced service also gets the BLP label type.
            if (Service != null)
            {
                Shipment.ServiceType = Service;
                Shipment.LabelType = DRAVARIO_Enums.LabelType.BLP;
            }
            // The save gives the shipment its IdSql, which every later read-back uses.
            Shipment.SaveToDb();
            return Shipment;
        }

        private Shipment SentAh()
        {
            Shipment Shipment = Imported(1);
            Shipment.SendToDravario();
            // Reads the row back so the caller sees the stored shipment id and flags written by
            // the send.
            return ShipmentManager.GetById(Shipment.IdSql.Value);
        }

        private static string Text(byte[] Bytes)
        {
            // ISO-8859-1 maps each byte to exactly one character, so any PDF decodes without loss
            // and ASCII markers such as "%PDF-" or a shipment number can be found in it.
            return Encoding.GetEncoding("ISO-8859-1").GetString(Bytes);
        }

        [Fact]
        public void SendsAhShipmentAndStoresItsNumber()
        {
            Shipment Shipment = Imported(1);
            Assert.Equal(DRAVARIO_Enums.ServiceType.AH, Shipment.ServiceType);

            byte[] Label = Shipment.SendToDravario();

            Shipment Stored = ShipmentManager.GetById(Shipment.IdSql.Value);
            Assert.StartsWith("%PDF-", Text(Label));
            Assert.Contains(Stored.DravarioShipmentId, Text(Label));
            Assert.True(Stored.IsSendedToDravario);
            Assert.False(Stored.IsInShipmentCenter);
            // With no courier request, no courier order id is stored.
            Assert.Null(Stored.DravarioOrderId);

            // Sent with a courier request: the service's courier order is kept too.
            Shipment WithCourier = Imported(9);
            WithCourier.DropOffType = DRAVARIO_Enums.DropOffType.REQUEST_COURIER;
            WithCourier.ShipmentStartHour = "10:00";
            WithCourier.ShipmentEndHour = "14:00";
            WithCourier.SendToDravario();
            Assert.True(ShipmentManager.GetById(WithCourier.IdSql.Value).HasBookedCourier);
        }

        [Fact]
        public void DeletesDravario24ShipmentAndRefusesItTwice()
        {
            Shipment Shipment = SentAh();
            // The copy is read before deleting, so it still holds the shipment id that the service
            // cancels next.
            Shipment Copy = ShipmentManager.GetById(Shipment.IdSql.Value);

            Shipment.DeleteFromDravario();

            Shipment Stored = ShipmentManager.GetById(Shipment.IdSql.Value);
            // After deletion the shipment is no longer marked as sent and returns to the shipment
            // centre.
            Assert.False(Stored.IsSendedToDravario);
            Assert.True(Stored.IsInShipmentCenter);
            // The service answers result=false with its reason, which the wrapper raises.
            Exception Error = Assert.Throws<Exception>(() => Dravario24Wrapper.DeleteShipment(Copy));
            Assert.Equal($"Przesyłka {Copy.DravarioShipmentId} została już anulowana.", Error.Message);
        }

        [Fact]
        public void Dravario24PnpReportListsTheDaysShipments()
        {
            Shipment Shipment = SentAh();
            // The report arrives as Base64 in fileData and is decoded before searching. It covers
            // the user's shipments for today.
            string Report = Text(Convert.FromBase64String(Dravario24Wrapper.GetPnpReport(Env.User, DateTime.Today, DRAVARIO_Enums.PnpReportPackageType.ALL).fileData));
            Assert.StartsWith("%PDF-", Report);
            Assert.Contains(Shipment.DravarioShipmentId, Report);
            // Export shipments only: none of today's domestic ones.
            Assert.DoesNotContain(Shipment.DravarioShipmentId, Text(Convert.FromBase64String(Dravario24Wrapper.GetPnpReport(Env.User, DateTime.Today, DRAVARIO_Enums.PnpReportPackageType.EUROPE).fileData)));
        }

        [Fact]
        public void ChecksLoginDataOfBothServices()
        {
            Assert.True(Dravario24Wrapper.CheckLoginData("test24", "test24pass"));
            Assert.False(Dravario24Wrapper.CheckLoginData("test24", "wrong"));
            Assert.True(DravarioPsWrapper.CheckLoginData("testps", "testpspass"));
            Assert.False(DravarioPsWrapper.CheckLoginData("testps", "wrong"));
            // A fault other than the login codes is a connection error.
            var Settings = Properties.Settings.Default;
            // The endpoint setting is saved first, so the finally block can put it back even when
            // the assertion fails.
            object Url = Settings["GardeVo_DravarioPsWebAPI_DHLPSWebapiService"];
            // Clearing _Service before and after the swap ensures each call uses a client built
            // from the URL currently set.
            DravarioPsWrapper._Service = null;
            // Pointing the DravarioPs client at the Dravario24 endpoint produces a fault that is
            // not a login code, which the wrapper reports as a connection error.
            Settings["GardeVo_DravarioPsWebAPI_DHLPSWebapiService"] = Env.Courier.Url("dravario24");
            try
            {
                Assert.StartsWith("Błąd połączenia z API: [", Assert.Throws<Exception>(() => DravarioPsWrapper.CheckLoginData("testps", "testpspass")).Message);
            }
            finally
            {
                Settings["GardeVo_DravarioPsWebAPI_DHLPSWebapiService"] = Url;
                DravarioPsWrapper._Service = null;
            }
        }

        [Fact]
        public void SendsLmShipmentToAParcelShop()
        {
            Shipment Shipment = Imported(1, DRAVARIO_Enums.ServiceType.LM);
            // The query is for Warszawa, postal code 00950, within a 5 km radius.
            var Points = DravarioPsWrapper.GetNearestServicepoints(Env.User, "Warszawa", "00950", 5);
            // Within 5 km of Warszawa's centre, nearest first.
            Assert.Equal(new[] { "PL00102", "PL00101", "PL00103" }, Points.Select(p => p.sap));
            // The nearest point, PL00102, becomes the parcel shop, and the checks below expect to
            // find it on the label.
            Shipment.ParcelShopSap = Points[0].sap;

            byte[] Label = Shipment.SendToDravario();

            Shipment Stored = ShipmentManager.GetById(Shipment.IdSql.Value);
            Assert.StartsWith("%PDF-", Text(Label));
            Assert.Contains("PL00102", Text(Label));
            Assert.True(Stored.IsSendedToDravario);
            // The label is fetched again in ZBLP, and today's report comes from labelContent, so
            // both paths must know the new shipment id.
            Assert.Contains(Stored.DravarioShipmentId, Text(DravarioPsWrapper.GetLabel(Stored, DRAVARIO_Enums.LabelType.ZBLP)));
            Assert.Contains(Stored.DravarioShipmentId, Text(Convert.FromBase64String(DravarioPsWrapper.GetPnpReport(Env.User, DateTime.Today).labelContent)));
        }

        [Fact]
        public void DeletesDravarioPsShipment()
        {
            Shipment Shipment = Imported(1, DRAVARIO_Enums.ServiceType.LM);
            Shipment.ParcelShopSap = "PL00101";
            Shipment.SendToDravario();
            // The copy keeps the shipment id after the delete, for the calls below that the
            // service must refuse.
            Shipment Copy = ShipmentManager.GetById(Shipment.IdSql.Value);

            Shipment.DeleteFromDravario();

            Assert.True(ShipmentManager.GetById(Shipment.IdSql.Value).IsInShipmentCenter);
            // The service faults on a shipment it no longer has.
            Assert.ThrowsAny<SoapException>(() => DravarioPsWrapper.GetLabel(Copy, DRAVARIO_Enums.LabelType.BLP));
            Assert.ThrowsAny<SoapException>(() => DravarioPsWrapper.DeleteShipment(Copy));
        }

        [Fact]
        public void OnlineNoticesShowTheUpdate()
        {
            // Ui.Answering closes every message with OK and returns the texts shown; exactly one
            // notice is expected.
            var Texts = Ui.Answering(DialogResult.OK, () => InstallationManager.CheckOnlineNotices());
            Assert.Equal(new[] { "Dostępna aktualizacja\nNajnowsza wersja: 1.0.22.0-seldavex\nTwoja wersja: 1.0.21.0-seldavex\nPobierz aktualną wersję ze strony DRAVARIO." }, Texts);
        }
    }
}
