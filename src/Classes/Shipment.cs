using System;
using GardeVo.Databases;
using GardeVo.Enums;
using GardeVo.Classes.Extensions;
using GardeVo.Properties;
using System.Collections.Generic;
using System.Linq;

namespace GardeVo.Classes
{
    /// <summary>
    /// Klasa służąca do wymiany informacji o przesyłce pomiędzy formatem bazy a bibliotekami DRAVARIO API
    /// </summary>
    public class Shipment
    {

        //
        // ------ POLA UŻYWANE DO TWORZENIA OBIEKTU ------
        //

        // Identyfikator przesyłki w SQL
        public Int32? IdSql;

#pragma warning disable CS0649 // Nieużywane lokalizacje są zawsze ustawiane na wartość domyślną
        // Identyfikator użytkownika DRAVARIO, na którym ma zostać wygenerowana dana przesyłka
        public Int32? IdDravarioUser;
#pragma warning restore CS0649 // Nieużywane lokalizacje są zawsze ustawiane na wartość domyślną

        // Identyfikator dokumentu sprzedaży w Subiekcie, do którego przypisano przesyłkę
        public Int32? IdSubiektDocument;

        // UNIKALNY
        // Identyfikator przesyłki w systemie DRAVARIO (numer przesyłki)
        public string DravarioShipmentId;

        // UNIKALNY
        // Kod zamówienia kuriera wygenerowany przez system DRAVARIO
        public string DravarioOrderId;

        // Data i godzina wygenerowania przesyłki DRAVARIO
        public DateTime? DravarioShipmentCreationDateTime;

        /// <summary>
        /// Sposób nadania przesyłki do systemu DRAVARIO (nadanie w punkcie, kurier DRAVARIO)
        /// </summary>
        public DRAVARIO_Enums.DropOffType DropOffType;

        /// <summary>
        /// Rodzaj usługi DRAVARIO. Każdy typ usługi przypisany jest do jednego z dwóch interfejsów WebAPI (DRAVARIO24 lub DHLPS).
        /// Aby uzyskać, dla danego typu usługi, identyfikator interfejsu, należy skorzystać funkcji
        /// GardeVo.Enums.DRAVARIO_Enums.GetWebApiForServiceType(GardeVo.Enums.DRAVARIO_Enums.ServiceType)
        /// </summary>
        public DRAVARIO_Enums.ServiceType? ServiceType;

        /// <summary>
        /// Strona płacąca za usługę 
        /// </summary>
        public DRAVARIO_Enums.ShippingPaymentType ShippingPaymentType;

        /// <summary>
        /// Numer konta hurtowego DRAVARIO, z którego ma zostać pobrana opłata za usługę
        /// </summary>
        public Int32? BillingAccountNumber;

        /// <summary>
        /// Sposób zapłaty za przesyłkę
        /// </summary>
        public DRAVARIO_Enums.PaymentType PaymentType = DRAVARIO_Enums.PaymentType.BANK_TRANSFER;

        /// <summary>
        /// Numer Miejsca Powstania Kosztu
        /// </summary>
        public string CostsCenter = "";

        /// <summary>
        /// Data, w której przesyłka ma zostać odebrana przez kuriera DRAVARIO
        /// </summary>
        public DateTime? ShipmentDate;

        /// <summary>
        /// Czas, od którego kurier może przybyć do nadawcy
        /// </summary>
        public string ShipmentStartHour = "";

        /// <summary>
        /// Czas, do którego kurier może przybywać do nadawcy
        /// </summary>
        public string ShipmentEndHour = "";

        /// <summary>
        /// Data utworzenia przesyłki w bazie danych
        /// </summary>
        public DateTime? CreationDateTime;

        /// <summary>
        /// Data ostatniej modyfikacji przesyłki
        /// </summary>
        public DateTime? ModificationDateTime;

        /// <summary>
        /// Opis zawartości przesyłki; przy imporcie z dokumentu ograniczony do 30 znaków
        /// </summary>
        public string Content = "";

        /// <summary>
        /// Uwagi do przesyłki; przy imporcie z dokumentu ograniczone do 50 znaków
        /// </summary>
        public string Comment = "";

        /// <summary>
        /// Numer dokumentu bądź unikalny kod, dzięki którym użytkownik ma szybko dostęp do danych przesyłki (przykład
        /// uzupełniania: "RE-17/01/123456"); przy imporcie z dokumentu ograniczony do 20 znaków
        /// </summary>
        public string Reference = "";

        /// <summary>
        /// Usługi dodatkowe obrane przez użytkownika
        /// </summary>
        public ShipmentSpecialServices SpecialServices = new ShipmentSpecialServices();

        #region ShipmentSides

        /// <summary>
        /// Dane nadawcy i opcje kontaktu dla przesyłki
        /// </summary>
        public ShipmentSide Shipper = new ShipmentSide();

        /// <summary>
        /// Dane odbiorcy i opcje kontaktu dla przesyłki
        /// </summary>
        public ShipmentSide Receiver = new ShipmentSide();

        /// <summary>
        /// Dane sąsiada dla przesyłki (używane przy usłudze SAS)
        /// </summary>
        public Address Neighbour = new Address();

        #endregion

        /// <summary>
        /// Typ etykiety przesyłki
        /// </summary>
        public DRAVARIO_Enums.LabelType LabelType = DRAVARIO_Enums.LabelType.BLP;

        /// <summary>
        /// Opis przesyłki dla systemu DRAVARIO - informacje o zawartości przesyłki, jej wadze czy wymiarach
        /// </summary>
        public PackageItemInfo PackageInfo = new PackageItemInfo();

        /// <summary>
        /// Symbol kontrahenta odbiorcy lub nazwa odbiorcy
        /// </summary>
        /// 
#pragma warning disable CS0649 // Nieużywane lokalizacje są zawsze ustawiane na wartość domyślną
        public string ReceiverNick = "";
#pragma warning restore CS0649 // Nieużywane lokalizacje są zawsze ustawiane na wartość domyślną

        /// <summary>
        /// SAP, na którego ma zostać wysłana przesyłka
        /// </summary>
        public string ParcelShopSap = "";

        /// <summary>
        /// TRUE - podczas importu przesyłki wystąpiły błędy
        /// </summary>
        public bool HasError;

        /// <summary>
        /// Opis błędów przesyłki
        /// </summary>
        public string ErrorMessage = "";

        /// <summary>
        /// Identyfikator presetu nadawcy użytego dla przesyłki
        /// </summary>
        public Int32? IdShipperPreset;

        /// <summary>
        /// Identyfikator presetu przesyłki użytego dla przesyłki
        /// </summary>
        public Int32? IdShipmentPreset;

        /// <summary>
        /// TRUE - przesyłka znajduje się w centrum wysyłkowym
        /// </summary>
        public bool IsInShipmentCenter;

        /// <summary>
        /// TRUE - przesyłka była ręcznie modyfikowana
        /// </summary>
        public bool ManuallyModified;


        //
        // ------ POLA WYKORZYSTYWANE PRZEZ SYSTEM - NIE UŻYWAĆ ------
        //

        /// <summary>
        /// Dokument Subiekta służący do wyszukiwania danych kontrahenta
        /// Używać funkcji SubiektDocument
        /// </summary>
        private dok__Dokument _SubiektDocument;

        /// <summary>
        /// Dodatkowe informacje o dokumencie Subiekta
        /// Używać funkcji SubiektDocumentInfo
        /// </summary>
        private SubiektDocumentInfo _SubiektDocumentInfo;

        /// <summary>
        /// TRUE - dokument Subiekta nie był jeszcze pobierany i można spróbować go pobrać
        /// </summary>
        private bool _AllowSearchDocument = true;


        //
        // ------ WŁAŚCIWOŚCI ------
        //

        /// <summary>
        /// Dokument Subiekta powiązany z przesyłką
        /// </summary>
        public dok__Dokument SubiektDocument
        {
            get
            {
                // Jeżeli mamy już pobrany dokument w klasie przesyłki - zwracamy go
                if (_SubiektDocument != null) return _SubiektDocument;

                // Jeżeli nie, pobieramy go (lub próbujemy go pobrać bo być może nie istnieje)
                if (_AllowSearchDocument)
                {
                    // The flag is cleared only once the document is confirmed to exist. While
                    // HasSubiektDocument is false, each access queries the database again. After
                    // one fetch, a null result is never retried.
                    if (HasSubiektDocument)
                    {
                        // Nie zezwalaj więcej
                        _AllowSearchDocument = false;

                        // Pobierz dokument
                        _SubiektDocument = SubiektWrapper.GetDocumentById(IdSubiektDocument.Value);

                        // Zwróć dokument
                        return _SubiektDocument;
                    }
                }

                // Jeżeli niczego nie znaleźliśmy - zwrócmy null
                return null; 
            }
        }

        /// <summary>
        /// Główne informacje Subiektowe na temat tworzonego dokumentu
        /// </summary>
        public SubiektDocumentInfo SubiektDocumentInfo // Subiektowe informacje o dokumencie przesyłki
        {
            get
            {
                // Jeżeli mamy już pobrany obiekt SubiektDocumentInfo w przesyłce - zwracamy go
                if (_SubiektDocumentInfo != null) return _SubiektDocumentInfo;

                // Pobieramy dokument Subiekta
                var Doc = SubiektDocument;

                // Jeżeli dokument istnieje, tworzymy na jego podstawie SubiektDocumentInfo
                if (Doc != null)
                    _SubiektDocumentInfo = new SubiektDocumentInfo(Doc);

                // Zwracamy go
                return _SubiektDocumentInfo;
            }
        }

        /// <summary>
        /// Użytkownik, na którego ma zostać wysłana przesyłka
        /// </summary>
        public DravarioUser DravarioUser
        {
            get
            {
                // Each access queries the manager anew. Nothing is cached here.
                if (IdDravarioUser != null && IdDravarioUser.HasValue)
                    return DravarioUserManager.GetById(IdDravarioUser.Value);

                return null;
            }
        }

        /// <summary>
        /// Preset z którego pochodzą dane nadawcy
        /// </summary>
        public ShipperPreset ShipperPreset
        {
            get
            {
                if (IdShipperPreset != null && IdShipperPreset.HasValue)
                    return ShipperPresetManager.GetById(IdShipperPreset.Value);

                return null;
            }
        }

        /// <summary>
        /// Preset z którego pochodzą dane o przesyłce
        /// </summary>
        public ShipmentPreset ShipmentPreset
        {
            get
            {
                if (IdShipmentPreset != null && IdShipmentPreset.HasValue)
                    return ShipmentPresetManager.GetById(IdShipmentPreset.Value);

                return null;
            }
        }

        /// <summary>
        /// TRUE - przesyłka została wysłana do DRAVARIO, a DravarioShipmentId określa jej numer. FALSE - dla przesyłek, które
        /// nie zostały jeszcze wysłane
        /// </summary>
        public bool IsSendedToDravario
        {
            get
            {
                // Sent status is derived only from the carrier number. Clearing DravarioShipmentId is
                // what marks a shipment as not sent.
                return DravarioShipmentId != null;
            }
        }

        /// <summary>
        /// TRUE - kod zamówienia kuriera jest zdefiniowany; FALSE - przesyłce nie zamówiono kuriera
        /// </summary>
        public bool HasBookedCourier
        {
            get
            {
                // A booked courier is defined only by a non-null order id. SendToDravario and
                // CancelCourier both rely on setting it to null instead of an empty string.
                return DravarioOrderId != null;
            }
        }

        /// <summary>
        /// TRUE - Ta przesyłka jako źródło importu posiada dokument Subiekta; FALSE - przesyłka nie ma 
        /// zimportowanego dokumentu, jego ID, bądź wpis w bazie danych został usunięty
        /// </summary>
        public bool HasSubiektDocument
        {
            get
            {
                // An id alone is not enough, because the document may have been deleted since
                // import. This hits the database on every call.
                if (IdSubiektDocument.HasValue)
                    return SubiektWrapper.CheckDocumentIsInDbById(IdSubiektDocument.Value);

                return false;
            }
        }

        /// <summary>
        /// TRUE - przesyłka skierowana do DRAVARIO24 webapi
        /// </summary>
        public bool IsDravario24WebApiShipment
        {
            get
            {
                return DravarioWebApi == DRAVARIO_Enums.DravarioWebApi.DRAVARIO24;
            }
        }

        /// <summary>
        /// TRUE - przesyłka skierowana do DRAVARIO paczkomaty i dostawa
        /// </summary>
        public bool IsDravarioPsWebApiShipment
        {
            get
            {
                return DravarioWebApi == DRAVARIO_Enums.DravarioWebApi.DHLPS;
            }
        }

        /// <summary>
        /// Określa, jakie WebAPI będzie używało te przesyłki w przyszłości
        /// </summary>
        public DRAVARIO_Enums.DravarioWebApi DravarioWebApi
        {
            get
            {
                // Reading either IsDravario...WebApiShipment property throws when ServiceType is null,
                // for example in BookCourier on an imported shipment without a service.
                if (ServiceType == null || !ServiceType.HasValue)
                    throw new Exception("Ta paczka nie ma zdefiniowanego typu usługi!");

                return DRAVARIO_Enums.GetWebApiForServiceType(ServiceType.Value);
            }
        }

        /// <summary>
        /// Subiektowe ID kontrahenta, z którego pochodzi przesyłka
        /// </summary>
        public Int32? IdKontrahent
        {
            get
            {
                if (!HasSubiektDocument) return null;

                // Uses the payer of the document, not the receiver contractor.
                return SubiektDocument.dok_PlatnikId;
            }
        }

        //
        // ------ KONSTRUKTORY ------
        //

        /// <summary>
        /// Konstruktor obiektu wymiany danych o przesyłce
        /// </summary>
        public Shipment() { }

        /// <summary>
        /// Konstruktor obiektu wymiany danych o przesyłce; dane pobierane są z bazy danych
        /// </summary>
        public Shipment(dhla_Shipment shipment)
        {
            FillFromDbObject(shipment);
        }

        /// <summary>
        /// Konstruktor obiektu wymiany danych o przesyłce; dane pobierane są z dokumentu Subiekta GT
        /// </summary>
        public Shipment(dok__Dokument document, bool? ShipmentCenter = null)
        {
            FillFromDocument(document, ShipmentCenter);
        }

        /// <summary>
        /// Waliduje dane przesyłki
        /// </summary>
        public bool Validate()
        {

            // Callers cannot rely on this rejecting any data, because it always returns true.
            return true;
        }

        /// <summary>
        /// Aplikuje na przesyłkę dany preset
        /// </summary>
        /// <param name="Preset">Preset do zaaplikowania</param>
        public void ApplyShipmentPreset(ShipmentPreset Preset)
        {
            // Typ nadania DRAVARIO
            if (Preset.DropOffType.HasValue)
                DropOffType = Preset.DropOffType.Value;

            // Typ usługi DRAVARIO (nie może być puste)
            ServiceType = Preset.ServiceType;

            // Typ etykiety
            if (Preset.LabelType.HasValue)
                LabelType = Preset.LabelType.Value;

            // Treść przesyłki
            if (Content.Length == 0 && Preset.Content.Length > 0)
                Content = Preset.Content;

            // Uwagi
            if (Preset.Comment.Length > 0)
                Comment = $"{Comment} {Preset.Comment}".Trim();

            #region SpecialServices

            // Usługi
            ShipmentSpecialServices SavedServices = SpecialServices;
            // The preset's services replace the current ones wholesale. The original document
            // amounts and currency have to be copied back from the saved instance, because the
            // cloned preset does not hold them.
            SpecialServices = Preset.SpecialServices.Clone();
            SpecialServices.OriginalCurrencyUnit = SavedServices.OriginalCurrencyUnit;

            // UŻN
            SpecialServices.OriginalUBEZPValue = SavedServices.OriginalUBEZPValue;
            // A service that was already switched on keeps its amount and currency alert, so the
            // preset cannot zero a COD or insurance value taken from the document. If the service
            // was off, the preset's own state applies and only a missing value is filled from the
            // previous one.
            if (SavedServices.S_UBEZP) // jeżeli usługa była już włączona - zachowujemy istniejący stan
            {
                SpecialServices.S_UBEZP = true;
                SpecialServices.UBEZP_Value = SavedServices.UBEZP_Value;
                SpecialServices.UBEZP_CurrencyUnitAlert = SavedServices.UBEZP_CurrencyUnitAlert;
            }
            else if (SpecialServices.UBEZP_Value == null)
            {
                SpecialServices.UBEZP_Value = SavedServices.UBEZP_Value;
            }

            // Pobranie
            SpecialServices.OriginalCODValue = SavedServices.OriginalCODValue;
            // Same rule as for insurance. A COD that was enabled at import, for example by the
            // payment-form check, survives any preset applied later.
            if (SavedServices.S_COD) // jeżeli usługa była już włączona - zachowujemy istniejący stan
            {
                SpecialServices.S_COD = true;
                SpecialServices.COD_Value = SavedServices.COD_Value;
                SpecialServices.COD_CurrencyUnitAlert = SavedServices.COD_CurrencyUnitAlert;
            }
            else if (SpecialServices.COD_Value == null)
            {
                SpecialServices.COD_Value = SavedServices.COD_Value;
            }

            #endregion

            // Godzina wysłania
            if (Preset.ShipmentStartHour.Length > 0)
                ShipmentStartHour = Preset.ShipmentStartHour;

            // Godzina zakończenia wysyłania
            if (Preset.ShipmentEndHour.Length > 0)
                ShipmentEndHour = Preset.ShipmentEndHour;

            // Paczka
            PackageInfo.Type = Preset.PackageInfo.Type;
            if (Preset.PackageInfo.Weight != null)
                PackageInfo.Weight = Preset.PackageInfo.Weight;

            if (Preset.PackageInfo.Width != null)
                PackageInfo.Width = Preset.PackageInfo.Width;

            if (Preset.PackageInfo.Height != null)
                PackageInfo.Height = Preset.PackageInfo.Height;

            if (Preset.PackageInfo.Length != null)
                PackageInfo.Length = Preset.PackageInfo.Length;

            PackageInfo.NonStandard = Preset.PackageInfo.NonStandard;
            PackageInfo.EuroReturn = Preset.PackageInfo.EuroReturn;

            PackageInfo.Quantity = Preset.PackageInfo.Quantity;


            // Identyfikator presetu używanego do wypełnienia tych danych
            IdShipmentPreset = Preset.Id;
        }

        /// <summary>
        /// Aplikuje na przesyłkę dany preset
        /// </summary>
        /// <param name="Preset">Preset do zaaplikowania</param>
        public void ApplyShipperPreset(ShipperPreset Preset)
        {
            // The sender is cloned so that later edits to this shipment do not change the preset
            // object.
            Shipper = Preset.Shipper.Clone();

            // Numer konta hurtowego DRAVARIO
            BillingAccountNumber = Preset.BillingAccountNumber;

            // Numer MPK podany w Presecie
            if (Preset.CostsCenter.Length > 0)
                CostsCenter = Preset.CostsCenter;

            // Identyfikator presetu używanego do wypełnienia tych danych
            IdShipperPreset = Preset.Id;
        }

        /// <summary>
        /// Zwraca obiekt przesyłki dostosowany do formatu Dravario24
        /// </summary>
        /// <returns></returns>
        public Dravario24WebAPI.CreateShipmentRequest GetAsDravario24Request()
        {
            Dravario24WebAPI.CreateShipmentRequest Request = new Dravario24WebAPI.CreateShipmentRequest();
            Request.content = this.Content;
            Request.comment = this.Comment;

            Request.shipmentInfo = new Dravario24WebAPI.ShipmentInfo();
            Request.shipmentInfo.dropOffType = DropOffType.GetValue<DRAVARIO_Enums.DropOffType>();
            Request.shipmentInfo.serviceType = ServiceType.GetValue<DRAVARIO_Enums.ServiceType?>();
            Request.shipmentInfo.labelType = LabelType.GetValue<DRAVARIO_Enums.LabelType>();
            Request.shipmentInfo.billing = new Dravario24WebAPI.Billing();
            Request.shipmentInfo.billing.shippingPaymentType = ShippingPaymentType.GetValue<DRAVARIO_Enums.ShippingPaymentType>();
            Request.shipmentInfo.billing.billingAccountNumber = BillingAccountNumber;
            Request.shipmentInfo.billing.paymentType = PaymentType.GetValue<DRAVARIO_Enums.PaymentType>();
            Request.shipmentInfo.billing.costsCenter = CostsCenter;

            List<Dravario24WebAPI.Service> SpecServices = this.SpecialServices.GetAsDravario24ServiceList();
            if (SpecServices.Count > 0)
                Request.shipmentInfo.specialServices = SpecServices.ToArray();

            Request.shipmentInfo.shipmentTime = new Dravario24WebAPI.ShipmentTime();
            // ShipmentDate must be set before building a request, otherwise .Value throws.
            Request.shipmentInfo.shipmentTime.shipmentDate = this.ShipmentDate.Value.ToString("yyyy-MM-dd");
            Request.shipmentInfo.shipmentTime.shipmentStartHour = this.ShipmentStartHour;
            Request.shipmentInfo.shipmentTime.shipmentEndHour = this.ShipmentEndHour;

            Request.ship = new Dravario24WebAPI.Ship();

            Request.ship.shipper = new Dravario24WebAPI.Addressat();
            Request.ship.shipper.address = this.Shipper.Address.GetAsDravario24ShipperAddress();

            if (this.Shipper.Contact.IsFilled())
                Request.ship.shipper.contact = this.Shipper.Contact.GetAsDravario24PreavisoContact();

            if (this.Shipper.Preaviso.IsFilled())
                Request.ship.shipper.preaviso = this.Shipper.Preaviso.GetAsDravario24PreavisoContact();

            Request.ship.receiver = new Dravario24WebAPI.ReceiverAddressat();
            Request.ship.receiver.address = this.Receiver.Address.GetAsDravario24ReciverAddress();

            if (this.Receiver.Contact.IsFilled())
                Request.ship.receiver.contact = this.Receiver.Contact.GetAsDravario24PreavisoContact();

            if (this.Receiver.Preaviso.IsFilled())
                Request.ship.receiver.preaviso = this.Receiver.Preaviso.GetAsDravario24PreavisoContact();

            // Neighbour data is sent only with the SAS service, so a filled neighbour address is
            // otherwise ignored.
            if (this.SpecialServices.S_SAS)
                Request.ship.neighbour = this.Neighbour.GetAsDravario24NeighbourAddress();

            Request.pieceList = new Dravario24WebAPI.Package[] {
                this.PackageInfo.GetAsDravario24Package()
            };

            return Request;
        }

        /// <summary>
        /// Zwraca obiekt przesyłki dostosowany do formatu DravarioPsWebAPI
        /// </summary>
        /// <returns></returns>
        public DravarioPsWebAPI.ShipmentStructure GetAsDravarioPsShipmentStructure()
        {
            DravarioPsWebAPI.ShipmentStructure ShipmentData = new DravarioPsWebAPI.ShipmentStructure();
            ShipmentData.content = this.Content;
            ShipmentData.comment = this.Comment;

            ShipmentData.shipmentInfo = new DravarioPsWebAPI.ShipmentInfoStructure();
            ShipmentData.shipmentInfo.dropOffType = DropOffType.GetValue<DRAVARIO_Enums.DropOffType>();
            ShipmentData.shipmentInfo.serviceType = ServiceType.GetValue<DRAVARIO_Enums.ServiceType?>();
            ShipmentData.shipmentInfo.labelType = LabelType.GetValue<DRAVARIO_Enums.LabelType>();
            ShipmentData.shipmentInfo.billing = new DravarioPsWebAPI.BillingStructure();
            ShipmentData.shipmentInfo.billing.shippingPaymentType = ShippingPaymentType.GetValue<DRAVARIO_Enums.ShippingPaymentType>();
            // This service takes the account number as text, and a missing account becomes an
            // empty string instead of an omitted field.
            ShipmentData.shipmentInfo.billing.billingAccountNumber = BillingAccountNumber != null ? BillingAccountNumber.Value.ToString() : "";
            ShipmentData.shipmentInfo.billing.paymentType = PaymentType.GetValue<DRAVARIO_Enums.PaymentType>();
            ShipmentData.shipmentInfo.billing.costsCenter = CostsCenter;

            List<DravarioPsWebAPI.ServiceStructure> SpecServices = this.SpecialServices.GetAsDravarioPsServiceList();
            if (SpecServices.Count > 0)
                ShipmentData.shipmentInfo.specialServices = SpecServices.ToArray();

            ShipmentData.shipmentInfo.shipmentDate = this.ShipmentDate.Value.ToString("yyyy-MM-dd");

            ShipmentData.ship = new DravarioPsWebAPI.ShipStructure();

            ShipmentData.ship.shipper = new DravarioPsWebAPI.FullAddressDataStructure();
            ShipmentData.ship.shipper.address = this.Shipper.Address.GetAsDravarioPsAddressStructure();

            if (this.Shipper.Contact.IsFilled())
                ShipmentData.ship.shipper.contact = this.Shipper.Contact.GetAsDravarioPsContactStructure();

            if (this.Shipper.Preaviso.IsFilled())
                ShipmentData.ship.shipper.preaviso = this.Shipper.Preaviso.GetAsDravarioPsPreavisoStructure();

            ShipmentData.ship.receiver = new DravarioPsWebAPI.FullAddressDataStructure();
            ShipmentData.ship.receiver.address = this.Receiver.Address.GetAsDravarioPsAddressStructure();

            if (this.Receiver.Contact.IsFilled())
                ShipmentData.ship.receiver.contact = this.Receiver.Contact.GetAsDravarioPsContactStructure();

            if (this.Receiver.Preaviso.IsFilled())
                ShipmentData.ship.receiver.preaviso = this.Receiver.Preaviso.GetAsDravarioPsPreavisoStructure();

            // Only this service receives the service point SAP. DRAVARIO24 requests ignore
            // ParcelShopSap.
            ShipmentData.ship.servicePointAccountNumber = this.ParcelShopSap;

            ShipmentData.pieceList = new DravarioPsWebAPI.PieceStructure[] {
                this.PackageInfo.GetAsDravarioPsPieceStructure()
            };

            return ShipmentData;
        }

        #region Operacje

        /// <summary>
        /// Ustala dla danej przesyłki typ usługi DRAVARIO i identyfikator użytkownika systemu
        /// </summary>
        private void _DetermineShipmentServiceTypeAndDravarioUser()
        {
            // Ustalamy typ usługi zależnie od tego, czy odbiorca ma kraj listowany i jaki to jest kraj
            if (Receiver.Address.CountryParseAlert == false && Receiver.Address.Country != DRAVARIO_Enums.Country.PL) // zagraniczna przesyłka
            {
                ServiceType = Enums.DRAVARIO_Enums.ServiceType.EK;
            }
            else
            {
                // Domestic shipments, and those whose country could not be parsed, use AH when the
                // user has DRAVARIO24 credentials and LM otherwise. This has to run after IdDravarioUser is
                // set, because DravarioUser resolves from it, and a null user throws here.
                ServiceType = (DravarioUser.HasDravario24AuthData ? DRAVARIO_Enums.ServiceType.AH : DRAVARIO_Enums.ServiceType.LM); // paczka krajowa
            }

            // Jeżeli dany typ usługi nie jest dostępny dla tego klienta - szukamy odpowiedniego klienta do wysyłania
            if (DravarioUser.CheckServiceTypeAvailable(ServiceType.Value) == false)
            {
                // The current user does not offer this service, so another user is looked up by
                // service type and country. If none is found, import stops with an exception
                // instead of saving a shipment that cannot be sent.
                IdDravarioUser = Helper.GetCompatibleDravarioUserForServiceType(ServiceType.Value, Receiver.Address.Country.GetDescription());

                if (IdDravarioUser == null)
                    throw new Exception($"Nie udało się ustalić użytkownika DRAVARIO dla przesyłki {Reference}");
            }
        }
        #endregion

        #region Wypełnienie danych

        /// <summary>
        /// Wypełnia dane przesyłki na podstawie informacji pobranych z zamówienia sprzedaży
        /// </summary>
        /// <param name="Document"></param>
        public void FillFromDocument(dok__Dokument Document, bool? ShipmentCenter = null)
        {
            //
            // ------ IMPORT DANYCH O PRZESYŁCE Z DOKUMENTU SUBIEKTA ------
            //
            IdSubiektDocument = Document.dok_Id;
            // The default user is set first, because _DetermineShipmentServiceTypeAndDravarioUser
            // relies on DravarioUser to choose the service and may replace this id.
            IdDravarioUser = SettingsManager.ActualSettings.DefaultDravarioUser.Id;
            Reference = Document.dok_NrPelny.Trim();
            // The reference is limited to 20 characters, matching the field description.
            if (Reference.Length > 20) Reference = Reference.Substring(0, 20);

            if (SettingsManager.ActualSettings.ImportCategoryNameAsMpk && Document.Kategoria != null)
            {
                CostsCenter = Document.Kategoria.kat_Nazwa;
                if (CostsCenter.Length > 20)
                    CostsCenter = CostsCenter.Substring(0, 20);
            }

            // Informacje o odbiorcy
            this.Receiver = SubiektWrapper.GetDefaultDocumentReceiver(Document);

            // Usługi dodatkowe - oryginalne wartości z dokumentu
            this.SpecialServices.OriginalCurrencyUnit = Document.dok_Waluta;
            // Formatted to two decimals with the current culture, so the decimal separator depends
            // on the machine's settings.
            this.SpecialServices.OriginalCODValue = Document.dok_KwWartosc.Value.ToString("f2");
            this.SpecialServices.OriginalUBEZPValue = this.SpecialServices.OriginalCODValue;

            if (SettingsManager.ActualSettings.KredytKupiecki)
            {
                // Sprawdzamy, czy jest kwota do zapłaty i czy forma płatności wymaga pobrania
                if (Document.dok_KwDoZaplaty > 0 && SettingsManager.ActualSettings.CheckCodData.Contains(Document.dok_PlatId))
                {
                    // Włączamy pobrania i ubezpieczenia
                    this.SpecialServices.S_COD = true;
                    this.SpecialServices.S_UBEZP = true;
                }
            }

            // Bierzemy sumę wartości zamówienia i obliczamy UBEZP i COD - o ile można
            if (Receiver.Address.CountryParseAlert == false)
            {
                // Import z PLN do PLN, z EUR do EUR
                if ((Receiver.Address.Country == DRAVARIO_Enums.Country.PL && this.SpecialServices.OriginalCurrencyUnit == "PLN") ||
                    (Receiver.Address.Country == DRAVARIO_Enums.Country.DE && this.SpecialServices.OriginalCurrencyUnit == "EUR"))
                {
                    // COD is filled only when the document currency matches the receiver country
                    // (PLN to PL, EUR to DE). For example, 1234.565 becomes 1234.57 with
                    // away-from-zero rounding. Every other combination raises the alert and leaves
                    // the value empty.
                    this.SpecialServices.COD_Value = (float)Math.Round(Document.dok_KwWartosc.Value, 2, MidpointRounding.AwayFromZero);
                }
                else // import nie do PLN i nie do EUR
                {
                    this.SpecialServices.COD_CurrencyUnitAlert = true;
                }
            }
            else
            {
                this.SpecialServices.COD_CurrencyUnitAlert = true;
            }

            // Insurance depends only on the document currency being PLN, whatever the receiver
            // country. A EUR document to DE therefore gets a COD amount but an insurance currency
            // alert.
            if (this.SpecialServices.OriginalCurrencyUnit == "PLN") // niezależnie od kraju odbiorcy
            {
                this.SpecialServices.UBEZP_Value = (float)Math.Round(Document.dok_KwWartosc.Value, 2, MidpointRounding.AwayFromZero);
            }
            else
            {
                this.SpecialServices.UBEZP_CurrencyUnitAlert = true;
            }

            // Określanie wagi
            float Weight = 0;
            foreach (var item in Document.dok_Pozycjas)
            {
                if (item.tw__Towar != null)
                {
                    if (item.tw__Towar.tw_Masa != null)
                    {
                        // Mass per unit is multiplied by quantity. Items without a product or
                        // without a mass add nothing, so a document with no known masses leaves
                        // the weight unset.
                        Weight += (float)item.tw__Towar.tw_Masa.Value * (float)item.ob_Ilosc;
                    }
                }
            }

            // The total is rounded to whole units. For example, 2.5 becomes 3 and 0.4 becomes 0.
            // Because this check runs before rounding, 0.4 still assigns a weight of 0.
            if (Weight > 0)
                PackageInfo.Weight = (int)Math.Round(Weight, 0, MidpointRounding.AwayFromZero);

            ReceiverNick = Document.kh__Kontrahent_Odbiorca != null ? Document.kh__Kontrahent_Odbiorca.kh_Symbol : Receiver.Address.Name;
            if (ReceiverNick.Length > 64) ReceiverNick = ReceiverNick.Substring(0, 64);

            // Określanie i redukcja opisów przesyłek
            Content = ReceiverNick;
            // Content defaults to the receiver symbol or name. It is cut to 64 characters for
            // ReceiverNick, then to 30 characters here.
            if (Content.Length > 30) Content = Content.Substring(0, 30);

            // Nazwa pierwszej pozycji dokumentu jako uwagi
            if (SettingsManager.ActualSettings.DetectDocumentContent)
            {
                var FirstItemName = SubiektWrapper.GetFirstItemNameForDocumentId((int)IdSubiektDocument);
                if (FirstItemName != null)
                {
                    Comment = FirstItemName;
                    if (Comment.Length > 50)
                        Comment = Comment.Substring(0, 50);
                }
            }

            // Dodaj nr dokumentu na początku uwag
            if (SettingsManager.ActualSettings.AddDocumentSymbolToComment)
            {
                // The document number is prepended after the first-item comment. The 50-character
                // cut therefore trims the item name, never the number, unless the number itself is
                // longer than 50.
                Comment = $"[{Document.dok_NrPelny.Trim()}] {Comment}";
                if (Comment.Length > 50)
                    Comment = Comment.Substring(0, 50);
            }

            // Jeżeli mamy zdefiniowany w ustawieniach domyślny preset nadawcy, aplikujemy go na przesyłkę
            if (SettingsManager.ActualSettings.DefaultShipperPreset != null)
            {
                ApplyShipperPreset(SettingsManager.ActualSettings.DefaultShipperPreset);
            }

            // Jeżeli podano informację, czy przesyłka znajduje się w centrum wysyłkowym czy nie - przypisujemy ją
            if (ShipmentCenter != null)
                IsInShipmentCenter = ShipmentCenter.Value;

            // Ustalenie typu usługi i użytkownika
            _DetermineShipmentServiceTypeAndDravarioUser();

            // Sprawdzamy, czy wszystko się udało
            CheckAndSetError();
        }
        #endregion

        #region Operacje na DRAVARIO

        /// <summary>
        /// Zwraca link do śledzenia przesyłki DRAVARIO, lub null jeżeli przesyłka nie została jeszcze utworzona
        /// </summary>
        /// <returns></returns>
        public string getTrackLink()
        {
            if (!IsSendedToDravario) return null;

            return string.Format(Properties.Settings.Default.DravarioTrackLinkTemplate, this.DravarioShipmentId);
        }

        /// <summary>
        /// Wysyła przesyłkę do DRAVARIO-a
        /// </summary>
        /// <returns></returns>
        public byte[] SendToDravario()
        {

            if (!ServiceType.HasValue)
                throw new Exception("Brak zdefinowanego typu usługi dla danej przesyłki!");

            byte[] Label = null;

            DRAVARIO_Enums.DravarioWebApi WebApi = DRAVARIO_Enums.GetWebApiForServiceType(ServiceType.Value);

            switch (WebApi)
            {
                case DRAVARIO_Enums.DravarioWebApi.DRAVARIO24:
                    {
                        Dravario24WebAPI.CreateShipmentResponse Response = Dravario24Wrapper.CreateShipment(this);

                        DravarioShipmentId = Response.shipmentNotificationNumber;
                        // An empty dispatch number means no courier was booked, and it is stored
                        // as null so HasBookedCourier stays false.
                        DravarioOrderId = (Response.dispatchNotificationNumber != "") ? Response.dispatchNotificationNumber : null;

                        Label = Convert.FromBase64String(Response.label.labelContent);
                    }
                    break;

                case DRAVARIO_Enums.DravarioWebApi.DHLPS:
                    {
                        DravarioPsWebAPI.CreateShipmentResponseStructure Response = DravarioPsWrapper.CreateShipment(this);

                        DravarioShipmentId = Response.shipmentNumber;
                        // This web service returns no courier order, so any previous order id is
                        // cleared.
                        DravarioOrderId = null;

                        Label = Convert.FromBase64String(Response.label.labelContent);
                    }
                    break;
            }

            // Zapisujemy datę utworzenia przesyłki w DRAVARIO
            DravarioShipmentCreationDateTime = DateTime.Now;

            // Przesyłka wysłana - nie znajduje się już w centrum wysyłkowym
            IsInShipmentCenter = false;

            // Po wysłaniu zapisujemy przesyłkę do bazy danych
            SaveToDb();

            // Aktualizuj Subiekta
            SubiektWrapper.UpdateSubiektDocumentAfterSend(this);

            // Zapisujemy odbiorcę do książki adresowej, jeżeli ten ma subiektowego kontrahenta
            if (IdKontrahent != null)
                AddressBookManager.SaveRecentForKontrahent((int)IdKontrahent, this.Receiver);

            // Zwracamy etykietę dla tej przesyłki
            return Label;
        }

        /// <summary>
        /// Usuwa przesyłkę z systemu DRAVARIO
        /// </summary>
        public void DeleteFromDravario()
        {
            // Przesyłka nie została jeszcze nadana do DRAVARIO - nie usuwamy
            if (!IsSendedToDravario) return;

            // ServiceType is assumed to be set whenever a carrier number exists. A null here
            // throws.
            DRAVARIO_Enums.DravarioWebApi WebApi = DRAVARIO_Enums.GetWebApiForServiceType(ServiceType.Value);

            switch (WebApi)
            {
                case DRAVARIO_Enums.DravarioWebApi.DRAVARIO24:
                    Dravario24Wrapper.DeleteShipment(this);
                    break;

                case DRAVARIO_Enums.DravarioWebApi.DHLPS:
                    DravarioPsWrapper.DeleteShipment(this);
                    break;
            }

            // Resetujemy informacje o nadaniu
            DravarioShipmentId = null;
            DravarioOrderId = null;
            DravarioShipmentCreationDateTime = null;

            // Ponieważ usunęliśmy przesyłkę, umieszczamy ją na powrót w centrum wysyłkowym
            IsInShipmentCenter = true;

            // Zapisujemy
            SaveToDb();
        }

        /// <summary>
        /// Odwołuje kuriera DRAVARIO
        /// </summary>
        public void CancelCourier()
        {
            // Przesyłka nie została jeszcze wysłana, ani przypisany nie został kod zamówienia
            // ergo nie ma czego usuwać
            if (!IsSendedToDravario || !HasBookedCourier) return;

            // The booking is always cancelled through DRAVARIO24. BookCourier never books for the other
            // service, so only DRAVARIO24 order ids reach this point.
            Dravario24Wrapper.CancelCourierBooking(this);


            DravarioOrderId = null;
            SaveToDb();
        }

        /// <summary>
        /// Zleca DRAVARIO-owi odbiór przesyłki od nadawcy
        /// </summary>
        /// <param name="ShipmentDate"></param>
        /// <param name="ShipmentStartHour"></param>
        /// <param name="ShipmentEndHour"></param>
        public void BookCourier(DateTime ShipmentDate, string ShipmentStartHour, string ShipmentEndHour)
        {
            // Przesyłka nie została wysłana, albo została już zleciona dla niej dostawa kurierska
            // nie wykonujemy żadnych operacji
            if (!IsSendedToDravario || HasBookedCourier || IsDravarioPsWebApiShipment) return;

            // Zlecamy kuriera w DRAVARIO i przypisujemy odpowiednie wartości
            DravarioOrderId = Dravario24Wrapper.BookCourier(this, ShipmentDate, ShipmentStartHour, ShipmentEndHour);

            // Informujemy DRAVARIO, że przesyłka będzie podjęta przez kuriera
            DropOffType = DRAVARIO_Enums.DropOffType.REQUEST_COURIER;

            // Przypisujemy informacje o odbiorze
            this.ShipmentDate = ShipmentDate;
            this.ShipmentStartHour = ShipmentStartHour;
            this.ShipmentEndHour = ShipmentEndHour;

            // Zapisujemy wszystkie dane
            SaveToDb();
        }
        #endregion

        #region Operacje na bazie danych

        /// <summary>
        /// Konwertuje dane przesyłki do formatu SQL
        /// </summary>
        /// <param name="DbObject">Obiekt w którym mają zostać umieszczone zmienione dane</param>
        /// <returns></returns>
        public dhla_Shipment GetAsDbObject(dhla_Shipment DbObject = null)
        {
            // Without an existing record, a new unattached object is created. Insert is left to
            // the caller.
            if (DbObject == null)
                DbObject = new dhla_Shipment();

            // DbObject.Id - NIE W TEJ METODZIE
            // DbObject.CreationDateTime - NIE W TEJ METODZIE
            // DbObject.ModificationDateTime - NIE W TEJ METODZIE

            DbObject.IdDravarioUser = IdDravarioUser;
            DbObject.IdSubiektDocument = IdSubiektDocument;

            DbObject.DravarioShipmentId = DravarioShipmentId;
            DbObject.DravarioOrderId = DravarioOrderId;
            DbObject.DravarioShipmentCreationDateTime = DravarioShipmentCreationDateTime;

            DbObject.DropOffType = DropOffType.GetValue<DRAVARIO_Enums.DropOffType>();
            DbObject.ServiceType = ServiceType.HasValue ? ServiceType.Value.GetValue() : null;
            DbObject.LabelType = LabelType.GetValue<DRAVARIO_Enums.LabelType>();

            DbObject.Content = Content;
            DbObject.Comment = Comment;
            DbObject.Reference = Reference;

            DbObject.ShippingPaymentType = ShippingPaymentType.GetValue<DRAVARIO_Enums.ShippingPaymentType>();
            DbObject.BillingAccountNumber = BillingAccountNumber;
            DbObject.PaymentType = PaymentType.GetValue<DRAVARIO_Enums.PaymentType>();
            DbObject.CostsCenter = CostsCenter;

            // The existing child records are passed in so they are updated in place instead of
            // being replaced with new rows.
            DbObject.SpecialServices = SpecialServices.GetAsDbObject(DbObject.SpecialServices);

            DbObject.ShipmentDate = ShipmentDate;
            DbObject.ShipmentStartHour = ShipmentStartHour;
            DbObject.ShipmentEndHour = ShipmentEndHour;

            DbObject.Shipper = Shipper.GetAsDbObject(DbObject.Shipper);
            DbObject.Receiver = Receiver.GetAsDbObject(DbObject.Receiver);
            DbObject.Neighbour = Neighbour.GetAsDbObject(DbObject.Neighbour);

            DbObject.PackageInfo = PackageInfo.GetAsDbObject(DbObject.PackageInfo);

            DbObject.ReceiverNick = ReceiverNick;
            DbObject.ParcelShopSap = ParcelShopSap;

            DbObject.HasError = HasError;
            DbObject.ErrorMessage = ErrorMessage;

            DbObject.IdShipperPreset = IdShipperPreset;
            DbObject.IdShipmentPreset = IdShipmentPreset;

            DbObject.IsInShipmentCenter = IsInShipmentCenter;

            DbObject.ManuallyModified = ManuallyModified;

            return DbObject;
        }

        /// <summary>
        /// Wypełnia klasę na podstawie danych z rekordu w bazie danych
        /// </summary>
        public void FillFromDbObject(dhla_Shipment DbObject)
        {
            IdSql = DbObject.Id;

            IdDravarioUser = DbObject.IdDravarioUser;
            IdSubiektDocument = DbObject.IdSubiektDocument;

            DravarioShipmentId = DbObject.DravarioShipmentId;
            DravarioOrderId = DbObject.DravarioOrderId;
            DravarioShipmentCreationDateTime = DbObject.DravarioShipmentCreationDateTime;

            DropOffType = DbObject.DropOffType.GetByValue<DRAVARIO_Enums.DropOffType>();
            // A stored null service type converts back to a null ServiceType.
            ServiceType = DbObject.ServiceType == null ? (DRAVARIO_Enums.ServiceType?)null : DbObject.ServiceType.GetByValue<DRAVARIO_Enums.ServiceType>();
            LabelType = DbObject.LabelType.GetByValue<DRAVARIO_Enums.LabelType>();

            Content = DbObject.Content;
            Comment = DbObject.Comment;
            Reference = DbObject.Reference;

            ShippingPaymentType = DbObject.ShippingPaymentType.GetByValue<DRAVARIO_Enums.ShippingPaymentType>();
            BillingAccountNumber = DbObject.BillingAccountNumber;
            PaymentType = DbObject.PaymentType.GetByValue<DRAVARIO_Enums.PaymentType>();
            CostsCenter = DbObject.CostsCenter;

            SpecialServices.FillFromDbObject(DbObject.SpecialServices);

            ShipmentDate = DbObject.ShipmentDate;
            ShipmentStartHour = DbObject.ShipmentStartHour;
            ShipmentEndHour = DbObject.ShipmentEndHour;

            Shipper.FillFromDbObject(DbObject.Shipper);
            Receiver.FillFromDbObject(DbObject.Receiver);
            Neighbour.FillFromDbObject(DbObject.Neighbour);

            PackageInfo.FillFromDbObject(DbObject.PackageInfo);

            CreationDateTime = DbObject.CreationDateTime;
            ModificationDateTime = DbObject.ModificationDateTime;

            ReceiverNick = DbObject.ReceiverNick;
            ParcelShopSap = DbObject.ParcelShopSap;

            HasError = DbObject.HasError;
            ErrorMessage = DbObject.ErrorMessage;

            IdShipperPreset = DbObject.IdShipperPreset;
            IdShipmentPreset = DbObject.IdShipmentPreset;

            IsInShipmentCenter = DbObject.IsInShipmentCenter;

            ManuallyModified = DbObject.ManuallyModified;
        }

        /// <summary>
        /// Zapisuje dane przesyłki do bazy danych
        /// </summary>
        public void SaveToDb()
        {
            // A separate context is taken per save. Only objects loaded or inserted through it are
            // tracked.
            using (var Db = AssistantManager.GetDb(false))
            {
                dhla_Shipment SqlObject = null;

                if (IdSql == null)
                {
                    // Nowy obiekt - wypełniamy dane i przypisujemy Insert
                    SqlObject = GetAsDbObject();
                    Db.dhla_Shipments.InsertOnSubmit(SqlObject);
                }
                else
                {
                    // Istniejący obiekt - odnajdujemy, wypełniamy dane i przypisujemy Update
                    try
                    {
                        // Single throws InvalidOperationException when the row was deleted. It is
                        // translated into a readable message, and that exception type carries no other
                        // meaning here.
                        SqlObject = Db.dhla_Shipments.Where(s => s.Id == (int)IdSql).Single();
                        SqlObject = GetAsDbObject(SqlObject);
                    }
                    catch (InvalidOperationException)
                    {
                        throw new Exception("Tej przesyłki nie ma w bazie danych!");
                    }
                }

                // Zapisujemy wszystkie dane
                Db.SubmitChanges();

                // W przypadku nowego obiektu przypisujemy mu numer przydzielony przez serwer
                if (IdSql == null)
                    IdSql = SqlObject.Id;

                // Przypisujemy obiektowi datę utworzenia i modyfikacji
                CreationDateTime = SqlObject.CreationDateTime;
                ModificationDateTime = SqlObject.ModificationDateTime;
            }

            // Powiadomienie o zmianie bazy danych w kolejce powiadomień
            SettingsManager.NotifyDbContentChange();
        }

        #endregion

        #region Błędy

        /// <summary>
        /// Sprawdza, co mogło pójść nie tak podczas wypełniania informacji z dokumentu Subiekta i wypełnia
        /// pole błędu do przesyłki
        /// </summary>
        /// <param name="ErrorMsg">Dodatkowy komunikat błędu</param>
        public void CheckAndSetError(string ErrorMsg = "")
        {
            List<string> Errors = new List<string>();
            // The caller's message is listed before the detected problems.
            if (ErrorMsg.Length > 0) Errors.Add(ErrorMsg);

            // Sprawdzamy, czy nie pojawiły się jakieś błędy
            if (Receiver.Address.AddressParseAlert == true)
                Errors.Add("błąd adresu odbiorcy");

            if (Receiver.Address.CountryParseAlert == true)
                Errors.Add("nie udało się ustalić kraju odbiorcy");

            if (SpecialServices.COD_CurrencyUnitAlert == true)
                Errors.Add($"zaimportowana waluta pobrania ({SpecialServices.OriginalCurrencyUnit}) jest inna niż wymagana przez program");

            if (SpecialServices.UBEZP_CurrencyUnitAlert == true)
                Errors.Add($"zaimportowana waluta ubezpieczenia ({SpecialServices.OriginalCurrencyUnit}) jest inna niż wymagana przez program");

            // Informacje błędowe
            HasError = (Errors.Count > 0);
            // Each message gets its own " - " bullet and they are joined by newlines. Two errors
            // give " - błąd adresu odbiorcy\n - nie udało się ustalić kraju odbiorcy", and no
            // errors give an empty string.
            ErrorMessage = (HasError) ? $" - {string.Join("\n - ", Errors)}" : "";
        }
        #endregion

        #region Wewnętrzne wywołania

        /// <summary>
        /// Zmienia dane odbiorcy na podane w parametrze
        /// </summary>
        public void ApplyReceiver(ShipmentSide Receiver)
        {
            // The side passed in is cloned, then the service and user are recalculated, because a
            // new receiver country can change both.
            this.Receiver = Receiver.Clone();
            _DetermineShipmentServiceTypeAndDravarioUser();
        }

        /// <summary>
        /// Zmienia dane adresu na podane w parametrze
        /// </summary>
        /// <param name="ReceiverAddress"></param>
        public void ApplyReceiverAddress(Address ReceiverAddress)
        {
            ShipmentSide Side = new ShipmentSide();
            // Only the address is taken over. Contact and pre-advice become empty, because a new
            // ShipmentSide is built.
            Side.Address = ReceiverAddress.Clone();
            ApplyReceiver(Side);
        }

        /// <summary>
        /// Zwraca listę wszystkich adresów, na które może być przesłana ta przesyłka
        /// </summary>
        /// <returns></returns>
        public List<KeyValuePair<int, string>> GetPossibleDocumentAddresses()
        {
            // The list is built from the linked Subiekt document, which is null when there is
            // none.
            return SubiektWrapper.GetPossibleDocumentHAddressList(SubiektDocument);
        }
        #endregion
    }
}
