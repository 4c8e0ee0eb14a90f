/*
 * Wraps the DRAVARIO24 web service behind static methods. One service client is created on first
 * use and shared through the static _Service field. Most methods take their credentials from the
 * shipment's DravarioUser, send dates as yyyy-MM-dd and turn a false result from the service into
 * an Exception that carries the service's error text. Shipment operations first require
 * IsSendedToDravario, and courier booking also checks HasBookedCourier in the matching direction.
 * Labels and scans come back as base64 text and are decoded to bytes.
 */
using System;
using System.Collections.Generic;
using GardeVo.Classes.Extensions;
using GardeVo.Dravario24WebAPI;
using GardeVo.Enums;

namespace GardeVo.Classes
{
    class Dravario24Wrapper
    {
        public static Dravario24WebAPI.DRAVARIO24WebapiService _Service;
        public static Dravario24WebAPI.DRAVARIO24WebapiService GetService()
        {
            // The client is built once and reused for all later calls. Setting the public field to
            // null makes the next call build a new one.
            if (_Service == null) _Service = new Dravario24WebAPI.DRAVARIO24WebapiService();
            return _Service;
        }


        /// <summary>
        /// Tworzy nową przesyłkę
        /// </summary>
        public static CreateShipmentResponse CreateShipment(Shipment Shipment)
        {
            // Nothing is checked here. The request comes entirely from
            // Shipment.GetAsDravario24Request and the service's response is returned as is.
            return Dravario24Wrapper.GetService().createShipment(Shipment.DravarioUser.GetDravario24AuthData(), Shipment.GetAsDravario24Request());
        }

        /// <summary>
        /// Usuwa przesyłkę
        /// </summary>
        public static void DeleteShipment(Shipment Shipment)
        {
            // A shipment that has not been sent has no DRAVARIO ids to act on, so the call is refused
            // before going to the service.
            if(!Shipment.IsSendedToDravario) throw new Exception("Ta przesyłka nie została jeszcze zlecona!");
            // Deletion needs both the shipment id and the order id, and the order id is sent as
            // dispatchIdentificationNumber.
            DeleteShipmentResponse oRes = Dravario24Wrapper.GetService().deleteShipment(Shipment.DravarioUser.GetDravario24AuthData(), new DeleteShipmentRequest() { shipmentIdentificationNumber = Shipment.DravarioShipmentId, dispatchIdentificationNumber = Shipment.DravarioOrderId });
            if (oRes.result == false) throw new Exception(oRes.error);
        }

        /// <summary>
        /// Zwraca informacje o usługach dostępnych dla podanego Kodu pocztowego i daty wysyłki
        /// </summary>
        public static PostalCodeServicesInfo GetPostalCodeServices(DravarioUser DravarioUser, string PostalCode, DateTime PickupDate)
        {
            // The service gets the code without dashes, but the returned info keeps the PostalCode
            // exactly as the caller passed it. For example, "00-950" is sent as "00950" and stored
            // as "00-950".
            PostalCodeServicesResponse oResponse = Dravario24Wrapper.GetService().getPostalCodeServices(DravarioUser.GetDravario24AuthData(), PostalCode.Replace("-", ""), PickupDate.ToString("yyyy-MM-dd"));
            PostalCodeServicesInfo oResult = new PostalCodeServicesInfo()
            {
                PostalCode = PostalCode,
                PickupDate = PickupDate,
                Domestic09 = oResponse.domesticExpress9.Value,
                Domestic12 = oResponse.domesticExpress12.Value,
                DeliveryEvening = oResponse.deliveryEvening.Value,
                PickupOnSaturday = oResponse.pickupOnSaturday.Value,
                DeliverySaturday = oResponse.deliverySaturday.Value,
                ExPickupFrom = oResponse.exPickupFrom,
                ExPickupTo = oResponse.exPickupTo,
                DrPickupFrom = oResponse.drPickupFrom,
                DrPickupTo = oResponse.drPickupTo
            };
            return oResult;
        }

        /// <summary>
        /// Zwraca etykietę
        /// </summary>
        public static Byte[] GetLabel(Shipment Shipment, DRAVARIO_Enums.LabelType LabelType)
        {
            if (!Shipment.IsSendedToDravario) throw new Exception("Ta przesyłka nie została jeszcze zlecona!");
            
            ItemToPrint oItemToPrint = new ItemToPrint()
            {
                shipmentId = Shipment.DravarioShipmentId,
                labelType = LabelType.GetValue()
            };
            // One label is requested and the first entry of the returned array is used.
            LabelData oLabel = Dravario24Wrapper.GetService().getLabels(Shipment.DravarioUser.GetDravario24AuthData(), new ItemToPrint[] { oItemToPrint })[0];

            return Convert.FromBase64String(oLabel.labelData);
        }

        /// <summary>
        /// Anuluje zamówienie kuriera
        /// </summary>
        public static void CancelCourierBooking(Shipment Shipment)
        {
            if (!Shipment.IsSendedToDravario) throw new Exception("Ta przesyłka nie została jeszcze zlecona!");
            if (!Shipment.HasBookedCourier) throw new Exception("Ta przesyłka nie ma zamówionego kuriera!");
            // Cancelling works by the order id, not the shipment id, and only the first
            // notification's result is checked.
            DeleteNotification[] oResult = Dravario24Wrapper.GetService().cancelCourierBooking(Shipment.DravarioUser.GetDravario24AuthData(), new string[] { Shipment.DravarioOrderId });
            if (oResult[0].result == false) throw new Exception(oResult[0].error);
        }

        /// <summary>
        /// Zamawia kuriera
        /// </summary>
        public static String BookCourier(Shipment Shipment, DateTime ShipmentDate, String ShipmentStartHour, String ShipmentEndHour)
        {
            if (!Shipment.IsSendedToDravario) throw new Exception("Ta przesyłka nie została jeszcze zlecona!");
            if (Shipment.HasBookedCourier) throw new Exception("Ta przesyłka ma już zamówionego kuriera!");
            // The hours are passed through as given, the shipment comment goes with the booking,
            // and the first string of the response is returned.
            return Dravario24Wrapper.GetService().bookCourier(Shipment.DravarioUser.GetDravario24AuthData(), ShipmentDate.ToString("yyyy-MM-dd"), ShipmentStartHour, ShipmentEndHour, Shipment.Comment, new string[] { Shipment.DravarioShipmentId }, new ShipmentOrderInfo())[0];
        }

        /// <summary>
        /// Zwraca raport na dany dzień
        /// </summary>
        public static PnpResponse GetPnpReport(DravarioUser DravarioUser, DateTime Date, DRAVARIO_Enums.PnpReportPackageType PackageType)
        {
            // Here the credentials travel inside the request object and are not passed as a
            // separate argument.
            PnpRequest oReq = new PnpRequest() { authData = DravarioUser.GetDravario24AuthData(), date = Date.ToString("yyyy-MM-dd"), type = PackageType.GetValue() };
            return Dravario24Wrapper.GetService().getPnp(oReq);
        } 

        /// <summary>
        /// Sprawdza czy login i hasło są poprawne, w przypadku niepoprawnego logowania podnosi wyjątek
        /// </summary>
        public static bool CheckLoginData(String Login, String Password)
        {
            AuthData oAuth = new AuthData() { username = Login, password = Password };
            try
            {
                // An empty label request is used only to test the credentials. When no exception
                // is raised, the login counts as valid.
                Dravario24Wrapper.GetService().getLabels(oAuth, new ItemToPrint[]{});
            }
            catch (System.Web.Services.Protocols.SoapHeaderException e)
            {                
                // SOAP header code "101" is reported as valid and "100" as invalid. Any other code
                // becomes an exception whose text starts with the code in brackets, followed by
                // the message.
                if (e.Code.Name == "101") return true;
                if (e.Code.Name == "100") return false;
                throw new Exception(String.Format("Błąd połączenia z API: [{1}] {0}", e.Message, e.Code.ToString()));
            }
            return true;
        }

        /// <summary>
        /// Zwraca listę eventów dla danej przesyłki
        /// </summary>
        public static List<TrackEvent> GetTrackAndTraceInfo(string ShipmentId, DravarioUser DravarioUser)
        {
            List<TrackEvent> lResult = new List<TrackEvent>();
            var res = Dravario24Wrapper.GetService().getTrackAndTraceInfo(DravarioUser.GetDravario24AuthData(), ShipmentId);
            // Each event's timestamp text goes through DateTime.Parse, which uses the current
            // culture and throws a FormatException on text it cannot read.
            foreach (var oElement in res.events)
            {
                lResult.Add(new TrackEvent()
                {
                    Description = oElement.description,
                    Terminal = oElement.terminal,
                    Timestamp = DateTime.Parse(oElement.timestamp)
                });
            }
            return lResult;
        }

        /// <summary>
        /// Zwraca listę eventów dla danej przesyłki
        /// </summary>
        public static List<TrackEvent> GetTrackAndTraceInfo(Shipment Shipment)
        {
            if (!Shipment.IsSendedToDravario) throw new Exception("Ta przesyłka nie została jeszcze zlecona!");
            return GetTrackAndTraceInfo(Shipment.DravarioShipmentId, Shipment.DravarioUser);
        }

        public static Byte[] GetShipmentScan(Shipment Shipment)
        {
            if (!Shipment.IsSendedToDravario) throw new Exception("Ta przesyłka nie została jeszcze zlecona!");
            // The scan is fetched by the shipment id and its base64 data is decoded.
            return Convert.FromBase64String(Dravario24Wrapper.GetService().getShipmentScan(Shipment.DravarioUser.GetDravario24AuthData(), Shipment.DravarioShipmentId).scanData);
        }
    }
}
