// Stands in for the courier's back office: customer accounts (accounts.json), the postcode and
// service-point catalogue (points.json), and the records of shipments, courier orders and tracking
// history, kept in <data>/state.json and rewritten after every change.
using System.Globalization;
using System.Text.Json;

namespace CourierStandIn;

class Party
{
    public string Name, PostalCode, City, Street, HouseNumber, ApartmentNumber, Country = "PL";
    public string Person, Phone, Email, Postnummer;
    public bool Packstation, Postfiliale;
    public string Line1 => $"{Street} {HouseNumber}{(string.IsNullOrEmpty(ApartmentNumber) ? "" : "/" + ApartmentNumber)}".Trim();
    public string Line2 => Country == "PL" && PostalCode?.Length == 5 ? $"{PostalCode[..2]}-{PostalCode[2..]} {City}" : $"{Country}-{PostalCode} {City}";
}

class Svc { public string Type, Form, Text; public double? Value; }

class Ev { public DateTime Time; public string Status, Description, Terminal; }

class ShipmentRec
{
    public string Id, Api, User, ServiceType, DropOffType, LabelType, ShipmentDate, StartHour, EndHour;
    public string Content, Comment, PayerType, PaymentType, CostsCenter, Sap, OrderId;
    public int? BillingAccount;
    public Party Shipper, Receiver, Neighbour;
    public string PieceType;
    public int? Weight, Width, Height, Length;
    public int Quantity;
    public bool NonStandard, EuroReturn, Deleted;
    public List<Svc> Services = new();
    public DateTime CreatedAt;
    public List<Ev> Events = new();
}

class OrderRec
{
    public string Id, User, PickupDate, From, To, Info;
    public List<string> ShipmentIds = new();
    public bool Cancelled;
}

class State
{
    public long Next24 = 90000000000, NextPs = 60000000000, NextOrder = 5000000000;
    public Dictionary<string, ShipmentRec> Shipments = new();
    public Dictionary<string, OrderRec> Orders = new();
}

class Account { public string username, password; public int? billingAccountNumber; }
class Accounts { public List<Account> dravario24 = new(), dravariops = new(); }

class Place { public string first, last, city; public double lat, lon; public bool express9, express12, evening, saturday; }
class Point
{
    public string sap, name, description, postcode, city, street, houseNumber, apartmentNumber, weekdays, saturday, sunday;
    public double lat, lon;
    public bool workInHoliday;
}
class Catalog
{
    public Dictionary<string, string> terminals = new();
    public List<Place> postcodes = new();
    public List<Point> points = new();
}

static class Store
{
    public static readonly object Lock = new();
    public static State State;
    public static Accounts Accounts;
    public static Catalog Catalog;
    static string _File;
    static readonly JsonSerializerOptions Json = new() { IncludeFields = true, WriteIndented = true };

    public static void Load(string dataDir, string baseDir)
    {
        Directory.CreateDirectory(dataDir);
        _File = Path.Combine(dataDir, "state.json");
        State = File.Exists(_File) ? JsonSerializer.Deserialize<State>(File.ReadAllText(_File), Json) : new State();
        Accounts = JsonSerializer.Deserialize<Accounts>(File.ReadAllText(Path.Combine(baseDir, "accounts.json")), Json);
        Catalog = JsonSerializer.Deserialize<Catalog>(File.ReadAllText(Path.Combine(baseDir, "points.json")), Json);
    }

    public static void Save()
    {
        File.WriteAllText(_File + ".tmp", JsonSerializer.Serialize(State, Json));
        File.Move(_File + ".tmp", _File, true);
    }

    public static DateTime Now => DateTime.Now;

    public static Account Authenticate(List<Account> list, string user, string password, string code, string message) =>
        list.FirstOrDefault(a => a.username == user && a.password == password) ?? throw new Fault(code, message);

    public static void AddEvent(ShipmentRec s, string status, string description, string terminal = null) =>
        s.Events.Add(new Ev { Time = Now, Status = status, Description = description, Terminal = terminal ?? Terminal(s.Shipper.PostalCode) });

    public static string Terminal(string postcode) =>
        postcode != null && postcode.Length > 0 && Catalog.terminals.TryGetValue(postcode[..1], out var t) ? t : "Centrala";

    public static bool IsDate(string s) =>
        DateTime.TryParseExact(s, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out _);

    public static bool IsHour(string s) =>
        DateTime.TryParseExact(s, "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out _);

    public static DateTime At(string date, string hour) =>
        DateTime.ParseExact(date + " " + hour, "yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture);

    static DateTime NextWorkday(DateTime d)
    {
        do d = d.AddDays(1); while (d.DayOfWeek is DayOfWeek.Saturday or DayOfWeek.Sunday);
        return d;
    }

    /// <summary>
    /// The stored history plus the progress computed from the clock: pick-up at the booked window (or
    /// 16:00 for regular pick-up), sorting the same evening, delivery on the next working day (two for
    /// export). Deleted shipments and courier shipments without an active order do not move.
    /// </summary>
    public static List<Ev> Track(ShipmentRec s)
    {
        var list = new List<Ev>(s.Events);
        DateTime? planned = s.OrderId != null && State.Orders.TryGetValue(s.OrderId, out var o) && !o.Cancelled ? At(o.PickupDate, o.From)
            : s.DropOffType == "REGULAR_PICKUP" ? At(s.ShipmentDate, "16:00") : null;
        if (!s.Deleted && planned != null)
        {
            // Nothing moves before the shipment was registered (a back-dated shipment is picked up after that).
            DateTime pickup = planned.Value < s.CreatedAt ? s.CreatedAt : planned.Value;
            string from = Terminal(s.Shipper.PostalCode), to = s.Receiver.Country == "PL" ? Terminal(s.Receiver.PostalCode) : "Export " + s.Receiver.Country;
            var day = NextWorkday(pickup.Date);
            if (s.ServiceType == "EK") day = NextWorkday(day);
            var steps = new[]
            {
                new Ev { Time = pickup.AddMinutes(30), Status = "PICKED_UP", Description = "Przesyłka odebrana przez kuriera", Terminal = from },
                new Ev { Time = pickup.Hour < 20 ? pickup.Date.AddHours(21) : pickup.AddHours(1), Status = "SORTED", Description = "Przesyłka w terminalu nadawczym", Terminal = from },
                new Ev { Time = day.AddHours(7), Status = "OUT_FOR_DELIVERY", Description = "Przesyłka przekazana kurierowi do doręczenia", Terminal = to },
                new Ev { Time = day.AddHours(s.ServiceType == "09" ? 8.5 : s.ServiceType == "12" ? 11.5 : 13), Status = "DELIVERED", Description = "Przesyłka doręczona", Terminal = to },
            };
            list.AddRange(steps.Where(e => e.Time <= Now));
        }
        return list.OrderBy(e => e.Time).ToList();
    }

    /// <summary>
    /// The catalogue city whose postcode range holds the code (inside = true); otherwise the city of the same
    /// region (first digit) named like the given city or with the nearest range, or null for an invalid code.
    /// </summary>
    public static (Place place, bool inside) Locate(string postcode, string city = null)
    {
        string code = postcode?.Replace("-", "");
        if (code == null || code.Length != 5 || !code.All(char.IsAsciiDigit)) return (null, false);
        var inside = Catalog.postcodes.FirstOrDefault(p => string.CompareOrdinal(p.first, code) <= 0 && string.CompareOrdinal(code, p.last) <= 0);
        if (inside != null) return (inside, true);
        int n = int.Parse(code);
        var region = Catalog.postcodes.Where(p => p.first[0] == code[0])
            .OrderBy(p => string.Equals(p.city, city?.Trim(), StringComparison.OrdinalIgnoreCase) ? 0 : 1)
            .ThenBy(p => Math.Min(Math.Abs(int.Parse(p.first) - n), Math.Abs(int.Parse(p.last) - n)));
        return (region.FirstOrDefault(), false);
    }

    public static double Distance(double lat1, double lon1, double lat2, double lon2)
    {
        double r = Math.PI / 180, dLat = (lat2 - lat1) * r, dLon = (lon2 - lon1) * r;
        double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) + Math.Cos(lat1 * r) * Math.Cos(lat2 * r) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
        return 6371 * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
    }
}
