// Stands in for the courier's shipment intake rules shared by both WebAPIs: reading the parties,
// piece and services of a createShipment request and rejecting what the courier would refuse
// (each refusal a SOAP fault whose text the program stores as the shipment's error).
using System.Xml.Linq;

namespace CourierStandIn;

static class Shipments
{
    static readonly string[] ServiceCodes = { "1722", "SOBOTA", "NAD_SOBOTA", "UBEZP", "COD", "PDI", "ROD", "POD", "SAS", "ODB" };

    /// <summary>Reads an addressat (address + contact + preaviso); ps = DravarioPs names (postcode instead of postalCode).</summary>
    public static Party Party(XElement a, bool ps)
    {
        if (a?.Get("address") is not XElement ad) return null;
        return new Party
        {
            Name = ad.Str("name"), PostalCode = ad.Str(ps ? "postcode" : "postalCode")?.Replace("-", ""), City = ad.Str("city"),
            Street = ad.Str("street"), HouseNumber = ad.Str("houseNumber"), ApartmentNumber = ad.Str("apartmentNumber"),
            Country = ad.Str("country") ?? "PL", Postnummer = ad.Str("postnummer"),
            Packstation = ad.Bool("isPackstation"), Postfiliale = ad.Bool("isPostfiliale"),
            Person = a.Str("contact", "personName") ?? a.Str("preaviso", "personName"),
            Phone = a.Str("contact", "phoneNumber") ?? a.Str("preaviso", "phoneNumber"),
            Email = a.Str("contact", "emailAddress") ?? a.Str("preaviso", "emailAddress"),
        };
    }

    /// <summary>Neighbour address of the SAS service (Dravario24 only): flat structure with contact fields.</summary>
    public static Party Neighbour(XElement n) => n == null ? null : new Party
    {
        Name = n.Str("name"), PostalCode = n.Str("postalCode")?.Replace("-", ""), City = n.Str("city"), Street = n.Str("street"),
        HouseNumber = n.Str("houseNumber"), ApartmentNumber = n.Str("apartmentNumber"), Phone = n.Str("contactPhone"), Email = n.Str("contactEmail"),
    };

    public static void CheckParty(Party p, string who, string code)
    {
        if (p == null) throw new Fault(code, $"Brak adresu {who}.");
        bool pickupPoint = p.Packstation || p.Postfiliale;
        foreach (var (value, field, max, required) in new[]
        {
            (p.Name, "nazwa", 60, true), (p.PostalCode, "kod pocztowy", 5, true), (p.City, "miejscowość", 17, true),
            (p.Street, "ulica", 22, !pickupPoint), (p.HouseNumber, pickupPoint ? "numer Packstation/Postfiliale" : "numer domu", 7, true),
            (p.ApartmentNumber, "numer lokalu", 7, false),
        })
        {
            if (required && string.IsNullOrWhiteSpace(value)) throw new Fault(code, $"Brak wymaganego pola adresu {who}: {field}.");
            if (value != null && value.Length > max) throw new Fault(code, $"Pole \"{field}\" adresu {who} jest za długie (maks. {max} znaków): {value}");
        }
        if (p.Country is not ("PL" or "DE")) throw new Fault(code, $"Nieobsługiwany kraj {who}: {p.Country}.");
        if (p.PostalCode.Length != 5 || !p.PostalCode.All(char.IsAsciiDigit))
            throw new Fault(code, $"Nieprawidłowy kod pocztowy {who}: {p.PostalCode} (wymagane 5 cyfr).");
        if (p.Packstation && string.IsNullOrWhiteSpace(p.Postnummer))
            throw new Fault(code, $"Dla adresu Packstation {who} wymagany jest numer klienta (Postnummer).");
        if (pickupPoint && p.Country != "DE") throw new Fault(code, "Packstation i Postfiliale dostępne są tylko w Niemczech.");
    }

    /// <summary>The single piece of pieceList; ps = DravarioPs ("lenght", no pallets, no euroReturn).</summary>
    public static void ReadPiece(ShipmentRec s, XElement shipment, bool ps)
    {
        var pieces = shipment.Items("pieceList").ToList();
        if (pieces.Count == 0) throw new Fault(ps ? "315" : "117", "Brak paczek w przesyłce (pieceList).");
        var p = pieces[0];
        s.PieceType = p.Str("type");
        s.Weight = p.Int("weight"); s.Width = p.Int("width"); s.Height = p.Int("height"); s.Length = p.Int(ps ? "lenght" : "length");
        s.Quantity = p.Int("quantity") ?? 0;
        s.NonStandard = p.Bool("nonStandard"); s.EuroReturn = p.Bool("euroReturn");
        string code = ps ? "315" : "117";
        if (pieces.Count > 1) throw new Fault(code, "Obsługiwana jest jedna pozycja w pieceList.");
        if (s.PieceType is not ("ENVELOPE" or "PACKAGE" or "PALLET")) throw new Fault(code, $"Nieznany rodzaj paczki: {s.PieceType}.");
        if (s.PieceType == "PALLET" && s.ServiceType != "AH") throw new Fault(code, $"Palety można nadawać tylko usługą AH (wybrano {s.ServiceType}).");
        if (s.Quantity < 1) throw new Fault(code, "Liczba paczek musi być większa od zera.");
        if (s.PieceType != "ENVELOPE")
        {
            if (!(s.Weight > 0 && s.Width > 0 && s.Height > 0 && s.Length > 0))
                throw new Fault(code, "Dla paczki i palety wymagane są waga oraz wymiary (szerokość, wysokość, długość) większe od zera.");
            int max = s.PieceType == "PALLET" ? 1000 : 31;
            if (s.Weight > max) throw new Fault(code, $"Przekroczona maksymalna waga ({max} kg): {s.Weight} kg.");
        }
        if (s.EuroReturn && s.PieceType != "PALLET") throw new Fault(code, "Zwrot palet EURO dotyczy tylko palet.");
    }

    public static void ReadServices(ShipmentRec s, XElement info, bool ps)
    {
        string code = ps ? "316" : "118";
        foreach (var i in info.Items("specialServices"))
        {
            var svc = new Svc { Type = i.Str("serviceType"), Value = i.Num("serviceValue"), Form = i.Str("collectOnDeliveryForm"), Text = i.Str("textInstruction") };
            s.Services.Add(svc);
            if (!ServiceCodes.Contains(svc.Type) || (ps && svc.Type is not ("UBEZP" or "ROD")))
                throw new Fault(code, $"Usługa dodatkowa {svc.Type} jest niedostępna dla usługi {s.ServiceType}.");
            if (s.ServiceType == "EK" && svc.Type is not ("UBEZP" or "COD"))
                throw new Fault(code, $"Usługa dodatkowa {svc.Type} jest niedostępna dla przesyłek eksportowych.");
            if (svc.Type is "UBEZP" or "COD" && !(svc.Value > 0))
                throw new Fault(code, $"Usługa {svc.Type} wymaga kwoty większej od zera.");
            if (svc.Type == "COD" && svc.Form is not ("CASH" or "BANK_TRANSFER"))
                throw new Fault(code, "Usługa COD wymaga formy zwrotu pobrania (CASH lub BANK_TRANSFER).");
        }
        if (s.Services.GroupBy(v => v.Type).Any(g => g.Count() > 1)) throw new Fault(code, "Usługa dodatkowa podana więcej niż raz.");
        if (s.Services.Any(v => v.Type == "SAS") && s.Neighbour == null) throw new Fault(code, "Usługa SAS wymaga adresu sąsiada.");
        if (s.Neighbour != null) CheckParty(s.Neighbour, "sąsiada", code);
    }

    /// <summary>Payer and payment form; the sender's own billing account (SAP) must be the account's.</summary>
    public static void ReadBilling(ShipmentRec s, XElement info, Account account, bool ps)
    {
        string code = ps ? "317" : "113";
        s.PayerType = info.Str("billing", "shippingPaymentType");
        s.PaymentType = info.Str("billing", "paymentType");
        s.CostsCenter = info.Str("billing", "costsCenter");
        string number = info.Str("billing", "billingAccountNumber");
        if (!string.IsNullOrEmpty(number))
            s.BillingAccount = int.TryParse(number, out int n) && n > 0 ? n : throw new Fault(code, $"Nieprawidłowy numer konta (SAP) płatnika: {number}.");
        string[] allowed = s.ServiceType switch { "EK" => new[] { "SHIPPER" }, "LM" => new[] { "SHIPPER", "RECEIVER" }, _ => new[] { "SHIPPER", "RECEIVER", "USER" } };
        if (!allowed.Contains(s.PayerType)) throw new Fault(code, $"Płatnik {s.PayerType} jest niedostępny dla usługi {s.ServiceType}.");
        if (s.PaymentType is not ("CASH" or "BANK_TRANSFER")) throw new Fault(code, $"Nieznana forma płatności: {s.PaymentType}.");
        if (s.PayerType == "RECEIVER" && s.PaymentType != "CASH") throw new Fault(code, "Odbiorca może płacić tylko gotówką (CASH).");
        if (s.PayerType == "USER" && s.PaymentType != "BANK_TRANSFER") throw new Fault(code, "Trzecia strona może płacić tylko przelewem (BANK_TRANSFER).");
        if (s.PayerType == "USER" && s.BillingAccount == null) throw new Fault(code, "Dla płatnika \"trzecia strona\" wymagany jest numer konta (SAP) płatnika.");
        if (s.PayerType == "SHIPPER" && s.BillingAccount != null && account.billingAccountNumber != null && s.BillingAccount != account.billingAccountNumber)
            throw new Fault(code, $"Numer konta (SAP) {s.BillingAccount} nie należy do użytkownika {account.username}.");
    }

    public static void ReadContent(ShipmentRec s, XElement shipment, string code)
    {
        s.Content = shipment.Str("content");
        s.Comment = shipment.Str("comment");
        if (string.IsNullOrWhiteSpace(s.Content)) throw new Fault(code, "Brak opisu zawartości przesyłki (content).");
        if (s.Content.Length > 30) throw new Fault(code, $"Opis zawartości jest za długi (maks. 30 znaków): {s.Content}");
        if (s.Comment?.Length > 100) throw new Fault(code, "Komentarz jest za długi (maks. 100 znaków).");
    }

    public static ShipmentRec Find(string api, string user, string id) =>
        id != null && Store.State.Shipments.TryGetValue(id, out var s) && s.Api == api && s.User == user ? s : null;

    public static string NextId(ref long counter) => (++counter).ToString();
}
