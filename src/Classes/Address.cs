/*
 * Parses and reformats one address. Parse turns an address-history record into an Address, trims
 * each field, cuts it to its fixed length and sets alert flags when it has to guess or cut.
 * ParseLongStreet splits a combined street string into street, house number and apartment number,
 * and _CutStringToParts does the cutting by fixed lengths. The Get methods copy the fields into
 * the DRAVARIO24, Parcel Shop and database objects. FillFromDbObject copies a database row back
 * into the fields. ParseCountry maps the country id, and ToString builds the text shown to the
 * user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml.Serialization;
using GardeVo.Classes.Extensions;
using GardeVo.Databases;
using GardeVo.Dravario24WebAPI;
using GardeVo.DravarioPsWebAPI;
using GardeVo.Enums;

namespace GardeVo.Classes
{
    [Serializable]
    public class Address : ICanBeCloned
    {
        public String Name = "";
        public String PostalCode = "";
        public String City = "";
        public String Street = "";
        public String HouseNumber = "";
        public String ApartmentNumber = "";
        public String Phone = "";
        public String Email = "";
        public DRAVARIO_Enums.Country Country = DRAVARIO_Enums.Country.UNDEFINED;
        public bool IsDEPackStation = false;
        public bool IsDEPost = false;
        public String DEPostNummer = "";
        public String OriginalAddressString = "";
        public bool AddressParseAlert = false;
        public bool CountryParseAlert = false;
        /// <summary>
        /// Alert, że parsowanie było za bardzo na odwal się.
        /// O dodatkowe sprawdzenie przed wydrukiem
        /// </summary>
        public bool BrutalCutAddress = false;
        /// <summary>
        /// poprostu "obuwnicy" mogą podać swój DEPost Nummer w miejsce HouseNumber
        /// </summary>
        public String DECustomNummer = "";
        
        /// <summary>
        /// Parsuje długi string adresu na osobne kawałki
        /// </summary>
        public bool ParseLongStreet(string StreetLongString)
        {
            // The 36-character limit equals 22 + 7 + 7, the street, house and apartment sizes, so
            // every string that passes this check fits into the three parts. On failure none of
            // the address fields change.
            if (StreetLongString.Length > 36 || StreetLongString.Length == 0)
            {
                AddressParseAlert = true;
                return false;
            }
            // The placeholder is used when no house number is found, for example when a string of
            // 22 characters or fewer is kept whole as the street.
            string StreetHN = ".";
            string Street = "";
            string HouseNumber = "";
            string ApartmentNumber = "";
            // The street is assumed to end where the first digit appears, so "Plac Grunwaldzki
            // 123/4567" splits at index 17. The street keeps its trailing space because nothing
            // trims it.
            var splitPoint = StreetLongString.IndexOfAny("0123456789".ToCharArray());

            if (StreetLongString.Length > 22 && splitPoint >= 0)
            {
                Street = StreetLongString.Substring(0, splitPoint);
                string numberPart = StreetLongString.Substring(splitPoint);

                // A street prefix of 21 or more characters, or a number part longer than 14
                // characters (two fields of 7), cannot be split cleanly. In that case the whole
                // string is cut by position, and BrutalCutAddress asks for a manual check before
                // printing.
                if (splitPoint >= 21 || numberPart.Length > 14)
                {
                    var parts = _CutStringToParts(StreetLongString, new List<int>() { 22, 7, 7 });
                    Street = parts[0];
                    HouseNumber = parts[1];
                    ApartmentNumber = parts[2];
                    BrutalCutAddress = true;
                }
                else if (numberPart.Length <= 7)
                {
                    HouseNumber = numberPart;
                }
                else
                {
                    // The house and apartment numbers are split at the first slash or space, which
                    // is dropped, e.g. "123/4567" becomes "123" and "4567".
                    int splitPoint2 = numberPart.IndexOfAny("/ ".ToCharArray());
                    // The split is rejected when there is no separator, when the house part would
                    // have 6 or more characters, or when the apartment part would have more than
                    // 6. For example, "1/2345678" gives 9 - 1 = 8 > 7, so it is cut into "1/23456"
                    // and "78".
                    if (splitPoint2 < 0 || splitPoint2 >= 6 || numberPart.Length - splitPoint2 > 7)
                    {
                        var parts = _CutStringToParts(numberPart, new List<int>() { 7, 7 });
                        HouseNumber = parts[0];
                        ApartmentNumber = parts[1];
                        BrutalCutAddress = true;
                    }
                    else
                    {
                        HouseNumber = numberPart.Substring(0, splitPoint2);
                        ApartmentNumber = numberPart.Substring(splitPoint2 + 1);
                    }
                }
            }
            else if (StreetLongString.Length > 22)
            {
                if (StreetLongString.Length <= 36)
                {
                    // No digit was found, so there is no natural split point and the text is
                    // spread over the three fields by length alone.
                    var parts = _CutStringToParts(StreetLongString, new List<int>() { 22, 7, 7 });
                    Street = parts[0];
                    HouseNumber = parts[1];
                    ApartmentNumber = parts[2];
                    BrutalCutAddress = true;
                }
                else AddressParseAlert = true;
            }
            else
            {
                Street = StreetLongString;
            }

            if (HouseNumber == "") HouseNumber = StreetHN;
            
            
            this.Street = Street;
            this.HouseNumber = HouseNumber;
            this.ApartmentNumber = ApartmentNumber;

            // The parse fails only when the street comes out empty; that raises the alert, and an
            // alert raised before (e.g. for a cut name) stays.
            AddressParseAlert |= (Street.Length == 0);
            return Street.Length > 0;
        }

        /// <summary>
        /// Tnie brutalnie string na kawałki o podanych długościach
        /// </summary>
        private List<string> _CutStringToParts(string StringToCut, List<int> StringsLenght)
        {
            // The pointer only moves forward and never passes the string's end. Once the text runs
            // out, each remaining part is an empty string, so the list always has one entry per
            // length. For example, 25 characters with {22, 7, 7} gives parts of 22, 3 and 0
            // characters.
            int workStringPtr = 0;
            int shift;
            List<string> result = new List<string>();
            foreach (int partLength in StringsLenght)
            {
                shift = partLength;
                // The shift is clamped so that Substring never reads past the end.
                if (workStringPtr + shift > StringToCut.Length) shift = StringToCut.Length - workStringPtr;
                result.Add(StringToCut.Substring(workStringPtr, shift));
                workStringPtr += shift;
            }
            return result;
        }

        /// <summary>
        /// Parsuje do odpowiednich pól ID państwa ze "standardowego" subiektowego formularza
        /// </summary>
        public void ParseCountry(int? SubiektCountryId)
        {
            // Only id 1 (PL) and id 22 (DE) are recognised. Any other id, including null, raises
            // the alert and leaves Country at its previous value, which is UNDEFINED on a new
            // object.
            switch (SubiektCountryId)
            {
                case 1: Country = DRAVARIO_Enums.Country.PL;
                    CountryParseAlert = false;
                    break;
                case 22: Country = DRAVARIO_Enums.Country.DE;
                    CountryParseAlert = false;
                    break;
                default: CountryParseAlert = true;
                    break;
            }
        }

        /// <summary>
        /// Zwraca kod pocztowy z myślnikiem
        /// </summary>
        public String GetPostalCodeWithDash()
        {
            return Helper.GetPostalCodeWithDash(PostalCode);
        }

        /// <summary>
        /// Zwraca string reprezentujący adres
        /// </summary>
        public string ToString(bool Original = false)
        {
            // A call without arguments binds to the inherited parameterless ToString, so callers
            // reach this method by passing the flag. When the flag is true, the raw source text
            // built by Parse is returned.
            if (Original) return OriginalAddressString;
            StringBuilder sb = new StringBuilder(String.Format("{0}, {1} {2}", Name.Trim(), Street.Trim(), HouseNumber.Trim()).Trim());
            // The apartment is appended with a slash only when it is present, giving for example
            // "Polna 5/2".
            if (ApartmentNumber.Trim().Length > 0) sb.Append(String.Format("/{0}", ApartmentNumber.Trim()));
            sb.Append(String.Format(", {0} {1}", GetPostalCodeWithDash(), City.Trim()));
            sb.Append(String.Format(", {0}", Country.GetDescription()));            
            return sb.ToString().Trim();
        }
        
        /// <summary>
        /// Zwraca obiekt z adresem nadawcy w formacie DRAVARIO24
        /// </summary>
        public Dravario24WebAPI.Address GetAsDravario24ShipperAddress()
        {
            return new Dravario24WebAPI.Address() { name = Name, postalCode = PostalCode, city = City, street = Street, houseNumber = HouseNumber, apartmentNumber = ApartmentNumber };
        }

        /// <summary>
        /// Zwraca obiekt z adresem odbiorcy w formacie DRAVARIO24
        /// </summary>
        public ReceiverAddress GetAsDravario24ReciverAddress()
        {
            ReceiverAddress oReceiverAddress = new ReceiverAddress();
            oReceiverAddress.country = Country.GetValue<DRAVARIO_Enums.Country>();
            oReceiverAddress.name = Name;
            oReceiverAddress.postalCode = PostalCode;
            oReceiverAddress.city = City;
            oReceiverAddress.street = Street;
            oReceiverAddress.houseNumber = HouseNumber;
            oReceiverAddress.apartmentNumber = ApartmentNumber;
            // The Packstation and Postfiliale fields apply only to DE. In both cases
            // DECustomNummer replaces the house number. If both flags are set, both markers are
            // sent, and the house number is set from DECustomNummer twice.
            if (Country == DRAVARIO_Enums.Country.DE)
            {
                if (IsDEPackStation)
                {
                    oReceiverAddress.isPackstation = true;
                    oReceiverAddress.postnummer = DEPostNummer;
                    oReceiverAddress.houseNumber = DECustomNummer;
                }
                if (IsDEPost)
                {
                    oReceiverAddress.isPostfiliale = true;
                    oReceiverAddress.houseNumber = DECustomNummer;
                }
            }

            return oReceiverAddress;
        }
        
        /// <summary>
        /// Zwraca obiekt z adresem sąsiada w formacie DRAVARIO24
        /// </summary>
        public NeighbourAddress GetAsDravario24NeighbourAddress()
        {
            return new NeighbourAddress()
            {
                name = Name,
                postalCode = PostalCode,
                city = City,
                street = Street,
                houseNumber = HouseNumber,
                apartmentNumber = ApartmentNumber,
                contactPhone = Phone,
                contactEmail = Email
            };            
        }

        /// <summary>
        /// Zwraca obiekt z adresem w formacie DRAVARIO Parcel Shop
        /// </summary>
        public AddressStructure GetAsDravarioPsAddressStructure()
        {
            return new AddressStructure()
            {
                name = Name,
                postcode = PostalCode,
                city = City,
                street = Street,
                houseNumber = HouseNumber,
                apartmentNumber = ApartmentNumber
            };            
        }

        /// <summary>
        /// Zwraca obiekt z adresem w formacie DataBase
        /// </summary>
        /// <param name="DbObject">Obiekt bazy danych do wypełnienia / nadpisania</param>
        public dhla_Address GetAsDbObject(dhla_Address DbObject = null)
        {
            // When a row is passed in, it is overwritten in place and returned, so the same call
            // serves for inserts and updates.
            if (DbObject == null) DbObject = new dhla_Address();
            
            DbObject.Name = Name;
            DbObject.PostalCode = PostalCode;
            DbObject.City = City;
            DbObject.Street = Street;
            DbObject.HouseNumber = HouseNumber;
            DbObject.ApartmentNumber = ApartmentNumber;
            DbObject.Phone = Phone;
            DbObject.Email = Email;
            DbObject.Country = Country.GetValue<DRAVARIO_Enums.Country>();
            DbObject.IsDEPackStation = IsDEPackStation;
            DbObject.IsDEPost = IsDEPost;
            DbObject.DEPostNummer = DEPostNummer;
            DbObject.OriginalAddressString = OriginalAddressString;
            DbObject.AddressParseAlert = AddressParseAlert;
            DbObject.CountryParseAlert = CountryParseAlert;
            DbObject.BrutalCutAddress = BrutalCutAddress;
            DbObject.DECustomNummer = DECustomNummer;            
            return DbObject;
        }

        /// <summary>
        /// Wypełnia od obiektu bazy danych
        /// </summary>
        public void FillFromDbObject(dhla_Address DbObject)
        {
            Name = DbObject.Name;
            PostalCode = DbObject.PostalCode;
            City = DbObject.City;
            Street = DbObject.Street;
            HouseNumber = DbObject.HouseNumber;
            ApartmentNumber = DbObject.ApartmentNumber;
            Phone = DbObject.Phone;
            Email = DbObject.Email;
            // The stored country value is converted back to the enum, the reverse of GetValue in
            // GetAsDbObject.
            Country = DbObject.Country.GetByValue<DRAVARIO_Enums.Country>();
            IsDEPackStation = DbObject.IsDEPackStation;
            IsDEPost = DbObject.IsDEPost;
            DEPostNummer = DbObject.DEPostNummer;
            OriginalAddressString = DbObject.OriginalAddressString;
            AddressParseAlert = DbObject.AddressParseAlert;
            CountryParseAlert = DbObject.CountryParseAlert;
            BrutalCutAddress = DbObject.BrutalCutAddress;
            DECustomNummer = DbObject.DECustomNummer;            
        }

        public static Address Parse(adr_Historia HAddress)
        {
            // A null record gives a null Address, not an empty one.
            if (HAddress == null) return null;
            
            Address oResult = new Address();
            // The unparsed source text is kept for ToString(true). The country name is added only
            // when the country record is loaded.
            StringBuilder sb = new StringBuilder(String.Format("{0}, {1}, {2} {3}", HAddress.adrh_Nazwa.Trim(), HAddress.adrh_Adres.Trim(), HAddress.adrh_Kod.Trim(), HAddress.adrh_Miejscowosc.Trim()));
            if (HAddress.sl_Panstwo != null) sb.Append(String.Format(", {0}", HAddress.sl_Panstwo.pa_Nazwa));
            oResult.OriginalAddressString = sb.ToString();
            
            oResult.Name = HAddress.adrh_Nazwa.Trim();
            // The limits (name 60, street 22, house and apartment 7, postal code 5, city 17) are
            // applied by cutting, and each cut raises AddressParseAlert.
            if (oResult.Name.Length > 60)
            {
                oResult.Name = oResult.Name.Substring(0, 60);
                oResult.AddressParseAlert = true;
            }
            bool useNumberFields = true;
            // The street is taken untrimmed, so surrounding spaces count toward the 22-character
            // check.
            oResult.Street = HAddress.adrh_Ulica;
            if (oResult.Street.Length > 22)
            {
                // A long street is split only when the separate house and apartment fields are
                // empty; useNumberFields=false keeps the values ParseLongStreet produced.
                if (HAddress.adrh_NrDomu.Trim().Length == 0 && HAddress.adrh_NrLokalu.Trim().Length == 0 && oResult.ParseLongStreet(oResult.Street)) useNumberFields = false;
                else
                {
                    // This branch is reached when separate number fields exist or when
                    // ParseLongStreet fails. The street is then only cut, and any number text past
                    // 22 characters is lost.
                    oResult.Street = HAddress.adrh_Ulica.Substring(0, 22);
                    oResult.AddressParseAlert = true;
                }
            }
            if (useNumberFields)
            {
                oResult.HouseNumber = HAddress.adrh_NrDomu.Trim();
                if (oResult.HouseNumber.Length > 7)
                {
                    oResult.HouseNumber = oResult.HouseNumber.Substring(0, 7);
                    oResult.AddressParseAlert = true;
                }
                oResult.ApartmentNumber = HAddress.adrh_NrLokalu.Trim();
                if (oResult.ApartmentNumber.Length > 7)
                {
                    oResult.ApartmentNumber = oResult.ApartmentNumber.Substring(0, 7);
                    oResult.AddressParseAlert = true;
                }
            }

            // Dashes are removed before the length check, so "00-950" becomes "00950" and passes.
            oResult.PostalCode = HAddress.adrh_Kod.Replace("-", "").Trim();
            if (oResult.PostalCode.Length > 5)
            {
                oResult.PostalCode = oResult.PostalCode.Substring(0, 5);
                oResult.AddressParseAlert = true;
            }
            oResult.City = HAddress.adrh_Miejscowosc.Trim();
            if (oResult.City.Length > 17)
            {
                oResult.City = oResult.City.Substring(0, 17);
                oResult.AddressParseAlert = true;
            }

            oResult.ParseCountry(HAddress.adrh_IdPanstwo);

            // A street without a house number gets "." so that the number is never empty for a
            // street address.
            if (oResult.HouseNumber.Length == 0 && oResult.Street.Length > 0) oResult.HouseNumber = ".";
            
            // Every check is combined here. Because of the placeholder above, an empty house
            // number only counts when the street is empty too. For example, postal code "1234" has
            // length 4, which is not 5, and raises the alert.
            oResult.AddressParseAlert = oResult.AddressParseAlert || oResult.CountryParseAlert || oResult.Name.Length == 0 || oResult.HouseNumber.Length == 0 || oResult.PostalCode.Length != 5 || oResult.City.Length == 0;
            
            return oResult;
        }
    }
}
