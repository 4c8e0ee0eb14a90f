/*
 * Static helpers around the DHLPSWebapiService SOAP client. Each helper builds a request
 * structure, fills authData from the Ps credentials of a DravarioUser or from a login and
 * password, sends the request and unwraps the reply. Most calls share one client created on demand
 * by GetService; shipment calls take the user and the shipment id from the Shipment passed in.
 */
using GardeVo.DravarioPsWebAPI;
using GardeVo.Enums;
using System;

using GardeVo.Classes.Extensions;

namespace GardeVo.Classes
{
    /// <summary>
    /// Rozszerza klasę DHLPSWebapiService o metody ułatwiające obsługę DRAVARIO24.
    /// </summary>
    class DravarioPsWrapper
    {
        /// <summary>
        /// Created by the first GetService call and reused after that; because the field is public,
        /// other code can also set or replace it.
        /// </summary>
        public static DHLPSWebapiService _Service;

        public static DHLPSWebapiService GetService()
        {
            if (_Service == null)
                _Service = new DHLPSWebapiService();
            return _Service;
        }

        /// <summary>
        /// Przesyła żądanie utworzenia przesyłki oraz listu przewozowego na podstawie danych przesłanych w parametrze. 
        /// </summary>
        public static CreateShipmentResponseStructure CreateShipment(GardeVo.Classes.Shipment Shipment)
        {
            {
                CreateShipmentStructure Request = new CreateShipmentStructure();
                // GetDravarioPsAuthData throws before anything is sent when the user's Ps login or
                // password is empty.
                Request.authData = Shipment.DravarioUser.GetDravarioPsAuthData();
                Request.shipmentData = Shipment.GetAsDravarioPsShipmentStructure();
                return GetService().createShipment(Request);
            }
        }

        /// <summary>
        /// Anuluje przesyłkę DRAVARIO-ową
        /// </summary>
        public static void DeleteShipment(GardeVo.Classes.Shipment Shipment)
        {
            // Only a shipment marked by IsSendedToDravario reaches the service, with its
            // DravarioShipmentId as the id.
            if (!Shipment.IsSendedToDravario)
                throw new Exception("Ta przesyłka nie została jeszcze zlecona!");
            {
                DeleteShipmentStructure Request = new DeleteShipmentStructure();
                Request.authData = Shipment.DravarioUser.GetDravarioPsAuthData();
                Request.shipment = Shipment.DravarioShipmentId;

                GetService().deleteShipment(Request);
            }
        }

        /// <summary>
        /// Pobiera list przewozowy w podanym formacie
        /// </summary>
        public static byte[] GetLabel(Shipment Shipment, DRAVARIO_Enums.LabelType LabelType)
        {
            if (!Shipment.IsSendedToDravario)
                throw new Exception("Ta przesyłka nie została jeszcze zlecona!");
            {
                GetLabelStructure Request = new GetLabelStructure();
                Request.authData = Shipment.DravarioUser.GetDravarioPsAuthData();
                Request.shipment = Shipment.DravarioShipmentId;
                // The LabelType enum is turned into the string the request carries through the
                // GetValue extension.
                Request.type = LabelType.GetValue();

                string Label = GetService().getLabel(Request).labelContent;
                // The label content arrives Base64-encoded; malformed text makes
                // Convert.FromBase64String throw FormatException, and null makes it throw
                // ArgumentNullException.
                return Convert.FromBase64String(Label);
            }
        }

        /// <summary>
        /// Wyszukiwanie najbliższych punktów przyjęć. 
        /// </summary>
        public static PointStructure[] GetNearestServicepoints(DravarioUser DravarioUser, string City, string PostCode, int Radius)
        {
            {
                GetNearestServicepointsStructure Request = new GetNearestServicepointsStructure();
                Request.authData = DravarioUser.GetDravarioPsAuthData();
                Request.city = City;
                Request.postcode = PostCode;
                Request.radius = Radius;

                return GetService().getNearestServicepoints(Request).points;
            }
        }

        /// <summary>
        /// Pobranie raportu przesyłek wysłanych na PnP.
        /// </summary>
        public static LabelStructure GetPnpReport(DravarioUser DravarioUser, DateTime Date)
        {
            // Builds its own client instead of the shared one from GetService.
            DHLPSWebapiService Service = new DHLPSWebapiService();
            GetPnpStructure Request = new GetPnpStructure();
            Request.authData = DravarioUser.GetDravarioPsAuthData();
            // The date goes out as a four-digit year, then month and day padded to two digits,
            // joined by hyphens; the time of day is dropped.
            Request.shipmentDate = Date.ToString("yyyy-MM-dd");
            return Service.getPnp(Request);
        }

        /// <summary>
        /// Sprawdza czy podane dane są prawidłowe
        /// </summary>
        public static bool CheckLoginData(string Login, string Password)
        {
            // Checks the credentials by calling getLabel with the given login, a fixed shipment id
            // and type "BLP", then reads the result.
            AuthdataStructure AuthData = new AuthdataStructure();
            AuthData.username = Login;
            AuthData.password = Password;
            try
            {
                GetService().getLabel(new GetLabelStructure() { authData = AuthData, shipment = "12313212312", type = "BLP" });
            }
            catch (System.Web.Services.Protocols.SoapHeaderException exc)
            {
                // SOAP fault code 306 counts as accepted credentials and 300 as rejected. Any
                // other code becomes a general Exception whose message shows the code before the
                // fault text, and a call that succeeds also counts as accepted.
                if (exc.Code.Name == "306")
                    return true;
                else if (exc.Code.Name == "300")
                    return false;
                else
                    throw new Exception(string.Format("Błąd połączenia z API: [{1}] {0}", exc.Message, exc.Code.ToString()));
            }
            return true;
        }
    }
}
