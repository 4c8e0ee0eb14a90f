// Stands in for the courier's HTTP endpoints: the Dravario24 WebAPI and DravarioPs (ParcelShop) WebAPI
// SOAP 1.1 services the program's wsdl.exe proxies call, and the online-notices XML that
// InstallationManager.CheckOnlineNotices reads. Kestrel on 127.0.0.1; prints "LISTENING <port>" when ready.
using System.Text;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace CourierStandIn;

/// <summary>A SOAP fault: bare faultcode (numeric, or Client/Server), Polish faultstring, never a detail element.</summary>
class Fault(string code, string message) : Exception(message)
{
    public string Code = code;
}

static class Program
{
    static readonly XNamespace Env = "http://schemas.xmlsoap.org/soap/envelope/";
    public static readonly XNamespace Xsi = "http://www.w3.org/2001/XMLSchema-instance";

    public static async Task<int> Main(string[] args)
    {
        int port = 8088;
        string data = Path.Combine("stubs", "Courier", "data");
        for (int i = 0; i + 1 < args.Length; i += 2)
        {
            if (args[i] == "--port") port = int.Parse(args[i + 1]);
            else if (args[i] == "--data") data = args[i + 1];
            else { Console.Error.WriteLine("usage: CourierStandIn [--port <n>] [--data <dir>]"); return 2; }
        }
        Store.Load(data, AppContext.BaseDirectory);

        var builder = WebApplication.CreateEmptyBuilder(new WebApplicationOptions { Args = Array.Empty<string>() });
        builder.Logging.ClearProviders();
        builder.WebHost.UseKestrelCore().UseUrls($"http://127.0.0.1:{port}");
        var app = builder.Build();
        app.Run(Handle);
        await app.StartAsync();
        var address = app.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>().Addresses.First();
        Console.WriteLine("LISTENING " + new Uri(address).Port);
        Console.Out.Flush();
        await app.WaitForShutdownAsync();
        return 0;
    }

    static async Task Handle(HttpContext ctx)
    {
        string path = ctx.Request.Path.Value ?? "";
        if (HttpMethods.IsGet(ctx.Request.Method) && path == "/notices.xml")
        {
            await Send(ctx, 200, "text/xml; charset=utf-8", await File.ReadAllBytesAsync(Path.Combine(AppContext.BaseDirectory, "notices.xml")));
            return;
        }
        if (HttpMethods.IsGet(ctx.Request.Method) && path == "/parcelshopmap")
        {
            await Send(ctx, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(MapPage()));
            return;
        }
        Func<string, XElement, XElement> service = path switch
        {
            "/dravario24" => Dravario24.Call,
            "/dravariops" => DravarioPs.Call,
            _ => null
        };
        if (service == null || !HttpMethods.IsPost(ctx.Request.Method))
        {
            await Send(ctx, 404, "text/plain; charset=utf-8", Encoding.UTF8.GetBytes("not found"));
            return;
        }
        string body = await new StreamReader(ctx.Request.Body, Encoding.UTF8).ReadToEndAsync();
        var (status, xml) = Soap(body, service);
        await Send(ctx, status, "text/xml; charset=utf-8", Encoding.UTF8.GetBytes(xml));
    }

    /// <summary>The ParcelShop map page of MapSelectForm: every service point, each handing its SAP back to the program.</summary>
    static string MapPage()
    {
        var rows = Store.Catalog.points.Select(p => $"<li><button onclick=\"window.external.SelectPoint('{System.Net.WebUtility.HtmlEncode(p.sap)}')\">{System.Net.WebUtility.HtmlEncode(p.sap)}</button> {System.Net.WebUtility.HtmlEncode(p.name)}, {System.Net.WebUtility.HtmlEncode(p.city)}</li>");
        return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>Punkty ParcelShop</title></head><body><ul>" + string.Concat(rows) + "</ul></body></html>";
    }

    static async Task Send(HttpContext ctx, int status, string type, byte[] bytes)
    {
        ctx.Response.StatusCode = status;
        ctx.Response.ContentType = type;
        ctx.Response.ContentLength = bytes.Length;
        await ctx.Response.Body.WriteAsync(bytes);
    }

    /// <summary>
    /// Parses the envelope, runs the operation named by the first element of the Body and wraps its
    /// result as {ns}opResponse (prefixed, echoing the request namespace) holding the unqualified opResult.
    /// </summary>
    static (int, string) Soap(string body, Func<string, XElement, XElement> service)
    {
        XElement content;
        try
        {
            XElement request = XDocument.Parse(body).Root?.Elements().FirstOrDefault(e => e.Name.LocalName == "Body")?.Elements().FirstOrDefault()
                ?? throw new Fault("Client", "Brak elementu operacji w soap:Body.");
            string op = request.Name.LocalName;
            XNamespace ns = request.Name.Namespace;
            XElement result;
            lock (Store.Lock)
                result = service(op, request);
            content = new XElement(ns + (op + "Response"), new XAttribute(XNamespace.Xmlns + "ns1", ns.NamespaceName), result);
        }
        catch (Exception ex)
        {
            var fault = ex as Fault ?? new Fault("Server", "Błąd wewnętrzny serwisu: " + ex.Message);
            if (ex is System.Xml.XmlException) fault = new Fault("Client", "Nieprawidłowy dokument XML: " + ex.Message);
            content = new XElement(Env + "Fault", new XElement("faultcode", fault.Code), new XElement("faultstring", fault.Message));
            return (500, Envelope(content));
        }
        return (200, Envelope(content));
    }

    static string Envelope(XElement content) =>
        "<?xml version=\"1.0\" encoding=\"UTF-8\"?>" +
        new XElement(Env + "Envelope",
            new XAttribute(XNamespace.Xmlns + "SOAP-ENV", Env.NamespaceName),
            new XAttribute(XNamespace.Xmlns + "xsi", Xsi.NamespaceName),
            new XAttribute(XNamespace.Xmlns + "xsd", "http://www.w3.org/2001/XMLSchema"),
            new XElement(Env + "Body", content)).ToString(SaveOptions.DisableFormatting);
}

/// <summary>Reading request elements by local name (namespaces ignored) and writing unqualified result elements.</summary>
static class X
{
    public static XElement Get(this XElement e, params string[] path)
    {
        foreach (var name in path)
        {
            if (e == null || IsNil(e)) return null;
            e = e.Elements().FirstOrDefault(c => c.Name.LocalName == name);
        }
        return e == null || IsNil(e) ? null : e;
    }

    static bool IsNil(XElement e) => (string)e.Attribute(Program.Xsi + "nil") is "true" or "1";

    public static string Str(this XElement e, params string[] path) => e.Get(path)?.Value.Trim();

    public static int? Int(this XElement e, params string[] path) =>
        int.TryParse(e.Str(path), out int v) ? v : null;

    public static double? Num(this XElement e, params string[] path) =>
        double.TryParse(e.Str(path)?.Replace(',', '.'), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out double v) ? v : null;

    public static bool Bool(this XElement e, params string[] path) => e.Str(path) is "true" or "1";

    public static IEnumerable<XElement> Items(this XElement e, params string[] path) =>
        e.Get(path)?.Elements() ?? Enumerable.Empty<XElement>();

    /// <summary>An unqualified element; null becomes xsi:nil, booleans true/false, an empty list &lt;x&gt;&lt;/x&gt;.</summary>
    public static XElement E(string name, object value) => value switch
    {
        null => new XElement(name, new XAttribute(Program.Xsi + "nil", "true")),
        bool b => new XElement(name, b ? "true" : "false"),
        IEnumerable<XElement> items => items.Any() ? new XElement(name, items) : new XElement(name, ""),
        _ => new XElement(name, value)
    };

    public static XElement E(string name, params XElement[] children) => new(name, children);

    public static IEnumerable<XElement> ItemsOf<T>(IEnumerable<T> list, Func<T, object> item) =>
        list.Select(i => item(i)).Select(v => v is XElement[] kids ? new XElement("item", kids) : E("item", v)).ToList();
}
