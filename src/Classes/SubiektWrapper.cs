/*
 * Reads documents, contractors, addresses, categories, users and payment types from the document
 * database, mostly through the LINQ to SQL context from GetDb and in a few places through raw
 * SqlCommand queries. It also writes a shipment's tracking id back into a document's notes. Many
 * methods take an optional ExtDb context: when one is given they query through it and leave it
 * open, and otherwise they create their own. Document lists and the most recent document lookup
 * share one base filter: a type in LegalDocTypes and no row in subiekt_dhla_Shipments. Addresses
 * are resolved to adr_Historia rows, which feed ShipmentSide, phone and e-mail defaults and the
 * address lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardeVo.Databases;
using System.Data.Linq;
using GardeVo.Classes.Extensions;
using System.Data.SqlClient;

namespace GardeVo.Classes
{
    /// <summary>
    /// Stateless static helper; the only shared data are the two read-only lookup tables below.
    /// </summary>
    class SubiektWrapper
    {
        /// <summary>
        /// Base set of document types that can be listed or picked as most recent; the same ids are
        /// offered by GetDocumentTypes, so a type filter can only narrow this set.
        /// </summary>
        private static List<int> LegalDocTypes = new List<int>() { 2, 4, 16, 21 };
        /// <summary>
        /// adr_TypAdresu values accepted as contractor addresses, with the label shown for each;
        /// the address queries filter on these keys, so the indexer lookups on their rows cannot
        /// miss.
        /// </summary>
        private static Dictionary<int, string> EwidAddressTypes = new Dictionary<int, string>()
        {
            {1, "adres główny"},
            {2, "adres korespondencyjny"},
            {11, "adres dostawy"}
        };

        /// <summary>
        /// The caller owns the returned context; methods below dispose it only when they created it
        /// themselves.
        /// </summary>
        public static SubiektDbDataContext GetDb()
        {
            // Left closed, so the context opens it for each query and closes it again: a connection
            // passed in open stays open after the context is disposed, and the pool runs out.
            return new SubiektDbDataContext(SqlManager.GetConnection(true, false));
        }

        /// <summary>
        /// Checks existence on the same context before querying. With RaiseException false a
        /// missing id gives null; with true the check's exception propagates. On the found path a
        /// context created here is not disposed, and the returned entity stays attached to it, so
        /// its association properties can still be read.
        /// </summary>
        public static dok__Dokument GetDocumentById(int DocumentId, bool RaiseException = true, SubiektDbDataContext ExtDb = null)
        {
            var temp_db = (ExtDb != null) ? ExtDb : SubiektWrapper.GetDb();
            try
            {
                if (!SubiektWrapper.CheckDocumentIsInDbById(DocumentId, RaiseException, temp_db))
                {
                    if (ExtDb == null) temp_db.Dispose();
                    return null;
                }
            }
            catch
            {
                // A missing document with RaiseException throws; the context goes with it.
                if (ExtDb == null) temp_db.Dispose();
                throw;
            }
            // The existence check passed, so Single sees one row; if the row is deleted in
            // between, Single throws.
            return (from d in temp_db.dok__Dokuments where d.dok_Id == DocumentId select d).Single();
        }

        /// <summary>
        /// Never returns true: a change is reported by throwing, either because the document was
        /// deleted or because a shipment was attached to it meanwhile. Otherwise it returns false,
        /// and the finally block disposes an own context on both paths.
        /// </summary>
        public static bool CheckDocumentChangedInDb(SubiektDocumentInfo DocumentInfo, SubiektDbDataContext ExtDb = null)
        {
            var temp_db = (ExtDb != null) ? ExtDb : SubiektWrapper.GetDb();
            try
            {
                var doc_query = from d in temp_db.dok__Dokuments where d.dok_Id == DocumentInfo.Id select d;
                if (doc_query.Count() == 0)
                    throw new Exception("Ten dokument został w międzyczasie usunięty z bazy danych!");
                var doc = doc_query.First();
                // The association is loaded lazily here, while the context is still open inside
                // the try.
                if(doc.subiekt_dhla_Shipments.Count() != 0)
                    throw new Exception("Dla tego dokumentu została w międzyczasie zdefiniowana przesyłka!");
            }
            finally
            {
                if (ExtDb == null) temp_db.Dispose();
            }
            return false;
        }

        public static bool CheckDocumentIsInDbById(int DocumentId, bool RaiseException = false, SubiektDbDataContext ExtDb = null)
        {
            var temp_db = (ExtDb != null) ? ExtDb : SubiektWrapper.GetDb();
            // Take(1) keeps Count at 0 or 1 however many rows match.
            var doc_query = (from d in temp_db.dok__Dokuments where d.dok_Id == DocumentId select d).Take(1);
            bool result = (doc_query.Count() > 0);
            if (RaiseException && !result) throw new Exception(String.Format("Tego dokumentu (#{0}) nie ma w bazie danych!", DocumentId));
            if (ExtDb == null) temp_db.Dispose();
            return result;
        }

        /// <summary>
        /// The sense of RaiseException is inverted compared with CheckDocumentIsInDbById: it throws
        /// when a shipment already exists, not when none does.
        /// </summary>
        public static bool CheckDocumentHasShipmentInDb(int DocumentId, bool RaiseException = false, SubiektDbDataContext ExtDb = null)
        {
            var temp_db = (ExtDb != null) ? ExtDb : SubiektWrapper.GetDb();
            var dhla_query = (from s in temp_db.subiekt_dhla_Shipments where s.IdSubiektDocument == DocumentId select s).Take(1);
            bool result = (dhla_query.Count() > 0);
            if (RaiseException & result) throw new Exception("Ten dokument ma już zdefiniowaną przesyłkę!");
            if (ExtDb == null) temp_db.Dispose();
            return result;
        }

        /// <summary>
        /// GetDocumentById runs with RaiseException true, so an unknown id throws from its
        /// existence check.
        /// </summary>
        public static Shipment GetShipmentForDocumentId(int DocumentId, bool? markAsNotNew = null)
        {
            var doc = GetDocumentById(DocumentId);
            if (doc == null) throw new Exception(String.Format("Błąd pobierania dokumentu o id {0}!", DocumentId));
            return new Shipment(doc, markAsNotNew);
        }

        /// <summary>
        /// Does nothing unless synchronisation is enabled, the shipment is linked to a document,
        /// and it has been sent.
        /// </summary>
        public static void UpdateSubiektDocumentAfterSend(Shipment shipment, bool NotifyDbContentChange = true)
        {
            if (
                !SettingsManager.ActualSettings.SynchronizeSendedDocuments ||
                !shipment.HasSubiektDocument ||
                !shipment.IsSendedToDravario
                ) return;
            using (var db = GetDb())
            {
                // The document is loaded through this context so that SubmitChanges below writes
                // the changed notes; a document deleted meanwhile ends the method quietly.
                var doc = GetDocumentById(shipment.IdSubiektDocument.Value, false, db);
                if(doc == null) return;
                // By default the tracking line is appended after the notes, even when the id is
                // null. Notes "abc" with id "123" become "abc\r\nId przesyłki DRAVARIO: 123".
                if (!SettingsManager.ActualSettings.SynchronizeFormatTallador)
                    doc.dok_Uwagi = String.Format("{0}\r\nId przesyłki DRAVARIO: {1}", doc.dok_Uwagi, shipment.DravarioShipmentId ?? "");
                else
                {
                    // In this format nothing is written when there is no id. Otherwise the id goes
                    // first, followed by an optional COD marker and the old notes: id "123" with
                    // COD and notes "abc" become "123 | COD\r\nabc".
                    if (shipment.DravarioShipmentId != null)
                    {
                        string cols = shipment.DravarioShipmentId;
                        if (shipment.SpecialServices.S_COD) cols += " | COD";
                        doc.dok_Uwagi = String.Format("{0}\r\n{1}", cols, doc.dok_Uwagi);
                    }
                }
                // A failed save is only shown to the user, not rethrown, and the notification
                // below still runs.
                try
                {
                    db.SubmitChanges();
                } catch (Exception)
                {
                    ErrorHandler.ShowError(String.Format("Dla przesyłki {0} (Id: {1}) nie udało się ustawić numeru przewozowego w Dokumencie Subiekt GT!", shipment.Reference, shipment.IdSql));
                }
                if (NotifyDbContentChange) SettingsManager.NotifyDbContentChange();
            }
        }

        /// <summary>
        /// Expected filter keys are date_from and date_to (DateTime, both bounds inclusive),
        /// type_ids and category_ids (List&lt;int?&gt;), and owner_id (int). Any other key is
        /// ignored, and a value of another type fails its cast when the query runs. The result is
        /// ordered newest id first.
        /// </summary>
        public static List<SubiektDocumentInfo> GetSubiektDocumentInfosAsList(Dictionary<string, object> Filters = null)
        {
            List<SubiektDocumentInfo> result = new List<SubiektDocumentInfo>();
            if (Filters == null) Filters = new Dictionary<string, object>();
            var db = SubiektWrapper.GetDb();
            var query = (from d in db.dok__Dokuments where
                     LegalDocTypes.Contains(d.dok_Typ) &&
                     d.subiekt_dhla_Shipments.Count == 0
                     select d);
            if (Filters.ContainsKey("date_from"))
                query = query.Where(d => d.dok_DataWyst >= (DateTime)Filters["date_from"]);
            if (Filters.ContainsKey("date_to"))
                query = query.Where(d => d.dok_DataWyst <= (DateTime)Filters["date_to"]);
            // type_ids only narrows LegalDocTypes; a type outside that set matches nothing.
            if (Filters.ContainsKey("type_ids"))
                query = query.Where(d => ((List<int?>)Filters["type_ids"]).Contains(d.dok_Typ));
            // A null id is the "<brak>" category of GetCategories; LINQ to SQL leaves nulls out of
            // an IN list, so documents without a category are matched on their own.
            if (Filters.ContainsKey("category_ids"))
                query = query.Where(d => ((List<int?>)Filters["category_ids"]).Contains(d.dok_KatId) || (d.dok_KatId == null && ((List<int?>)Filters["category_ids"]).Contains(null)));
            if (Filters.ContainsKey("owner_id"))
                query = query.Where(d => d.dok_PersonelId == (int)Filters["owner_id"]);
            query = query.OrderByDescending(d => d.dok_Id);
            // Enumerating executes the query; each row is wrapped while the context is still
            // usable.
            foreach (var row in query)
            {
                result.Add(new SubiektDocumentInfo(row));
            }
            return result;
        }

        /// <summary>
        /// The list always starts with the null "&lt;brak&gt;" entry, which the null handling of
        /// the category filters matches. Categories with kat_Typ 2 follow, ordered by id.
        /// </summary>
        public static List<KeyValuePair<int?, string>> GetCategories()
        {
            var result = new List<KeyValuePair<int?, string>>();
            using (var db = GetDb())
            {
                var query = from c in db.sl_Kategorias where c.kat_Typ == 2 orderby c.kat_Id select c;
                result.Add(new KeyValuePair<int?, string>(null, "<brak>"));
                foreach (var category in query)
                {
                    result.Add(new KeyValuePair<int?, string>(category.kat_Id, category.kat_Nazwa));
                }
            }
            return result;
        }

        /// <summary>
        /// Uses plain ADO.NET on a fresh connection built from the connection string instead of the
        /// LINQ context. fp_Id goes through ToString and int.Parse, so a non-numeric value throws
        /// FormatException.
        /// </summary>
        public static List<KeyValuePair<int?, string>> GetPaymentTypes()
        {
            var result = new List<KeyValuePair<int?, string>>();
            using (var db = new SqlConnection(SqlManager.ConnectionData.GetAsString()))
            {
                db.Open();
                SqlCommand cmd = new SqlCommand(
                    "select * from dbo.sl_FormaPlatnosci where fp_typ = 0",
                    db);
                var rdr = cmd.ExecuteReader();
                while (rdr.Read())
                {
                    result.Add(
                        new KeyValuePair<int?, string>(
                        int.Parse(rdr["fp_Id"].ToString()),
                        rdr["fp_nazwa"].ToString())
                    );
                }
                db.Close();
            }
            return result;
        }

        /// <summary>
        /// A fixed list whose ids must stay equal to LegalDocTypes, or a selected type would never
        /// match.
        /// </summary>
        public static List<KeyValuePair<int?, string>> GetDocumentTypes()
        {
            return new List<KeyValuePair<int?, string>>()
            {
                new KeyValuePair<int?, string>(2, "Faktura sprzedaży"),
                new KeyValuePair<int?, string>(4, "Paragon"),
                new KeyValuePair<int?, string>(16, "Zamówienie klienta"),
                new KeyValuePair<int?, string>(21, "Rachunek sprzedaży"),
            };
        }

        /// <summary>
        /// Trim removes the separating space when either part is empty: "A" with an empty surname
        /// gives "A".
        /// </summary>
        public static List<KeyValuePair<int?, string>> GetUsers()
        {
            var result = new List<KeyValuePair<int?, string>>();
            using (var db = GetDb())
            {
                var query = from u in db.pd_Uzytkowniks orderby u.uz_Id select u;
                foreach (var user in query)
                {
                    result.Add(new KeyValuePair<int?, string>(
                        user.uz_Id,
                        String.Format("{0} {1}", user.uz_Imie, user.uz_Nazwisko).Trim()
                    ));
                }
                return result;
            }
        }

        public static bool CheckUserExistsById(int Id)
        {
            using (var db = GetDb())
            {
                var query = from u in db.pd_Uzytkowniks where u.uz_Id == Id select u;
                // True only for exactly one match; zero or several give false.
                return query.Count() == 1;
            }
        }
        
        /// <summary>
        /// Lists databases on the server that contain a user table dbo.dok__Dokument. The CASE
        /// leaves OBJECT_ID unevaluated for databases that are not ONLINE, which gives NULL, so
        /// those databases are dropped.
        /// </summary>
        public static List<string> GetSubiektDbList()
        {
            var result = new List<string>();
            var cmd = new SqlCommand("SELECT Name FROM sys.databases WHERE CASE WHEN state_desc = 'ONLINE' THEN OBJECT_ID(QUOTENAME(name) + '.[dbo].[dok__Dokument]', 'U') END IS NOT NULL", SqlManager.GetConnection(false, true));
            using (var rdr = cmd.ExecuteReader())
                while (rdr.Read())
                {
                    result.Add((string)rdr["Name"]);
                }
            return result;
        }

        /// <summary>
        /// Applies the same base filter as the document list. Here a null or empty list means no
        /// filter, and OwnerId is compared only when it is given.
        /// </summary>
        private static dok__Dokument _GetMostRecentDocument(List<int?> DocTypes = null, List<int?> CategoryIds = null, int? OwnerId = null)
        {
            // Only the id of the document is used, so the context is disposed in both cases.
            using (var db = SubiektWrapper.GetDb())
            {
                var query = (from d in db.dok__Dokuments where
                         LegalDocTypes.Contains(d.dok_Typ) &&
                         d.subiekt_dhla_Shipments.Count == 0
                         select d);
                if (DocTypes != null && DocTypes.Count > 0)
                    query = query.Where(d => DocTypes.Contains(d.dok_Typ));
                if (CategoryIds != null && CategoryIds.Count > 0)
                    query = query.Where(d => CategoryIds.Contains(d.dok_KatId) || (d.dok_KatId == null && CategoryIds.Contains(null)));
                if (OwnerId != null)
                    query = query.Where(d => d.dok_PersonelId == OwnerId);
                // Sorting by descending id and taking one row yields the newest matching document.
                query = (from d in query orderby d.dok_Id descending select d).Take(1);
                if (query.Count() > 0)
                    return query.First();
            }
            return null;
        }

        /// <summary>
        /// Returns null when no document passes the filters.
        /// </summary>
        public static int? GetMostRecentDocumentId(List<int?> DocTypes = null, List<int?> CategoryIds = null, int? OwnerId = null)
        {
            var doc = _GetMostRecentDocument(DocTypes, CategoryIds, OwnerId);
            if (doc != null) return doc.dok_Id;
            return null;
        }

        /// <summary>
        /// Returns null when the document is missing, has no items, or its first item by ob_Id has
        /// no linked tw__Towar; later items are not examined.
        /// </summary>
        public static string GetFirstItemNameForDocumentId(int DocumentId)
        {
            using(var db = GetDb())
            {
                var items_query = (from c in db.dok__Dokuments where c.dok_Id == DocumentId select c).Take(1);
                if (items_query.Count() == 0)
                    return null;
                var doc = items_query.First();
                if (doc.dok_Pozycjas.Count > 0)
                {
                    var poz = doc.dok_Pozycjas.OrderBy(p => p.ob_Id).First();
                    if (poz.tw__Towar != null) return doc.dok_Pozycjas.OrderBy(p => p.ob_Id).First().tw__Towar.tw_Nazwa;
                }
            }
            return null;
        }

        /// <summary>
        /// Prefers the delivery address history id, then the recipient's; null when the document is
        /// null or both ids are null.
        /// </summary>
        private static int? _GetDefaultDocumentHAddressId(dok__Dokument Document)
        {
            if (Document == null || ((Document.dok_AdresDostawyAdreshId ?? Document.dok_OdbiorcaAdreshId) == null))
                return null;
            return Document.dok_AdresDostawyAdreshId != null ?
                (int)Document.dok_AdresDostawyAdreshId : (int)Document.dok_OdbiorcaAdreshId;
        }

        /// <summary>
        /// Returns an empty ShipmentSide rather than null when the document has no usable address.
        /// </summary>
        public static ShipmentSide GetDefaultDocumentReceiver(dok__Dokument Document)
        {
            int? hid = _GetDefaultDocumentHAddressId(Document);
            if (hid == null)
                return new ShipmentSide();
            return GetShipmentSide((int)hid);
        }

        public static ShipmentSide GetDefaultDocumentReceiver(int DocumentId)
        {
            // An unknown id throws from GetDocumentById, because RaiseException defaults to true
            // there.
            return SubiektWrapper.GetDefaultDocumentReceiver(SubiektWrapper.GetDocumentById(DocumentId));
        }

        public static Address GetDocumentPayerAddress(dok__Dokument Document)
        {
            // Returns null without a payer address id; otherwise the payer's history row is
            // parsed.
            if(Document == null || Document.dok_PlatnikAdreshId == null)
                return null;
            return Address.Parse(SubiektWrapper.GetSubiektHAddress(Document.dok_PlatnikAdreshId.Value));
        }

        /// <summary>
        /// The context is disposed only on the not-found path; a found row stays attached to the
        /// context created here.
        /// </summary>
        public static adr_Historia GetSubiektHAddress(int HAddressId)
        {
            var db = SubiektWrapper.GetDb();
            var query = (from a in db.adr_Historias where a.adrh_Id == HAddressId select a).Take(1);
            if (query.Count() == 0)
            {
                db.Dispose();
                return null;
            }
            return query.First();
        }

        public static ShipmentSide GetShipmentSide(adr_Historia HAddress)
        {
            var result = new ShipmentSide();
            // A null address yields an empty side, not null.
            if (HAddress == null)
                return result;
            result.Address = Address.Parse(HAddress);
            result.Contact = Contact.Parse(HAddress);
            result.Preaviso = result.Contact.Clone();
            return result;
        }

        public static ShipmentSide GetShipmentSide(int HAddressId)
        {
            return GetShipmentSide(GetSubiektHAddress(HAddressId));
        }

        /// <summary>
        /// Main address of the contractor who owns the given main, correspondence or delivery
        /// address; null for any other address or when the contractor has no main address.
        /// </summary>
        private static adr__Ewid _GetContractorMainAddress(SubiektDbDataContext Db, adr_Historia HAddress)
        {
            // Self-join on the owning object: starting from the given address, this finds the row
            // of type 1 with the same adr_IdObiektu. ToList runs the query once; if several main
            // rows exist, the first returned wins.
            return (from ae in Db.adr__Ewids join main in Db.adr__Ewids on
                        ae.adr_IdObiektu equals main.adr_IdObiektu
                    where ae.adr_Id == HAddress.adrh_IdAdresu &&
                    EwidAddressTypes.Keys.Contains(ae.adr_TypAdresu) &&
                    main.adr_TypAdresu == 1
                    select main).ToList().FirstOrDefault();
        }

        /// <summary>
        /// The phone kept with this address; without one, the phone of the current version of the
        /// contractor's main address. Null when neither has a phone.
        /// </summary>
        public static string GetDefaultContractorPhoneByHAddress(adr_Historia HAddress)
        {
            if (HAddress == null) return null;
            // The address's own phone wins, trimmed, and no database query is made then.
            if (HAddress.adrh_Telefon.Trim().Length > 0) return HAddress.adrh_Telefon.Trim();
            using (var db = GetDb())
            {
                var main = _GetContractorMainAddress(db, HAddress);
                // When the main address is this same address, its phone was already found empty
                // above; without a current version there is no history row to read.
                if (main == null || main.adr_Id == HAddress.adrh_IdAdresu || main.adr_IdWersja == null)
                    return null;
                // Only the history row of the main address's current version (adr_IdWersja) is
                // read; the first non-blank trimmed phone is returned.
                var phones = (from ah in db.adr_Historias
                              where ah.adrh_IdAdresu == main.adr_Id && ah.adrh_IdWersja == main.adr_IdWersja
                              select ah.adrh_Telefon).ToList();
                return phones.Select(p => p.Trim()).FirstOrDefault(p => p.Length > 0);
            }
        }

        /// <summary>
        /// The e-mail of this address, else of the contractor's main address; within one address
        /// the primary one (am_Podstawowy) comes first. Null when there is none.
        /// </summary>
        public static string GetDefaultContractorEmailByHAddress(adr_Historia HAddress)
        {
            if (HAddress == null) return null;
            using (var db = GetDb())
            {
                var addressIds = new List<int>() { HAddress.adrh_IdAdresu };
                var main = _GetContractorMainAddress(db, HAddress);
                if (main != null && main.adr_Id != HAddress.adrh_IdAdresu) addressIds.Add(main.adr_Id);
                foreach (int addressId in addressIds)
                {
                    // Primary e-mails sort first, then lower ids: a primary am_Id 9 comes before a
                    // non-primary am_Id 3. Blank entries are skipped after trimming.
                    var emails = (from am in db.adr_Emails where am.am_IdAdres == addressId
                                  orderby am.am_Podstawowy descending, am.am_Id
                                  select am.am_Email).ToList();
                    var email = emails.Select(e => e.Trim()).FirstOrDefault(e => e.Length > 0);
                    if (email != null) return email;
                }
            }
            return null;
        }

        /// <summary>
        /// When found, the row stays attached to a context left open here. When missing, the
        /// context is disposed and the method throws or returns null, depending on RaiseException.
        /// </summary>
        public static kh__Kontrahent GetContractor(int ContractorId, bool RaiseException = false)
        {
            var db = SubiektWrapper.GetDb();
            var query = (from c in db.kh__Kontrahents where c.kh_Id == ContractorId select c).Take(1);
            if(query.Count() == 0)
            {
                db.Dispose();
                if (RaiseException) throw new Exception(String.Format("Nie odnaleziono kontrahenta o id {0}!", ContractorId));
                return null;
            }
            return query.First();
        }

        public static string GetCountryName(int CountryId, bool RaiseException = false)
        {
            string result = null;
            using (var db = SubiektWrapper.GetDb())
            {
            }
            if (result == null & RaiseException) throw new Exception(String.Format("Nie odnaleziono kraju o id {0}!", CountryId));
            return result;
        }

        /// <summary>
        /// Reads the extended property 'wer' and returns the first value; when no row exists, it
        /// throws.
        /// </summary>
        public static string GetSubiektDbVersion()
        {
            var cmd = new SqlCommand("SELECT value FROM sys.extended_properties WHERE name = 'wer'", SqlManager.GetConnection(false, true));
            var rdr = cmd.ExecuteReader();
            if (rdr.Read())
                return (string)rdr[0];
            throw new Exception("Nie udało się ustalić wersji bazy danych programu Subiekt GT!");
        }

        public static List<KeyValuePair<int, string>> GetPossibleContractorHAddressList(kh__Kontrahent Contractor, string Prefix = "")
        {
            List<KeyValuePair<int, string>> result = new List<KeyValuePair<int, string>>();
            using(var db = SubiektWrapper.GetDb())
            {
                // The join on both id and version keeps only each address's current version. Rows
                // whose name and address fields are all empty are excluded, and ordering by type
                // puts the main address first.
                var query = (from ae in db.adr__Ewids join ah in db.adr_Historias on
                                 new { Id = ae.adr_Id, IdWersja = ae.adr_IdWersja } equals
                             new { Id = ah.adrh_IdAdresu, IdWersja = ah.adrh_IdWersja }
                             where EwidAddressTypes.Keys.Contains(ae.adr_TypAdresu) &&
                             ae.adr_IdObiektu == Contractor.kh_Id &&
                             (
                                ah.adrh_Nazwa != "" ||
                                ah.adrh_Ulica != "" ||
                                ah.adrh_NrDomu != "" ||
                                ah.adrh_NrLokalu != "" ||
                                ah.adrh_Kod != "" ||
                                ah.adrh_Miejscowosc != ""
                             )
                             orderby ae.adr_TypAdresu select new {ae.adr_TypAdresu, ah.adrh_Id });
                foreach (var addr in query)
                {
                    // The label is the prefix plus the type name: with Prefix "Odbiorca: " and
                    // type 11 it is "Odbiorca: adres dostawy".
                    string key = Prefix + EwidAddressTypes[addr.adr_TypAdresu];
                    result.Add(new KeyValuePair<int,string>(
                        addr.adrh_Id,
                        key
                    ));
                }
                return result;
            }

        }

        /// <summary>
        /// Entries come in a fixed order: the default address, the document's delivery address, the
        /// recipient's addresses, then the payer's. When a delivery address is set, the first two
        /// entries carry the same id under different labels.
        /// </summary>
        public static List<KeyValuePair<int, string>> GetPossibleDocumentHAddressList(dok__Dokument Document)
        {
            var result = new List<KeyValuePair<int, string>>();
            if (Document != null)
            {
                var defDocAddr = SubiektWrapper._GetDefaultDocumentHAddressId(Document);
                if (defDocAddr != null)
                    result.Add(new KeyValuePair<int, string>(defDocAddr.Value, "Domyślny adres"));
                if (Document.dok_AdresDostawyAdreshId != null)
                    result.Add(new KeyValuePair<int, string>(Document.dok_AdresDostawyAdreshId.Value, "Adres dostawy z dokumentu"));
                if (Document.dok_OdbiorcaId != null)
                    result.AddRange(SubiektWrapper.GetPossibleContractorHAddressList(SubiektWrapper.GetContractor(Document.dok_OdbiorcaId.Value), "Odbiorca: "));
                // The payer's addresses are skipped when the payer is the recipient, so that
                // contractor is not listed twice.
                if (Document.dok_PlatnikId != null && Document.dok_PlatnikId != Document.dok_OdbiorcaId)
                    result.AddRange(SubiektWrapper.GetPossibleContractorHAddressList(SubiektWrapper.GetContractor(Document.dok_PlatnikId.Value), "Nabywca: "));
            }
            return result;
        }

        public static List<AddressBookInfo> GetPossibleContractorAdressesAsAdressBookInfoList(int IdKontrahent, string Prefix = "")
        {
            List<AddressBookInfo> result = new List<AddressBookInfo>();
            using(var db = SubiektWrapper.GetDb())
            {
                // The join is on the address id only, without the version, so every historical
                // version of each matching address becomes its own entry, newest history id first.
                var query = (from ah in db.adr_Historias join ae in db.adr__Ewids on
                                 ah.adrh_IdAdresu equals ae.adr_Id
                             where EwidAddressTypes.Keys.Contains(ae.adr_TypAdresu) &&
                                                          ae.adr_IdObiektu == IdKontrahent &&
                                                          (
                                                             ah.adrh_Nazwa != "" ||
                                                             ah.adrh_Ulica != "" ||
                                                             ah.adrh_NrDomu != "" ||
                                                             ah.adrh_NrLokalu != "" ||
                                                             ah.adrh_Kod != "" ||
                                                             ah.adrh_Miejscowosc != ""
                                                          )
                             orderby ah.adrh_Id descending
                             select new {ae.adr_TypAdresu, ah});
                foreach (var address in query)
                {
                    // Each entry gets a new AddressBook tied to the contractor, named with the
                    // prefixed type label and filled from that history row.
                    var book = new AddressBook(IdKontrahent);
                    book.Name = Prefix + EwidAddressTypes[address.adr_TypAdresu];
                    book.Receiver = SubiektWrapper.GetShipmentSide(address.ah);
                    result.Add(new AddressBookInfo(book));
                }
                return result;
            }
        }

        /// <summary>
        /// Lists only the recipient's and, when different, the payer's addresses; unlike the
        /// history id list, there are no default or delivery entries taken from the document.
        /// </summary>
        public static List<AddressBookInfo> GetPossibleDocumentAdressesAsAdressBookInfoList(dok__Dokument Document)
        {
            List<AddressBookInfo> result = new List<AddressBookInfo>();
            if (Document != null)
            {
                if (Document.dok_OdbiorcaId != null)
                    result.AddRange(SubiektWrapper.GetPossibleContractorAdressesAsAdressBookInfoList(Document.dok_OdbiorcaId.Value, "Odbiorca: "));
                if (Document.dok_PlatnikId != null && Document.dok_PlatnikId != Document.dok_OdbiorcaId)
                    result.AddRange(SubiektWrapper.GetPossibleContractorAdressesAsAdressBookInfoList(Document.dok_PlatnikId.Value, "Nabywca: "));
            }
            return result;
        }

    }
}
