// Stand-in for Microsoft SQL Server (and the Subiekt GT database in it) for GardeVo: speaks TDS 7.4 on 127.0.0.1 to
// System.Data.SqlClient / LINQ to SQL and runs the T-SQL on SQLite, one file <catalog>.db per database in the data folder.
// Start: dotnet out/SqlServer/SqlServerStandIn.dll [--port 1433] [--data stubs/SqlServer/data] [--login sa] [--password GardeVo.1] [--log]
//   (port 0 = any free port); prints "LISTENING <port>" when ready. First start creates master and SubiektDemo from SubiektDemo.sql.
// Reset: stop it and delete the data folder (default stubs/SqlServer/data).
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

static class Program
{
    public static string Login = "sa", Password = "GardeVo.1";
    public static bool Log;

    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        int port = 1433; string data = null;
        for (int i = 0; i < args.Length; i++)
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i]); break;
                case "--data": data = args[++i]; break;
                case "--login": Login = args[++i]; break;
                case "--password": Password = args[++i]; break;
                case "--log": Log = true; break;
                default: Console.Error.WriteLine($"Unknown option {args[i]}"); return 2;
            }
        Catalogs.Dir = Path.GetFullPath(data ?? DefaultData());
        Directory.CreateDirectory(Catalogs.Dir);
        Catalogs.Init();
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"LISTENING {((IPEndPoint)listener.LocalEndpoint).Port}");
        Console.Out.Flush();
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Session(client.GetStream()).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>stubs/SqlServer/data of the repository the program was built from (out/SqlServer -> ../../), else ./data.</summary>
    static string DefaultData()
    {
        for (var d = new DirectoryInfo(AppContext.BaseDirectory); d != null; d = d.Parent)
            if (File.Exists(Path.Combine(d.FullName, "stubs", "SqlServer", "SqlServerStandIn.csproj"))) return Path.Combine(d.FullName, "stubs", "SqlServer", "data");
        return "data";
    }
}
