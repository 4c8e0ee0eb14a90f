// Stands in for the Dravario24 WebAPI (SOAP, POST /dravario24): the operations the program's
// DRAVARIO24WebapiService proxy calls, answered from the request and the stored state.
// Faults: 100 login, 101 empty getLabels, 102 unknown shipment, 103 label type, 110-119 createShipment,
// 120-121 postcode/date, 130-132 courier booking, 140 PnP.
using System.Xml.Linq;
using static CourierStandIn.X;

namespace CourierStandIn;

static class Dravario24
{
    const string Api = "D24";

    public static XElement Call(string op, XElement r)
    {
        if (op == "getVersion") return E("getVersionResult", "2.4.0-standin");
        var auth = op == "getPnp" ? r.Get("pnpRequest", "authData") : r.Get("authData");
        var account = Store.Authenticate(Store.Accounts.dravario24, auth.Str("username"), auth.Str("password"), "100",
            "Błąd autoryzacji: nieprawidłowy login lub hasło użytkownika Dravario24 WebAPI.");
        string user = account.username;
        XElement result = op switch
        {
            "createShipment" => CreateShipment(r.Get("shipment"), account),
            "deleteShipment" => DeleteShipment(user, r.Str("shipment", "shipmentIdentificationNumber"), r.Str("shipment", "dispatchIdentificationNumber")),
            "getLabels" => GetLabels(user, r.Items("itemsToPrint").ToList()),
            "bookCourier" => BookCourier(user, r.Str("pickupDate"), r.Str("pickupTimeFrom"), r.Str("pickupTimeTo"), r.Str("additionalInfo"),
                r.Items("shipmentIdList").Select(i => i.Value.Trim()).ToList()),
            "cancelCourierBooking" => CancelCourierBooking(user, r.Items("orders").Select(i => i.Value.Trim()).ToList()),
            "getTrackAndTraceInfo" => TrackAndTrace(Owned(user, r.Str("shipmentId"), false)),
            "getShipmentScan" => Scan(Owned(user, r.Str("shipmentId"), true)),
            "getPostalCodeServices" => PostalCodeServices(r.Str("postCode"), r.Str("pickupDate")),
            "getPnp" => Pnp(user, r.Str("pnpRequest", "date"), r.Str("pnpRequest", "type")),
            _ => throw new Fault("199", $"Operacja {op} nie jest obsługiwana.")
        };
        result.Name = op + "Result";
        return result;
    }

    static ShipmentRec Owned(string user, string id, bool activeOnly)
    {
        var s = Shipments.Find(Api, user, id) ?? throw new Fault("102", $"Przesyłka {id} nie istnieje lub nie należy do użytkownika {user}.");
        if (activeOnly && s.Deleted) throw new Fault("102", $"Przesyłka {id} została anulowana.");
        return s;
    }

    static XElement CreateShipment(XElement x, Account account)
    {
        var info = x?.Get("shipmentInfo");
        if (info == null || x.Get("ship") == null) throw new Fault("110", "Brak danych przesyłki (shipmentInfo / ship).");
        var s = new ShipmentRec
        {
            Api = Api, User = account.username, CreatedAt = Store.Now,
            ServiceType = info.Str("serviceType"), DropOffType = info.Str("dropOffType"), LabelType = info.Str("labelType"),
            ShipmentDate = info.Str("shipmentTime", "shipmentDate"), StartHour = info.Str("shipmentTime", "shipmentStartHour"),
            EndHour = info.Str("shipmentTime", "shipmentEndHour"),
            Shipper = Shipments.Party(x.Get("ship", "shipper"), false), Receiver = Shipments.Party(x.Get("ship", "receiver"), false),
            Neighbour = Shipments.Neighbour(x.Get("ship", "neighbour")),
        };
        if (s.ServiceType == "LM") throw new Fault("111", "Usługa LM (ParcelShop) jest obsługiwana przez DravarioPs WebAPI.");
        if (s.ServiceType is not ("AH" or "09" or "12" or "EK")) throw new Fault("111", $"Nieznany typ usługi: {s.ServiceType}.");
        if (s.DropOffType is not ("REGULAR_PICKUP" or "REQUEST_COURIER")) throw new Fault("111", $"Nieznany sposób nadania: {s.DropOffType}.");
        CheckLabelType(s.ServiceType, s.LabelType, "112");
        if (!Store.IsDate(s.ShipmentDate)) throw new Fault("114", $"Nieprawidłowa data nadania: {s.ShipmentDate} (wymagany format RRRR-MM-DD).");
        if (s.DropOffType == "REQUEST_COURIER") CheckHours(s.StartHour, s.EndHour, "114");
        Shipments.ReadContent(s, x, "110");
        Shipments.CheckParty(s.Shipper, "nadawcy", "115");
        if (s.Shipper.Country != "PL") throw new Fault("115", "Nadawca musi mieć adres w Polsce.");
        Shipments.CheckParty(s.Receiver, "odbiorcy", "116");
        if (s.ServiceType == "EK" && s.Receiver.Country == "PL") throw new Fault("116", "Usługa EK (eksport) wymaga odbiorcy poza Polską.");
        if (s.ServiceType != "EK" && s.Receiver.Country != "PL") throw new Fault("116", $"Odbiorca w kraju {s.Receiver.Country} wymaga usługi EK.");
        Shipments.ReadPiece(s, x, false);
        Shipments.ReadServices(s, info, false);
        Shipments.ReadBilling(s, info, account, false);
        if (s.ServiceType is "09" or "12")
        {
            var (express9, express12, _, _, _) = Services(s.Receiver.PostalCode);
            if (!(s.ServiceType == "09" ? express9 : express12))
                throw new Fault("119", $"Usługa Domestic {s.ServiceType} jest niedostępna dla kodu pocztowego odbiorcy {s.Receiver.PostalCode}.");
        }

        s.Id = Shipments.NextId(ref Store.State.Next24);
        Store.State.Shipments[s.Id] = s;
        Store.AddEvent(s, "REGISTERED", "Dane przesyłki zarejestrowane w systemie");
        string order = "";
        if (s.DropOffType == "REQUEST_COURIER")
            order = NewOrder(account.username, s.ShipmentDate, s.StartHour, s.EndHour, s.Comment, new List<ShipmentRec> { s });
        Store.Save();
        return E("r",
            E("shipmentNotificationNumber", s.Id),
            E("dispatchNotificationNumber", order),
            E("label", E("labelType", s.LabelType), E("labelContent", Convert.ToBase64String(Documents.Label(s, s.LabelType)))));
    }

    public static void CheckLabelType(string service, string type, string code)
    {
        if (type is not ("LP" or "BLP" or "ZBLP" or "LBLP" or "None")) throw new Fault(code, $"Nieobsługiwany typ etykiety: {type}.");
        if (type == "LP" && service is "EK" or "LM") throw new Fault(code, $"Etykieta LP jest niedostępna dla usługi {service}.");
    }

    static void CheckHours(string from, string to, string code)
    {
        if (!Store.IsHour(from) || !Store.IsHour(to)) throw new Fault(code, $"Nieprawidłowe godziny odbioru: {from} - {to} (wymagany format GG:MM).");
        if (string.CompareOrdinal(from, to) >= 0) throw new Fault(code, $"Godzina początku odbioru ({from}) musi być wcześniejsza niż godzina końca ({to}).");
    }

    static string NewOrder(string user, string date, string from, string to, string info, List<ShipmentRec> list)
    {
        var o = new OrderRec { Id = Shipments.NextId(ref Store.State.NextOrder), User = user, PickupDate = date, From = from, To = to, Info = info };
        Store.State.Orders[o.Id] = o;
        foreach (var s in list)
        {
            o.ShipmentIds.Add(s.Id);
            s.OrderId = o.Id;
            Store.AddEvent(s, "COURIER_ORDERED", $"Zamówiono kuriera na {date} {from}-{to} (zlecenie {o.Id})");
        }
        return o.Id;
    }

    static XElement DeleteShipment(string user, string id, string order)
    {
        var s = Shipments.Find(Api, user, id);
        string error = s == null ? $"Przesyłka {id} nie istnieje lub nie należy do użytkownika {user}."
            : s.Deleted ? $"Przesyłka {id} została już anulowana."
            : !string.IsNullOrEmpty(order) && order != s.OrderId ? $"Zlecenie kuriera {order} nie dotyczy przesyłki {id}."
            : null;
        if (error == null)
        {
            s.Deleted = true;
            if (s.OrderId != null && Store.State.Orders.TryGetValue(s.OrderId, out var o))
            {
                o.ShipmentIds.Remove(s.Id);
                if (o.ShipmentIds.Count == 0) o.Cancelled = true;
            }
            s.OrderId = null;
            Store.AddEvent(s, "DELETED", "Przesyłka anulowana przez nadawcę");
            Store.Save();
        }
        return E("r", E("id", id), E("result", error == null), E("error", error));
    }

    static XElement GetLabels(string user, List<XElement> items)
    {
        if (items.Count == 0) throw new Fault("101", "Brak przesyłek do wydruku (pusta lista itemsToPrint).");
        return E("r", ItemsOf(items, i =>
        {
            var s = Owned(user, i.Str("shipmentId"), true);
            string type = i.Str("labelType");
            CheckLabelType(s.ServiceType, type, "103");
            return new[]
            {
                E("labelData", Convert.ToBase64String(Documents.Label(s, type))),
                E("labelType", type), E("labelFormat", type == "ZBLP" ? "ZPL" : type == "None" ? null : "PDF"), E("shipmentId", s.Id),
            };
        }));
    }

    static XElement BookCourier(string user, string date, string from, string to, string info, List<string> ids)
    {
        if (!Store.IsDate(date)) throw new Fault("130", $"Nieprawidłowa data odbioru: {date} (wymagany format RRRR-MM-DD).");
        CheckHours(from, to, "130");
        if (ids.Count == 0) throw new Fault("131", "Brak przesyłek do odbioru (pusta lista shipmentIdList).");
        var list = ids.Select(id => Owned(user, id, true)).ToList();
        if (list.FirstOrDefault(s => s.OrderId != null) is ShipmentRec busy)
            throw new Fault("132", $"Dla przesyłki {busy.Id} kurier jest już zamówiony (zlecenie {busy.OrderId}).");
        string order = NewOrder(user, date, from, to, info, list);
        Store.Save();
        return E("r", ItemsOf(new[] { order }, o => o));
    }

    static XElement CancelCourierBooking(string user, List<string> orders) => E("r", ItemsOf(orders, id =>
    {
        string error = !Store.State.Orders.TryGetValue(id, out var o) || o.User != user ? $"Zlecenie kuriera {id} nie istnieje lub nie należy do użytkownika {user}."
            : o.Cancelled ? $"Zlecenie kuriera {id} zostało już anulowane." : null;
        if (error == null)
        {
            o.Cancelled = true;
            foreach (var s in o.ShipmentIds.Select(i => Store.State.Shipments[i]))
            {
                s.OrderId = null;
                Store.AddEvent(s, "COURIER_CANCELLED", $"Anulowano zamówienie kuriera (zlecenie {id})");
            }
            Store.Save();
        }
        return new[] { E("id", id), E("result", error == null), E("error", error) };
    }));

    static XElement TrackAndTrace(ShipmentRec s) => E("r", E("shipmentId", s.Id),
        E("events", ItemsOf(Store.Track(s), e => new[]
        {
            E("status", e.Status), E("description", e.Description), E("terminal", e.Terminal), E("timestamp", e.Time.ToString("yyyy-MM-dd HH:mm:ss")),
        })));

    static XElement Scan(ShipmentRec s) => E("r", E("scanData", Convert.ToBase64String(Documents.Scan(s))), E("scanMimeType", "image/png"));

    /// <summary>
    /// Services by postcode: inside a catalogue city's range its flags apply; elsewhere in the region only
    /// Domestic 12 where the region's city has it (no 09, evening or Saturday service).
    /// </summary>
    static (bool express9, bool express12, bool evening, bool saturday, Place place) Services(string postcode)
    {
        var (place, inside) = Store.Locate(postcode);
        return (inside && place.express9, place?.express12 == true, inside && place.evening, inside && place.saturday, place);
    }

    static XElement PostalCodeServices(string postcode, string date)
    {
        if (postcode == null || postcode.Length != 5 || !postcode.All(char.IsAsciiDigit))
            throw new Fault("120", $"Nieprawidłowy kod pocztowy: {postcode} (wymagane 5 cyfr bez myślnika).");
        if (!Store.IsDate(date)) throw new Fault("121", $"Nieprawidłowa data odbioru: {date} (wymagany format RRRR-MM-DD).");
        var day = DateTime.Parse(date);
        var (e9, e12, evening, saturday, place) = Services(postcode);
        if (place == null) throw new Fault("120", $"Kod pocztowy {postcode} nie jest obsługiwany.");
        bool sat = day.DayOfWeek == DayOfWeek.Saturday, sun = day.DayOfWeek == DayOfWeek.Sunday;
        string exTo = sun || sat && !saturday ? "" : sat ? "13:00" : e9 ? "18:00" : "16:00";
        string exFrom = exTo == "" ? "" : sat ? "09:00" : "08:00";
        bool dr = !sat && !sun;
        return E("r",
            E("domesticExpress9", e9 && !sat && !sun), E("domesticExpress12", e12 && !sat && !sun), E("deliveryEvening", evening && !sun),
            E("pickupOnSaturday", saturday && sat), E("deliverySaturday", saturday && day.DayOfWeek == DayOfWeek.Friday),
            E("exPickupFrom", exFrom), E("exPickupTo", exTo), E("drPickupFrom", dr ? "08:00" : ""), E("drPickupTo", dr ? "15:00" : ""));
    }

    static XElement Pnp(string user, string date, string type)
    {
        if (!Store.IsDate(date)) throw new Fault("140", $"Nieprawidłowa data raportu: {date} (wymagany format RRRR-MM-DD).");
        Func<ShipmentRec, bool> filter = type switch
        {
            "EX" => s => s.ServiceType != "EK" && s.PieceType != "PALLET",
            "DR" => s => s.ServiceType != "EK" && s.PieceType == "PALLET",
            "ALL" => s => s.ServiceType != "EK",
            "2EUROPE" => s => s.ServiceType == "EK",
            _ => throw new Fault("140", $"Nieznany typ raportu PNP: {type} (EX, DR, ALL, 2EUROPE).")
        };
        var list = Store.State.Shipments.Values.Where(s => s.Api == Api && s.User == user && !s.Deleted && s.ShipmentDate == date).Where(filter).OrderBy(s => s.Id).ToList();
        byte[] pdf = Documents.Pnp($"Dravario24 - raport PNP ({type})", user, date, list);
        return E("r", E("fileName", $"PNP_{user}_{date}_{type}.pdf"), E("fileData", Convert.ToBase64String(pdf)));
    }
}
