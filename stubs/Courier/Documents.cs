// Stands in for the courier's document printing: waybill and label PDFs (LP, BLP, LBLP), Zebra ZPL labels
// (ZBLP), PnP report PDFs and proof-of-delivery scans (PNG). Hand-written minimal PDF and PNG encoders;
// every document is a deterministic function of the stored shipment data.
using System.Globalization;
using System.IO.Compression;
using System.Text;

namespace CourierStandIn;

static class Documents
{
    static readonly Dictionary<string, string> ServiceNames = new()
    {
        ["AH"] = "Przesyłka krajowa", ["09"] = "Domestic 09", ["12"] = "Domestic 12", ["EK"] = "Przesyłka eksportowa", ["LM"] = "ParcelShop",
    };

    /// <summary>The label's text lines, built from the shipment's data.</summary>
    static List<string> Lines(ShipmentRec s)
    {
        var l = new List<string>
        {
            $"Nr przesyłki: {s.Id}",
            $"Usługa: {s.ServiceType} - {ServiceNames.GetValueOrDefault(s.ServiceType)}   Data nadania: {s.ShipmentDate}",
            "NADAWCA:", s.Shipper.Name, s.Shipper.Line1, s.Shipper.Line2, $"{s.Shipper.Person} {s.Shipper.Phone}".Trim(),
            "ODBIORCA:", s.Receiver.Name, s.Receiver.Line1, s.Receiver.Line2, $"{s.Receiver.Person} {s.Receiver.Phone}".Trim(),
        };
        if (s.Receiver.Packstation) l.Add($"Packstation {s.Receiver.HouseNumber}, Postnummer {s.Receiver.Postnummer}");
        if (s.Receiver.Postfiliale) l.Add($"Postfiliale {s.Receiver.HouseNumber}");
        if (s.Sap != null) l.Add($"Punkt ParcelShop: {s.Sap} {Store.Catalog.points.FirstOrDefault(p => p.sap == s.Sap)?.name}".Trim());
        if (s.Neighbour != null) l.Add($"Sąsiad: {s.Neighbour.Name}, {s.Neighbour.Line1}, {s.Neighbour.Line2}");
        l.Add($"Zawartość: {s.Content}");
        if (!string.IsNullOrEmpty(s.Comment)) l.Add($"Uwagi: {s.Comment}");
        l.Add($"Paczki: {s.Quantity} x {s.PieceType}" + (s.Weight != null ? $", {s.Weight} kg, {s.Width}x{s.Height}x{s.Length} cm" : "")
              + (s.NonStandard ? ", niestandardowa" : "") + (s.EuroReturn ? ", zwrot palet" : ""));
        if (s.Services.Count > 0)
            l.Add("Usługi: " + string.Join(", ", s.Services.Select(v => v.Type + (v.Value != null ? " " + v.Value.Value.ToString("0.00", CultureInfo.InvariantCulture) + " PLN" : "")
                + (v.Form != null ? " " + v.Form : "") + (v.Text != null ? " (" + v.Text + ")" : ""))));
        l.Add($"Płatnik: {s.PayerType}, {s.PaymentType}" + (s.BillingAccount != null ? $", SAP {s.BillingAccount}" : "") + (string.IsNullOrEmpty(s.CostsCenter) ? "" : $", MPK {s.CostsCenter}"));
        if (s.OrderId != null) l.Add($"Zlecenie kuriera: {s.OrderId}");
        return l.Where(x => x.Length > 0).ToList();
    }

    public static byte[] Label(ShipmentRec s, string type)
    {
        if (type == "None") return Array.Empty<byte>(); // the program's "Brak": no label, empty content
        var lines = Lines(s);
        if (type == "ZBLP")
        {
            var z = new StringBuilder("^XA^CI28^PW812^LL1218\n^FO40,30^A0N,40,40^FDDRAVARIO ").Append(s.ServiceType).Append("^FS\n");
            int y = 90;
            foreach (var line in lines) { z.Append($"^FO40,{y}^A0N,26,26^FD{line.Replace('^', ' ').Replace('~', ' ')}^FS\n"); y += 34; }
            z.Append("^XZ\n");
            return Encoding.UTF8.GetBytes(z.ToString());
        }
        // LP: A4 waybill; BLP: A4 sheet with the label; LBLP: 10x15 cm label.
        bool small = type == "LBLP";
        var page = new Page(small ? 283 : 595, small ? 425 : 842);
        double left = small ? 14 : 40, size = small ? 8 : type == "LP" ? 11 : 10, top = page.H - (small ? 24 : 50);
        page.Text(left, top, small ? 12 : 16, type == "LP" ? "DRAVARIO - LIST PRZEWOZOWY" : $"DRAVARIO - ETYKIETA {type}", true);
        double y2 = top - size * 2;
        foreach (var line in lines) { page.Text(left, y2, size, line, line.EndsWith(':') || line.StartsWith("Nr ")); y2 -= size * 1.45; }
        if (type == "LP") page.Text(left, 40, 8, "Egzemplarz dla nadawcy i kuriera. Podpis kuriera: ....................  Podpis nadawcy: ....................", false);
        return Pdf(page.W, page.H, new List<Page> { page });
    }

    /// <summary>PnP (pick-up) report: one row per shipment, totals at the end, as many pages as needed.</summary>
    public static byte[] Pnp(string title, string user, string date, List<ShipmentRec> list)
    {
        var pages = new List<Page>();
        Page p = null;
        double y = 0;
        void NewPage()
        {
            pages.Add(p = new Page(595, 842));
            p.Text(40, 800, 14, title, true);
            p.Text(40, 780, 10, $"Użytkownik: {user}   Data nadania: {date}   Strona {pages.Count}", false);
            p.Text(40, 755, 8, $"{"Lp.",4} {"Nr przesyłki",-12} {"Usł.",-4} {"Odbiorca, kod, miejscowość",-44} {"Paczki",-14} {"Waga",7} {"Pobranie",9}", false, "F3");
            y = 738;
        }
        NewPage();
        int n = 0;
        foreach (var s in list)
        {
            if (y < 60) NewPage();
            var cod = s.Services.FirstOrDefault(v => v.Type == "COD")?.Value;
            p.Text(40, y, 8, $"{++n,3}. {s.Id,-12} {s.ServiceType,-4} {Cut($"{s.Receiver.Name}, {s.Receiver.Line2}", 44),-44} {$"{s.Quantity} x {s.PieceType}",-14} {s.Weight ?? 0,4} kg {(cod != null ? cod.Value.ToString("0.00", CultureInfo.InvariantCulture) : "-"),9}", false, "F3");
            y -= 14;
        }
        if (y < 80) NewPage();
        p.Text(40, y - 10, 10, $"Razem przesyłek: {list.Count}, paczek: {list.Sum(s => s.Quantity)}, waga: {list.Sum(s => (s.Weight ?? 0) * s.Quantity)} kg", true);
        p.Text(40, y - 50, 9, "Podpis nadawcy: ......................        Podpis kuriera: ......................", false);
        return Pdf(595, 842, pages);
    }

    static string Cut(string s, int n) => s.Length <= n ? s : s[..n];

    /// <summary>One PDF page's content stream (Helvetica; Polish letters transliterated, the base fonts lack them).</summary>
    class Page(double w, double h)
    {
        public double W = w, H = h;
        public readonly StringBuilder Ops = new();

        /// <summary>Font F1 Helvetica, F2 Helvetica-Bold, F3 Courier (table rows).</summary>
        public void Text(double x, double y, double size, string text, bool bold, string font = null) =>
            Ops.Append(FormattableString.Invariant($"BT /{font ?? (bold ? "F2" : "F1")} {size} Tf {x:0.##} {y:0.##} Td (")).Append(Escape(text)).Append(") Tj ET\n");

        static string Escape(string s)
        {
            var map = "ąaćcęełlńnóośsźzżzĄAĆCĘEŁLŃNÓOŚSŹZŻZ";
            var sb = new StringBuilder();
            foreach (char c in s)
            {
                int i = map.IndexOf(c);
                char o = i >= 0 && i % 2 == 0 ? map[i + 1] : c < 128 ? c : '?';
                if (o is '(' or ')' or '\\') sb.Append('\\');
                sb.Append(o);
            }
            return sb.ToString();
        }
    }

    static byte[] Pdf(double w, double h, List<Page> pages)
    {
        var objs = new List<string>
        {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((_, i) => $"{5 + 2 * i} 0 R")) + $"] /Count {pages.Count} >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica-Bold /Encoding /WinAnsiEncoding >>",
        };
        foreach (var (p, i) in pages.Select((p, i) => (p, i)))
        {
            objs.Add(FormattableString.Invariant($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {w} {h}] /Resources << /Font << /F1 3 0 R /F2 4 0 R /F3 {5 + 2 * pages.Count} 0 R >> >> /Contents {6 + 2 * i} 0 R >>"));
            objs.Add($"<< /Length {Encoding.ASCII.GetByteCount(p.Ops.ToString())} >>\nstream\n{p.Ops}endstream");
        }
        objs.Add("<< /Type /Font /Subtype /Type1 /BaseFont /Courier /Encoding /WinAnsiEncoding >>");
        var sb = new StringBuilder("%PDF-1.4\n");
        var offsets = new List<int>();
        for (int i = 0; i < objs.Count; i++)
        {
            offsets.Add(sb.Length);
            sb.Append($"{i + 1} 0 obj\n{objs[i]}\nendobj\n");
        }
        int xref = sb.Length;
        sb.Append($"xref\n0 {objs.Count + 1}\n0000000000 65535 f \n");
        foreach (int o in offsets) sb.Append($"{o:D10} 00000 n \n");
        sb.Append($"trailer\n<< /Size {objs.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
        return Encoding.ASCII.GetBytes(sb.ToString());
    }

    /// <summary>Proof-of-delivery scan: a grey 8-bit PNG with a frame, the shipment's number and the shipment date in a 3x5 digit font.</summary>
    public static byte[] Scan(ShipmentRec s)
    {
        const int W = 480, H = 110;
        var px = Enumerable.Repeat((byte)236, W * H).ToArray();
        void Rect(int x, int y, int w, int h, byte c)
        {
            for (int j = Math.Max(0, y); j < Math.Min(H, y + h); j++)
                for (int i = Math.Max(0, x); i < Math.Min(W, x + w); i++) px[j * W + i] = c;
        }
        Rect(8, 8, W - 16, 2, 40); Rect(8, H - 10, W - 16, 2, 40); Rect(8, 8, 2, H - 16, 40); Rect(W - 10, 8, 2, H - 16, 40);
        string[] font = { "111101101101111", "010110010010111", "111001111100111", "111001111001111", "101101111001001",
                          "111100111001111", "111100111101111", "111001001001001", "111101111101111", "111101111001111" };
        void Digits(string text, int x, int y, int scale)
        {
            foreach (char c in text)
            {
                if (char.IsAsciiDigit(c))
                    for (int k = 0; k < 15; k++)
                        if (font[c - '0'][k] == '1') Rect(x + k % 3 * scale, y + k / 3 * scale, scale, scale, 0);
                x += 4 * scale;
            }
        }
        Digits(s.Id, 24, 24, 4);
        Digits(s.ShipmentDate, 24, 60, 3);
        var raw = new MemoryStream();
        using (var z = new ZLibStream(raw, CompressionLevel.Optimal, true))
            for (int y = 0; y < H; y++) { z.WriteByte(0); z.Write(px, y * W, W); }
        var png = new MemoryStream();
        png.Write(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10 });
        Chunk(png, "IHDR", new byte[] { 0, 0, W >> 8, W & 255, 0, 0, H >> 8, H & 255, 8, 0, 0, 0, 0 });
        Chunk(png, "tEXt", Encoding.Latin1.GetBytes($"Comment\0Skan potwierdzenia doreczenia, przesylka {s.Id}"));
        Chunk(png, "IDAT", raw.ToArray());
        Chunk(png, "IEND", Array.Empty<byte>());
        return png.ToArray();
    }

    static void Chunk(Stream o, string type, byte[] data)
    {
        var body = Encoding.ASCII.GetBytes(type).Concat(data).ToArray();
        o.Write(new[] { (byte)(data.Length >> 24), (byte)(data.Length >> 16), (byte)(data.Length >> 8), (byte)data.Length });
        o.Write(body);
        uint crc = 0xFFFFFFFF;
        foreach (byte b in body)
        {
            crc ^= b;
            for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
        }
        crc ^= 0xFFFFFFFF;
        o.Write(new[] { (byte)(crc >> 24), (byte)(crc >> 16), (byte)(crc >> 8), (byte)crc });
    }
}
