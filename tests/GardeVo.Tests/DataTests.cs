/*
 * Tests the program's own tables in the database the Installed fixture prepares: settings keys and
 * the change stamp, courier accounts, presets, the address book, shipments and their list filters,
 * plus the SubiektWrapper rules that turn sample documents into shipments and write the shipment
 * number back. The constructor loads ActualSettings, so each test starts from the stored settings.
 * OtherConnection plays the part of a second workstation writing behind the program's managers,
 * and NewShipment builds a minimal AH shipment with COD. Tests that create rows mostly delete them
 * again, so the fixture's single user and the sample documents stay as later tests expect.
 */
using GardeVo.Classes;
using GardeVo.Enums;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GardeVo.Tests
{
    /// <summary>
    /// The program's own tables in the Subiekt GT stand-in database, installed by the program.
    /// </summary>
    public class DataTests : IClassFixture<Installed>
    {
        /// <summary>
        /// Gives access to the fixture's installed courier account, used as the owner of test
        /// shipments.
        /// </summary>
        private readonly Installed Env;

        public DataTests(Installed Env)
        {
            this.Env = Env;
            Env.Sql.Connect();
            SettingsManager.ActualSettings.Load();
        }

        /// <summary>
        /// A write made by another workstation: a connection of its own, outside the program's managers.
        /// </summary>
        private static void OtherConnection(string Sql, object Value)
        {
            // The connection lives only for this one command, and its single parameter is always
            // named @v.
            using (var Conn = SqlManager.GetConnection(true))
                { var Command = new SqlCommand(Sql, Conn); Command.Parameters.AddWithValue("@v", Value); Command.ExecuteNonQuery(); }
        }

        private static Shipment NewShipment(string Reference, int? UserId)
        {
            // UserId may be null, which gives a shipment with no courier account, as the filter
            // test uses.
            var S = new Shipment() { IdDravarioUser = UserId, ServiceType = DRAVARIO_Enums.ServiceType.AH, Reference = Reference, Content = "Kubki" };
            S.Receiver.Address = new Address() { Name = "Jan Nowak", Street = "Polna", HouseNumber = "1", PostalCode = "00950", City = "Warszawa" };
            S.PackageInfo.Weight = 2;
            // COD set to 12.5 lets the read-back test check that a float value survives the round
            // trip.
            S.SpecialServices.S_COD = true;
            S.SpecialServices.COD_Value = 12.5f;
            return S;
        }

        [Fact]
        public void ProgramInstallsIntoSubiektDatabase()
        {
            Assert.True(InstallationManager.IsAssistantDb());
            Assert.True(InstallationManager.IsCurrentAssistantDbVersion());
            Assert.True(InstallationManager.IsCurrentAssistantRegistryVersion());
            // The fixture's own courier account is the only one present before any test adds more.
            Assert.Equal(1, DravarioUserManager.CountDravarioUsers());
        }

        [Fact]
        public void SettingsKeysAndChangeStampSeenFromAnotherConnection()
        {
            SettingsManager.SetDbKey("test_key", "a");
            // A second write to the same key overwrites the first rather than adding a row.
            SettingsManager.SetDbKey("test_key", "b");
            Assert.Equal("b", SettingsManager.GetDbKey("test_key"));
            // A key that is missing throws rather than returning null or an empty value.
            Assert.Equal("Baza nie zawiera klucza ustawień o nazwie \"brak\"", Assert.Throws<Exception>(() => SettingsManager.GetDbKey("brak")).Message);

            SettingsManager.NotifyDbContentChange();
            // Notifying writes the stamp to the last_db_change key and keeps the same time in
            // LastDbContentChanged.
            Assert.Equal(SettingsManager.LastDbContentChanged, DateTime.Parse(SettingsManager.GetDbKey("last_db_change")));
            // The program's own change is not seen as another's.
            Assert.False(SettingsManager.CheckDbContentChanged());
            // The other connection pushes the stamp an hour ahead, so it is clearly newer than the
            // one this process wrote.
            OtherConnection("UPDATE dhla_Setting SET Value = @v WHERE [Key] = 'last_db_change'", DateTime.Now.AddHours(1).ToString());
            Assert.True(SettingsManager.CheckDbContentChanged());
            // The first check sees the newer stamp and reports true; the second reports false,
            // because the first check recorded that stamp as seen.
            Assert.False(SettingsManager.CheckDbContentChanged());
        }

        [Fact]
        public void DravarioUsersSavedChangedAndDeleted()
        {
            var User = new DravarioUser() { Name = "Sklep", DravarioUser24Login = "", DravarioUser24Password = "", DravarioUserPsLogin = "testps", DravarioUserPsPassword = "testpspass" };
            User.SaveToDb();
            User.Name = "Sklep PS";
            // The second save updates the same row, so the count is the fixture user plus this
            // one: 2.
            User.SaveToDb();
            Assert.Equal(2, DravarioUserManager.CountDravarioUsers());
            var Read = DravarioUserManager.GetById(User.Id.Value);
            Assert.Equal(new[] { "Sklep PS", "", "testps" }, new[] { Read.Name, Read.DravarioUser24Login, Read.DravarioUserPsLogin });
            var List = DravarioUserManager.GetList(FirstEmpty: true).Cast<KeyValuePair<DravarioUser, string>>().ToList();
            // FirstEmpty puts an empty entry with a null key first. The fixture account "Test"
            // follows, then the new one.
            Assert.Equal(new[] { "", "Test", "Sklep PS" }, List.Select(u => u.Value));
            Assert.Null(List[0].Key);

            var Twin = new DravarioUser() { Name = "Test", DravarioUser24Login = "x", DravarioUser24Password = "x", DravarioUserPsLogin = "", DravarioUserPsPassword = "" };
            // Names must be unique across accounts, even when the login data differs.
            Assert.Equal("W bazie danych istnieje już użytkownik o nazwie \"Test\"", Assert.Throws<Exception>(() => Twin.SaveToDb()).Message);

            // Deleting an account deletes its shipments (ON DELETE CASCADE).
            var S = NewShipment("USUN", User.Id);
            S.SaveToDb();
            DravarioUserManager.DeleteById(User.Id.Value);
            Assert.Equal(1, DravarioUserManager.CountDravarioUsers());
            Assert.Throws<Exception>(() => ShipmentManager.GetById(S.IdSql.Value));
            // Deleting an id that is already gone throws the expected message.
            Assert.Equal("Tego użytkownika nie ma w bazie danych!", Assert.Throws<Exception>(() => DravarioUserManager.DeleteById(User.Id.Value)).Message);
        }

        [Fact]
        public void ShipmentsFollowTheirPresets()
        {
            var Sender = new ShipperPreset() { Name = "Nadawca", CostsCenter = "A" };
            Sender.SaveToDb();
            var Parcel = new ShipmentPreset() { Name = "Koperta", ServiceType = DRAVARIO_Enums.ServiceType.AH, LabelType = DRAVARIO_Enums.LabelType.LP, DropOffType = DRAVARIO_Enums.DropOffType.REQUEST_COURIER };
            Parcel.SaveToDb();
            var S = NewShipment("PRESET", Env.User.Id);
            S.IdShipperPreset = Sender.Id;
            S.IdShipmentPreset = Parcel.Id;
            S.SaveToDb();

            // A changed preset marks the shipments made with it and warns.
            Sender.CostsCenter = "B";
            // Saving a preset that shipments use shows a message; Answering closes it with OK and
            // returns the texts shown.
            var Shown = Ui.Answering(DialogResult.OK, () => Sender.SaveToDb());
            Assert.Contains(Shown, Text => Text.StartsWith("Zmiana parametrów predefinicji"));
            Assert.True(ShipmentManager.GetById(S.IdSql.Value).ManuallyModified);

            // Deleted presets leave the shipment without them (ON DELETE SET NULL).
            ShipperPresetManager.DeleteById(Sender.Id.Value);
            ShipmentPresetManager.DeleteById(Parcel.Id.Value);
            var Read = ShipmentManager.GetById(S.IdSql.Value);
            Assert.Null(Read.IdShipperPreset);
            Assert.Null(Read.IdShipmentPreset);
            // The shipment is deleted last, as it only lost its preset links and was not removed
            // by the preset deletions.
            ShipmentManager.DeleteById(S.IdSql.Value);
        }

        [Fact]
        public void AddressBookKeepsNamesUniquePerContractor()
        {
            // The constructor argument is the contractor id, and name uniqueness is checked within
            // that contractor.
            var Entry = new AddressBook(1) { Name = "Warsztat" };
            Entry.Receiver.Address = new Address() { Name = "Jan Kowalski", City = "Pruszków" };
            Entry.Receiver.Contact.Phone = "601234567";
            Entry.SaveToDb();
            Entry.Name = "Warsztat 2";
            // The second save renames the same entry in place; Read below confirms the new name
            // along with the city and phone.
            Entry.SaveToDb();
            var Read = AddressBookManager.GetById(Entry.Id.Value);
            Assert.Equal(new[] { "Warsztat 2", "Pruszków", "601234567" }, new[] { Read.Name, Read.Receiver.Address.City, Read.Receiver.Contact.Phone });

            Assert.Equal("W książce adresowej istnieje już wpis o nazwie \"Warsztat 2\"", Assert.Throws<Exception>(() => new AddressBook(1) { Name = "Warsztat 2" }.SaveToDb()).Message);
            // The same name is allowed for contractor 2, since names are unique per contractor
            // only.
            new AddressBook(2) { Name = "Warsztat 2" }.SaveToDb();

            // The recent receiver is one entry per contractor, overwritten and left out of the info list.
            AddressBookManager.SaveRecentForKontrahent(1, Entry.Receiver);
            // The second save replaces the first, so the contractor keeps a single recent entry.
            AddressBookManager.SaveRecentForKontrahent(1, Read.Receiver);
            var Recent = AddressBookManager.GetKontrahentRecentAdressBook(1);
            // With true, the list has three entries: the named entry sits between two empty
            // values.
            Assert.Equal(new[] { "", "Warsztat 2", "" }, AddressBookManager.GetListForKontrahent(1, true).Cast<KeyValuePair<AddressBook, string>>().Select(e => e.Value));
            // Only the named entry for contractor 1 is in the info list; the recent receiver is
            // left out.
            Assert.Single(AddressBookManager.GetInfoListForKontrahent(1));

            AddressBookManager.DeleteById(Entry.Id.Value);
            AddressBookManager.DeleteById(Recent.Id.Value);
            Assert.False(AddressBookManager.CheckExistById(Entry.Id.Value));
            // Deleting a missing entry names its id in the message, built here with the same
            // format.
            Assert.Equal(string.Format("W książce adresowej nie ma wpisu o id {0}", Entry.Id), Assert.Throws<Exception>(() => AddressBookManager.DeleteById(Entry.Id.Value)).Message);
        }

        [Fact]
        public void ShipmentSavedReadChangedAndDeleted()
        {
            var S = NewShipment("ZAPIS", Env.User.Id);
            S.SaveToDb();
            var Read = ShipmentManager.GetById(S.IdSql.Value);
            Assert.Equal(new object[] { "ZAPIS", "Jan Nowak", 2, true, 12.5f }, new object[] { Read.Reference, Read.Receiver.Address.Name, Read.PackageInfo.Weight, Read.SpecialServices.S_COD, Read.SpecialServices.COD_Value });
            Assert.NotNull(Read.CreationDateTime);

            Read.Comment = "zmiana";
            Read.SaveToDb();
            Assert.Equal("zmiana", ShipmentManager.GetById(S.IdSql.Value).Comment);
            // Read holds the row as just saved, so it counts as unchanged; S was saved before the
            // comment changed, so it is stale and throws.
            Assert.False(ShipmentManager.CheckShipmentChangedInDb(Read));
            Assert.Equal("Ta przesyłka została w międzyczasie zmodyfikowana w bazie danych!", Assert.Throws<Exception>(() => ShipmentManager.CheckShipmentChangedInDb(S)).Message);

            // A row without a service type reads back without one, and its grid cell stays empty.
            OtherConnection("UPDATE dhla_Shipment SET ServiceType = NULL WHERE Id = @v", S.IdSql.Value);
            var Untyped = ShipmentManager.GetById(S.IdSql.Value);
            // Saving the untyped row again shows that a null service type survives a write as well
            // as a read.
            Untyped.SaveToDb();
            Assert.Null(ShipmentManager.GetById(S.IdSql.Value).ServiceType);
            // The grid's ServiceType column shows an empty string for a null service type.
            Assert.Equal("", ShipmentManager.GetInfoList().Cast<ShipmentInfo>().Single(i => i.Id == S.IdSql).ServiceType);

            ShipmentManager.DeleteById(S.IdSql.Value);
            Assert.Equal("Tej przesyłki nie ma w bazie danych!", Assert.Throws<Exception>(() => ShipmentManager.GetById(S.IdSql.Value)).Message);
            // Once the row is deleted, the change check reports the deletion rather than a change.
            Assert.Equal("Ta przesyłka została w międzyczasie usunięta z bazy danych!", Assert.Throws<Exception>(() => ShipmentManager.CheckShipmentChangedInDb(Read)).Message);
            Assert.Throws<Exception>(() => ShipmentManager.DeleteById(S.IdSql.Value));
        }

        [Fact]
        public void ShipmentListFollowsItsFilters()
        {
            var Sent = NewShipment("WYSLANA", Env.User.Id);
            Sent.DravarioShipmentId = "11223344";
            Sent.SaveToDb();
            var Centre = NewShipment("CENTRUM", null);
            Centre.ServiceType = DRAVARIO_Enums.ServiceType.LM;
            Centre.IsInShipmentCenter = true;
            Centre.SaveToDb();
            // Refs keeps only the two shipments made here, so rows from other tests do not affect
            // the expected strings, and it joins their references in list order.
            Func<Dictionary<string, object>, string> Refs = Filters => string.Join(",", ShipmentManager.GetInfoList(Filters).Cast<ShipmentInfo>()
                .Where(i => i.Id == Sent.IdSql || i.Id == Centre.IdSql).Select(i => i.Shipment.Reference));

            // With no filter both are listed, CENTRUM first even though it was saved second.
            Assert.Equal("CENTRUM,WYSLANA", Refs(null));
            Assert.Equal("CENTRUM,WYSLANA", Refs(new Dictionary<string, object> { { "date_from", DateTime.Now.AddMinutes(-5) }, { "date_to", DateTime.Now.AddMinutes(5) } }));
            // date_from five minutes ahead excludes both, so the date filters do compare against
            // the creation time.
            Assert.Equal("", Refs(new Dictionary<string, object> { { "date_from", DateTime.Now.AddMinutes(5) } }));
            Assert.Equal("", Refs(new Dictionary<string, object> { { "date_to", DateTime.Now.AddMinutes(-5) } }));
            // sended matches on the stored DravarioShipmentId, which only WYSLANA has; CENTRUM has
            // none.
            Assert.Equal("WYSLANA", Refs(new Dictionary<string, object> { { "sended", true } }));
            Assert.Equal("CENTRUM", Refs(new Dictionary<string, object> { { "sended", false } }));
            Assert.Equal("CENTRUM", Refs(new Dictionary<string, object> { { "service_type", DRAVARIO_Enums.ServiceType.LM } }));
            // CENTRUM has no account, so only WYSLANA matches the fixture user's id.
            Assert.Equal("WYSLANA", Refs(new Dictionary<string, object> { { "dravario_user_id", Env.User.Id.Value } }));
            Assert.Equal("CENTRUM", Refs(new Dictionary<string, object> { { "shipment_center", true } }));
            ShipmentManager.DeleteById(Sent.IdSql.Value);
            ShipmentManager.DeleteById(Centre.IdSql.Value);
        }

        [Fact]
        public void MostRecentDocumentFollowsTheWatchdogFilters()
        {
            Assert.Equal(9, SubiektWrapper.GetMostRecentDocumentId());
            // Empty lists give the same result as no lists, so an empty filter does not exclude
            // everything.
            Assert.Equal(9, SubiektWrapper.GetMostRecentDocumentId(new List<int?>(), new List<int?>()));
            Assert.Equal(4, SubiektWrapper.GetMostRecentDocumentId(new List<int?> { 21 }));
            // A null inside a list is accepted next to real values.
            Assert.Equal(6, SubiektWrapper.GetMostRecentDocumentId(null, new List<int?> { null, 2 }));
            Assert.Equal(6, SubiektWrapper.GetMostRecentDocumentId(null, null, 2));
            // When no document passes the filters the result is null, not an exception.
            Assert.Null(SubiektWrapper.GetMostRecentDocumentId(new List<int?> { 2 }, null, 3));
        }

        [Fact]
        public void DocumentImportRulesForCurrencyCountryAndPayment()
        {
            // EUR to Germany: COD in EUR, no insurance in EUR, export service.
            var German = SubiektWrapper.GetShipmentForDocumentId(3, markAsNotNew: true);
            // Document 3 is in EUR to Germany: COD is imported as 250, insurance is left unset,
            // and the service becomes EK.
            Assert.Equal(new object[] { 250f, null, DRAVARIO_Enums.ServiceType.EK }, new object[] { German.SpecialServices.COD_Value, German.SpecialServices.UBEZP_Value, German.ServiceType });
            // The currency problem is kept in ErrorMessage rather than thrown, so the import still
            // returns a shipment.
            Assert.Equal(" - zaimportowana waluta ubezpieczenia (EUR) jest inna niż wymagana przez program", German.ErrorMessage);
            // "+49 30 1234567": the prefix goes, the last nine digits stay.
            Assert.Equal("301234567", German.Receiver.Contact.Phone);
            // A country the program does not know.
            var Czech = SubiektWrapper.GetShipmentForDocumentId(6);
            Assert.True(Czech.HasError);
            Assert.Contains("nie udało się ustalić kraju odbiorcy", Czech.ErrorMessage);
            // "Kredyt kupiecki": an amount to pay with a ticked payment form switches COD and insurance on.
            SettingsManager.ActualSettings.KredytKupiecki = true;
            var Cod = SubiektWrapper.GetShipmentForDocumentId(9);
            Assert.True(Cod.SpecialServices.S_COD && Cod.SpecialServices.S_UBEZP);
            // Document 9 also gives a package weight of 7.
            Assert.Equal(7, Cod.PackageInfo.Weight);
            Assert.False(SubiektWrapper.GetShipmentForDocumentId(1).SpecialServices.S_COD);
            // A missing document throws, and the message includes its id.
            Assert.Equal("Tego dokumentu (#99) nie ma w bazie danych!", Assert.Throws<Exception>(() => SubiektWrapper.GetShipmentForDocumentId(99)).Message);
        }

        [Fact]
        public void SentShipmentNumberWrittenIntoDocumentNotes()
        {
            var Settings = SettingsManager.ActualSettings;
            var S = SubiektWrapper.GetShipmentForDocumentId(3, markAsNotNew: true);
            // Here the shipment has no DravarioShipmentId, and the document notes stay as they
            // were.
            SubiektWrapper.UpdateSubiektDocumentAfterSend(S);
            S.DravarioShipmentId = "55667788";
            // With the id set but SynchronizeSendedDocuments still off, the notes are still
            // unchanged, as the next assertion shows.
            SubiektWrapper.UpdateSubiektDocumentAfterSend(S);
            Assert.Equal("Lieferung bitte vormittags", SubiektWrapper.GetDocumentById(3).dok_Uwagi);

            Settings.SynchronizeSendedDocuments = true;
            SubiektWrapper.UpdateSubiektDocumentAfterSend(S);
            // With synchronizing on, the shipment id is added on a new line after the existing
            // notes, separated by \r\n.
            Assert.Equal("Lieferung bitte vormittags\r\nId przesyłki DRAVARIO: 55667788", SubiektWrapper.GetDocumentById(3).dok_Uwagi);
            Settings.SynchronizeFormatTallador = true;
            S.SpecialServices.S_COD = true;
            // The second argument is false, and only the prefixed line is added.
            SubiektWrapper.UpdateSubiektDocumentAfterSend(S, false);
            // With the format flag and COD on, a line of the form "id | COD" is put in front; the
            // earlier id line stays only once.
            Assert.Equal("55667788 | COD\r\nLieferung bitte vormittags\r\nId przesyłki DRAVARIO: 55667788", SubiektWrapper.GetDocumentById(3).dok_Uwagi);
        }
    }
}
