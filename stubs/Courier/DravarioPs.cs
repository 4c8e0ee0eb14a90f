// Stands in for the DravarioPs (ParcelShop) WebAPI (SOAP, POST /dravariops): the operations the program's
// DHLPSWebapiService proxy calls, each taking one request structure (the wrapper's single child).
// Faults: 300 login, 306 unknown shipment, 301 label type, 310-319 createShipment, 320 service-point search.
using System.Globalization;
using System.Xml.Linq;
using static CourierStandIn.X;

namespace CourierStandIn;

static class DravarioPs
{
    const string Api = "PS";

    public static XElement Call(string op, XElement r)
    {
        // Wrapped style: <op><structure><authData/>...</structure></op>.
        var p = r.Get("structure");
        var account = Store.Authenticate(Store.Accounts.dravariops, p.Str("authData", "username"), p.Str("authData", "password"), "300",
            "Błąd autoryzacji: nieprawidłowy login lub hasło użytkownika DravarioPs WebAPI.");
        XElement result = op switch
        {
            "createShipment" => CreateShipment(p.Get("shipmentData"), account),
            "deleteShipment" => DeleteShipment(Owned(account.username, p.Str("shipment"))),
            "getLabel" => GetLabel(Owned(account.username, p.Str("shipment")), p.Str("type")),
            "getNearestServicepoints" => Points(p.Str("city"), p.Str("postcode"), p.Num("radius")),
            "getPnp" => Pnp(account.username, p.Str("shipmentDate")),
            _ => throw new Fault("399", $"Operacja {op} nie jest obsługiwana.")
        };
        result.Name = op + "Result";
        return result;
    }

    static ShipmentRec Owned(string user, string id)
    {
        var s = Shipments.Find(Api, user, id) ?? throw new Fault("306", $"Przesyłka {id} nie istnieje lub nie należy do użytkownika {user}.");
        return !s.Deleted ? s : throw new Fault("306", $"Przesyłka {id} została anulowana.");
    }

    static XElement CreateShipment(XElement x, Account account)
    {
        var info = x?.Get("shipmentInfo");
        if (info == null || x.Get("ship") == null) throw new Fault("310", "Brak danych przesyłki (shipmentInfo / ship).");
        var s = new ShipmentRec
        {
            Api = Api, User = account.username, CreatedAt = Store.Now,
            ServiceType = info.Str("serviceType"), DropOffType = info.Str("dropOffType"), LabelType = info.Str("labelType"),
            ShipmentDate = info.Str("shipmentDate"), Sap = x.Str("ship", "servicePointAccountNumber"),
            Shipper = Shipments.Party(x.Get("ship", "shipper"), true), Receiver = Shipments.Party(x.Get("ship", "receiver"), true),
        };
        if (s.ServiceType != "LM") throw new Fault("311", $"DravarioPs WebAPI obsługuje tylko usługę LM (podano: {s.ServiceType}).");
        if (s.DropOffType != "REGULAR_PICKUP") throw new Fault("311", "Usługa LM nie pozwala na zamówienie kuriera (wymagane REGULAR_PICKUP).");
        Dravario24.CheckLabelType(s.ServiceType, s.LabelType, "312");
        if (!Store.IsDate(s.ShipmentDate)) throw new Fault("314", $"Nieprawidłowa data nadania: {s.ShipmentDate} (wymagany format RRRR-MM-DD).");
        Shipments.ReadContent(s, x, "310");
        Shipments.CheckParty(s.Shipper, "nadawcy", "313");
        Shipments.CheckParty(s.Receiver, "odbiorcy", "318");
        Shipments.ReadPiece(s, x, true);
        Shipments.ReadServices(s, info, true);
        Shipments.ReadBilling(s, info, account, true);
        if (string.IsNullOrEmpty(s.Sap)) throw new Fault("319", "Brak numeru punktu ParcelShop (servicePointAccountNumber).");
        if (!Store.Catalog.points.Any(pt => pt.sap == s.Sap)) throw new Fault("319", $"Nieznany punkt ParcelShop: {s.Sap}.");

        s.Id = Shipments.NextId(ref Store.State.NextPs);
        Store.State.Shipments[s.Id] = s;
        Store.AddEvent(s, "REGISTERED", $"Dane przesyłki zarejestrowane, doręczenie do punktu {s.Sap}");
        Store.Save();
        return E("r", E("shipmentNumber", s.Id), Label(s, s.LabelType, "label"));
    }

    static XElement Label(ShipmentRec s, string type, string name) =>
        E(name, E("labelType", type), E("labelFormat", type == "ZBLP" ? "ZPL" : type == "None" ? null : "PDF"), E("labelContent", Convert.ToBase64String(Documents.Label(s, type))));

    static XElement DeleteShipment(ShipmentRec s)
    {
        s.Deleted = true;
        Store.AddEvent(s, "DELETED", "Przesyłka anulowana przez nadawcę");
        Store.Save();
        return E("r", E("status", true));
    }

    static XElement GetLabel(ShipmentRec s, string type)
    {
        if (type is not ("BLP" or "ZBLP" or "LBLP" or "None")) throw new Fault("301", $"Nieobsługiwany typ etykiety: {type} (BLP, ZBLP, LBLP, None).");
        return Label(s, type, "r");
    }

    static XElement Points(string city, string postcode, double? radius)
    {
        if (!(radius > 0)) throw new Fault("320", $"Promień wyszukiwania musi być większy od zera (podano: {radius}).");
        var origin = Store.Locate(postcode, city).place ?? throw new Fault("320", $"Nieprawidłowy lub nieobsługiwany kod pocztowy: {postcode}.");
        var found = Store.Catalog.points
            .Select(pt => (pt, km: Store.Distance(origin.lat, origin.lon, pt.lat, pt.lon)))
            .Where(t => t.km <= radius).OrderBy(t => t.km).ToList();
        string F(double v) => v.ToString("0.######", CultureInfo.InvariantCulture);
        return E("r", E("points", ItemsOf(found, t =>
        {
            var pt = t.pt;
            var hours = new[] { "mon", "tue", "wed", "thu", "fri", "sat", "sun" }.SelectMany((d, i) =>
            {
                string h = i < 5 ? pt.weekdays : i == 5 ? pt.saturday : pt.sunday;
                return new[] { E(d + "Open", h?.Split('-')[0]), E(d + "Close", h?.Split('-')[1]) };
            });
            return new[]
            {
                E("name", pt.name),
                E("address", E("name", pt.name), E("postcode", pt.postcode), E("city", pt.city), E("street", pt.street),
                    E("houseNumber", pt.houseNumber), E("apartmentNumber", pt.apartmentNumber)),
                E("description", pt.description), E("sap", pt.sap), E("workInHoliday", pt.workInHoliday),
            }.Concat(hours).Concat(new[] { E("latitude", F(pt.lat)), E("longitude", F(pt.lon)), E("distance", t.km.ToString("0.00", CultureInfo.InvariantCulture)) }).ToArray();
        })));
    }

    static XElement Pnp(string user, string date)
    {
        if (!Store.IsDate(date)) throw new Fault("314", $"Nieprawidłowa data raportu: {date} (wymagany format RRRR-MM-DD).");
        var list = Store.State.Shipments.Values.Where(s => s.Api == Api && s.User == user && !s.Deleted && s.ShipmentDate == date).OrderBy(s => s.Id).ToList();
        return E("r", E("labelType", "PNP"), E("labelFormat", "PDF"),
            E("labelContent", Convert.ToBase64String(Documents.Pnp("DravarioPs (ParcelShop) - raport PNP", user, date, list))));
    }
}
