using System;
using System.Collections.Generic;
using System.Linq;
using GardeVo.Classes.Extensions;
using GardeVo.Databases;
using GardeVo.Dravario24WebAPI;
using GardeVo.DravarioPsWebAPI;

namespace GardeVo.Classes
{
    [Serializable]
    public class Contact : ICanBeCloned
    {
        public String Name = "";
        public String Phone = "";
        public String Email = "";

        /// <summary>
        /// Sprawdza czy obiekt nie jest wypełniony domyślnymi wartościami
        /// </summary>
        public bool IsFilled()
        {
            // A contact counts as filled when any one of its fields is non-empty.
            return Name.Length > 0 || Phone.Length > 0 || Email.Length > 0;
        }

        /// <summary>
        /// Zwraca string reprezentujący kontakt
        /// </summary>
        public override string ToString()
        {
            // The name is left out on purpose, so this shows only the reachable phone and email.
            List<string> l = new List<string>();
            if (Phone.Trim().Length > 0) l.Add(Phone.Trim());
            if (Email.Trim().Length > 0) l.Add(Email.Trim());
            return String.Join(", ", l).Trim();
        }

        /// <summary>
        /// Zwraca obiekt z kontaktem w formacie DRAVARIO24
        /// </summary>
        public PreavisoContact GetAsDravario24PreavisoContact()
        {
            return new PreavisoContact()
            {
                personName = Name,
                phoneNumber = Phone,
                emailAddress = Email
            };            
        }

        /// <summary>
        /// Zwraca obiekt z kontaktem w formacie DRAVARIO Parcel Shop
        /// </summary>
        public ContactStructure GetAsDravarioPsContactStructure()
        {
            return new ContactStructure()
            {
                personName = Name,
                phoneNumber = Phone,
                emailAddress = Email
            };
        }

        /// <summary>
        /// Zwraca obiekt z kontaktem w formacie DRAVARIO Parcel Shop
        /// </summary>
        public PreavisoStructure GetAsDravarioPsPreavisoStructure()
        {
            return new PreavisoStructure()
            {
                personName = Name,
                phoneNumber = Phone,
                emailAddress = Email
            };
        }

        /// <summary>
        /// Zwraca obiekt z kontaktem w formacie DataBase
        /// </summary>
        /// <param name="DbObject">Obiekt bazy danych do wypełnienia / nadpisania</param>
        public dhla_Contact GetAsDbObject(dhla_Contact DbObject = null)
        {
            if (DbObject == null) DbObject = new dhla_Contact();
            DbObject.Name = Name;
            DbObject.Phone = Phone;
            DbObject.Email = Email;
            return DbObject;
        }

        /// <summary>
        /// Wypełnia od obiektu bazy danych
        /// </summary>
        public void FillFromDbObject(dhla_Contact DbObject)
        {
            Name = DbObject.Name;
            Phone = DbObject.Phone;
            Email = DbObject.Email;
        }

        public static Contact Parse(adr_Historia HAddress)
        {
            if (HAddress == null) return null;

            Contact oResult = new Contact();
            
            oResult.Name = HAddress.adrh_Nazwa.Trim();
            // Each field is cut to its own length limit: name 50, phone 9, email 100.
            if (oResult.Name.Length > 50) oResult.Name = oResult.Name.Substring(0, 50);
            
            oResult.Phone = SubiektWrapper.GetDefaultContractorPhoneByHAddress(HAddress);
            // A missing phone or email becomes an empty string so the Length checks and the later
            // IsFilled call never see null.
            if (oResult.Phone == null) oResult.Phone = "";
            // A longer number is taken as its digits and cut to the last nine, so a country prefix
            // and separators are dropped and the subscriber number stays whole.
            if (oResult.Phone.Length > 9) oResult.Phone = new String(oResult.Phone.Where(Char.IsDigit).ToArray());
            if (oResult.Phone.Length > 9) oResult.Phone = oResult.Phone.Substring(oResult.Phone.Length - 9);
            
            oResult.Email = SubiektWrapper.GetDefaultContractorEmailByHAddress(HAddress);
            if (oResult.Email == null) oResult.Email = "";
            if (oResult.Email.Length > 100) oResult.Email = oResult.Email.Substring(0, 100);
            
            return oResult;
        }
    }
}
