// Stands in for SQL Server's connections and databases: login, batches, sp_executesql, transactions, the catalog files.
using System.Text;
using Microsoft.Data.Sqlite;
using static SqlServerStandIn.TokenWriter;

namespace SqlServerStandIn;

/// <summary>The catalogs: one SQLite file &lt;name&gt;.db per database in the data folder.</summary>
static class Catalogs
{
    public static string Dir;
    public static string FileOf(string name) => Path.Combine(Dir, name + ".db");
    public static IEnumerable<string> Names() => Directory.GetFiles(Dir, "*.db").Select(Path.GetFileNameWithoutExtension).Order(StringComparer.OrdinalIgnoreCase);
    public static string Find(string name) => Names().FirstOrDefault(n => n.Equals(name, StringComparison.OrdinalIgnoreCase));

    public static int Hash(string s)
    {
        uint h = 2166136261; foreach (char c in s.ToLowerInvariant()) h = (h ^ c) * 16777619;
        return (int)(h & 0x3FFFFFFF) | 0x100;
    }
    /// <summary>
    /// User databases get an id hashed from the name, where SQL Server assigns database_id when a
    /// database is created.
    /// </summary>
    public static int Id(string name) => name.ToLowerInvariant() switch { "master" => 1, "tempdb" => 2, "model" => 3, "msdb" => 4, _ => 5 + Hash(name) % 30000 };

    public static SqliteConnection Connect(string name, bool readOnly = false)
    {
        var c = new SqliteConnection(new SqliteConnectionStringBuilder
        { DataSource = FileOf(name), Mode = readOnly ? SqliteOpenMode.ReadOnly : SqliteOpenMode.ReadWriteCreate, Pooling = false, DefaultTimeout = 20 }.ToString());
        c.Open();
        if (!readOnly) Exec(c, "PRAGMA journal_mode=WAL; PRAGMA foreign_keys=ON;");
        return c;
    }

    public static void Exec(SqliteConnection c, string sql, params (string, object)[] ps)
    {
        using var cmd = c.CreateCommand(); cmd.CommandText = sql;
        foreach (var (n, v) in ps) cmd.Parameters.AddWithValue(n, v ?? DBNull.Value);
        cmd.ExecuteNonQuery();
    }

    /// <summary>A new catalog with the system tables the stand-in answers from.</summary>
    public static void Create(string name)
    {
        using var c = Connect(name);
        Exec(c, "CREATE TABLE IF NOT EXISTS sys_extended_properties (class int, major_id int, minor_id int, name nvarchar(128), value nvarchar(3750), PRIMARY KEY (class, major_id, minor_id, name));" +
                "CREATE TABLE IF NOT EXISTS sys_dm_db_index_usage_stats (database_id int, object_id int PRIMARY KEY, index_id int, last_user_update datetime);");
    }

    /// <summary>master, and on first start SubiektDemo loaded from SubiektDemo.sql through the translator.</summary>
    public static void Init()
    {
        if (Find("master") == null) Create("master");
        if (Find("SubiektDemo") != null) return;
        Create("SubiektDemo");
        try
        {
            var s = new Session(null); s.Open("SubiektDemo");
            s.Script(File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "SubiektDemo.sql")));
            s.Close();
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("Loading SubiektDemo.sql failed (run with --log to see the statements): " + e.Message);
            foreach (var f in Directory.GetFiles(Dir, "SubiektDemo.db*")) File.Delete(f);
            throw;
        }
    }
}

sealed class Session(Stream net)
{
    static long lastTx;
    static readonly Dictionary<string, DateTime> Stamps = new();
    int packetSize = 4096;
    SqliteConnection db;
    string Catalog;
    readonly TokenWriter w = new();
    long txDesc;              // 0 = no open transaction
    object scopeIdentity = DBNull.Value;
    long rowcount;
    Ctx cx = new();
    readonly Dictionary<string, object> vals = new(StringComparer.OrdinalIgnoreCase);
    Dictionary<string, string> objects;                                           // name -> U/V/TR, read before statements using OBJECT_ID
    readonly Dictionary<string, Dictionary<string, SqlType>> colTypes = new(StringComparer.OrdinalIgnoreCase); // table -> column -> declared type (per request)
    readonly Dictionary<string, SqlType[]> baseTypes = new();                       // SQLite text -> base column types

    public void Run()
    {
        try
        {
            var m = Tds.ReadMessage(net); if (m is not { Type: 0x12 }) return;
            Tds.Send(net, 0x04, Tds.PreloginResponse, 4096);
            m = Tds.ReadMessage(net); if (m is not { Type: 0x10 }) return;
            if (!Login(m.Value.Data)) return;
            while ((m = Tds.ReadMessage(net)) != null)
            {
                var (type, status, data) = m.Value;
                if ((status & 0x18) != 0) Reset();
                colTypes.Clear();
                switch (type)
                {
                    case 0x01: Request(() => RunText(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data)), DONE)); w.EndBatch(); break;
                    case 0x03: Rpc(data); break;
                    case 0x0E: Request(() => Tm(data)); w.EndBatch(); break;
                    case 0x06: w.Done(DONE, 0x20, 0, 0); break;
                    default: w.Error(50000, 16, $"Unsupported TDS message type 0x{type:X2}."); w.Done(DONE, 2, 0, 0); break;
                }
                Tds.Send(net, 0x04, w.Take(), packetSize);
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { Close(); net.Dispose(); }
    }

    public void Close() { db?.Dispose(); db = null; }

    static int Headers(byte[] d) => BitConverter.ToInt32(d, 0);

    void Request(Action a, byte done = DONE)
    {
        try { a(); }
        catch (Exception e)
        {
            var x = Map(e);
            if (Program.Log) Console.Error.WriteLine($"  ERROR {x.Number}: {(e is SqlError or SqliteException ? x.Message : e)}");
            w.Error(x.Number, x.Class, x.Message); w.Done(done, 0x02 | 0x01, 0, 0);
        }
    }

    bool Login(byte[] d)
    {
        var (user, pw, database, ps) = Tds.ParseLogin7(d);
        packetSize = ps is >= 512 and <= 32767 ? ps : 4096;
        string cat = database.Length == 0 ? "master" : Catalogs.Find(database);
        if (!user.Equals(Program.Login, StringComparison.OrdinalIgnoreCase) || pw != Program.Password)
            w.Error(18456, 14, $"Login failed for user '{user}'.");
        else if (cat == null)
            w.Error(4060, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.");
        else
        {
            Open(cat);
            w.EnvString(1, cat, "master"); w.EnvBytes(7, Tds.Collation, []); w.EnvString(2, "us_english", "");
            w.LoginAck();
            if ((d[27] & 0x10) != 0) w.FeatureExtAck();
            w.EnvString(4, packetSize.ToString(), "4096");
            w.Done(DONE, 0, 0, 0);
            Tds.Send(net, 0x04, w.Take(), 4096);
            return true;
        }
        w.Done(DONE, 2, 0, 0);
        Tds.Send(net, 0x04, w.Take(), 4096);
        return false;
    }

    public void Open(string cat)
    {
        Close();
        db = Catalogs.Connect(cat); Catalog = cat; colTypes.Clear(); baseTypes.Clear();
        db.CreateCollation("TSQL_CI", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        db.CreateFunction("GETDATE", () => Tds.FormatDateTime(DateTime.Now), false);
        db.CreateFunction<object>("SCOPE_IDENTITY", () => scopeIdentity, false);
        db.CreateFunction("tsql_rowcount", () => rowcount, false);
        db.CreateFunction<object>("OBJECT_ID", (Func<object[], object>)ObjectId, false);
        db.CreateFunction("tsql_objid", (string n) => (long)Catalogs.Hash(n), true);
        db.CreateFunction<object>("DB_ID", (Func<object[], object>)(a => a.Length == 0 || a[0] is not string s ? Catalogs.Id(Catalog) : Catalogs.Find(s) is string c ? Catalogs.Id(c) : DBNull.Value), false);
        // Unlike SQL Server's QUOTENAME, which returns NULL for input over 128 characters, this
        // quotes strings of any length and takes only the one-argument form.
        db.CreateFunction("QUOTENAME", (string s) => s == null ? null : "[" + s.Replace("]", "]]") + "]", true);
        db.CreateFunction<object>("tsql_convert", (Func<object[], object>)(a => Tsql.Convert((string)a[0], a[1])), true);
        db.CreateFunction<object>("DATEADD", (Func<object[], object>)DateAdd, false);
        Catalogs.Exec(db, "CREATE TEMP VIEW sys_objects AS SELECT name, tsql_objid(name) AS object_id, CASE type WHEN 'table' THEN 'U' WHEN 'view' THEN 'V' ELSE 'TR' END AS type " +
                          "FROM main.sqlite_master WHERE type IN ('table', 'view', 'trigger') AND name NOT LIKE 'sqlite%' AND name NOT LIKE 'sys\\_%' ESCAPE '\\';" +
                          "CREATE TEMP VIEW sys_tables AS SELECT * FROM sys_objects WHERE type = 'U';");
    }

    static object DateAdd(object[] a)
    {
        if (a[2] is null or DBNull) return DBNull.Value;
        var d = Tds.ParseDateTime(a[2]); long n = Tds.ToInt64(a[1]);
        // A datepart not listed here, microsecond and nanosecond included, adds days, where SQL
        // Server rejects a datepart it does not know.
        return Tds.FormatDateTime(((string)a[0]).ToLowerInvariant() switch
        {
            "year" or "yy" or "yyyy" => d.AddYears((int)n), "quarter" or "qq" or "q" => d.AddMonths(3 * (int)n), "month" or "mm" or "m" => d.AddMonths((int)n),
            "week" or "wk" or "ww" => d.AddDays(7 * n), "hour" or "hh" => d.AddHours(n), "minute" or "mi" or "n" => d.AddMinutes(n),
            "second" or "ss" or "s" => d.AddSeconds(n), "millisecond" or "ms" => d.AddMilliseconds(n), _ => d.AddDays(n)
        });
    }

    /// <summary>OBJECT_ID(name [, type]): a stable id when the object exists, also in another catalog (db.dbo.name).</summary>
    object ObjectId(object[] a)
    {
        if (a.Length == 0 || a[0] is not string s) return DBNull.Value;
        // The schema part is ignored, and the id is a hash of the name rather than an object_id
        // assigned at creation as in SQL Server.
        var p = Tsql.Parts(s); string name = p[^1], cat = p.Count >= 3 && p[^3] != "" ? p[^3] : Catalog;
        string type = a.Length > 1 && a[1] is string ty ? ty.Trim().ToUpperInvariant() : null, found;
        if (cat.Equals(Catalog, StringComparison.OrdinalIgnoreCase)) found = (objects ?? ReadObjects(db)).GetValueOrDefault(name);
        else
        {
            if (Catalogs.Find(cat) is not string c) return DBNull.Value;
            using var o = Catalogs.Connect(c, true); found = ReadObjects(o).GetValueOrDefault(name);
        }
        return found == null || type != null && type != found ? DBNull.Value : (long)Catalogs.Hash(name);
    }

    static Dictionary<string, string> ReadObjects(SqliteConnection c)
    {
        var r = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        using var cmd = c.CreateCommand(); cmd.CommandText = "SELECT name, type FROM sqlite_master WHERE type IN ('table', 'view', 'trigger')";
        using var rd = cmd.ExecuteReader();
        while (rd.Read()) r[rd.GetString(0)] = rd.GetString(1) switch { "table" => "U", "view" => "V", _ => "TR" };
        return r;
    }

    void Reset()
    {
        if (txDesc != 0) { if (SQLitePCL.raw.sqlite3_get_autocommit(db.Handle) == 0) Exec("ROLLBACK"); txDesc = 0; Invalidate(); }
        scopeIdentity = DBNull.Value; rowcount = 0;
    }

    void Invalidate() { colTypes.Clear(); baseTypes.Clear(); }

    void Exec(string sql) => Catalogs.Exec(db, sql);

    // ---------- requests ----------
    void Rpc(byte[] d)
    {
        Request(() =>
        {
            var r = new BinaryReader(new MemoryStream(d, Headers(d), d.Length - Headers(d)));
            int nl = r.ReadUInt16(), proc = nl == 0xFFFF ? r.ReadUInt16() : -1;
            string pname = nl == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(nl * 2));
            r.ReadUInt16();
            var ps = new List<(string Name, object Value)>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2)); r.ReadByte();
                ps.Add((name, Tds.ReadParamValue(r)));
            }
            // Only procedure id 10 (sp_executesql) runs; other procedure ids and procedures called
            // by name fail with 2812, though SQL Server runs them.
            if (proc != 10) throw new SqlError(2812, $"Could not find stored procedure '{pname ?? "#" + proc}'.");
            cx = new Ctx(); vals.Clear();
            if (ps.Count > 1 && ps[1].Value is string decl)
            {
                var t = Tsql.Lex(decl);
                foreach (var (a, b) in Tsql.SplitTop(t, 0, t.Count))
                    cx.Params[t[a].S] = SqlType.Parse(Tsql.TypeText(t, a + 1, t.Skip(a).Take(b - a).Any(x => x.Is("OUTPUT") || x.Is("OUT")) ? b - 1 : b));
            }
            foreach (var (name, value) in ps.Skip(2)) vals[name] = value;
            RunText((string)ps[0].Value, DONEINPROC, keepParams: true);
        }, DONEINPROC);
        // The return status is always 0 and no RETURNVALUE tokens are sent, so OUTPUT parameters,
        // which SQL Server returns, never reach the client.
        w.ReturnStatus(0);
        w.Done(DONEPROC, 0, 0, 0);
    }

    void Tm(byte[] d)
    {
        int type = BitConverter.ToUInt16(d, Headers(d));
        switch (type)
        {
            case 5: Begin(); break;
            case 7: End(true); break;
            case 8: End(false); break;
            // Only begin, commit and rollback are handled; other transaction manager requests that
            // SQL Server accepts, such as saving a transaction, fail here.
            default: throw new SqlError(50000, $"Unsupported transaction manager request {type}.");
        }
        w.Done(DONE, (ushort)(txDesc != 0 ? 0x04 : 0), 0, 0);
    }

    void Begin()
    {
        // A second BEGIN while a transaction is open does nothing, where SQL Server nests it and
        // raises @@TRANCOUNT, so one COMMIT here ends everything.
        if (txDesc != 0) return;
        Exec("BEGIN");
        txDesc = Interlocked.Increment(ref lastTx);
        w.EnvBytes(8, BitConverter.GetBytes(txDesc), []);
    }

    void End(bool commit)
    {
        if (txDesc == 0) throw commit ? new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.")
                                      : new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
        if (SQLitePCL.raw.sqlite3_get_autocommit(db.Handle) == 0) Exec(commit ? "COMMIT" : "ROLLBACK");
        w.EnvBytes((byte)(commit ? 9 : 10), [], BitConverter.GetBytes(txDesc));
        txDesc = 0;
        if (!commit) Invalidate();
    }

    /// <summary>Runs a whole script (GO-separated) in one transaction; throws on the first error.</summary>
    public void Script(string text)
    {
        // SQL Server runs each GO batch on its own; here the whole script is one SQLite
        // transaction, so nothing is committed if any batch fails.
        Exec("BEGIN");
        RunText(text, DONE);
        Exec("COMMIT");
    }

    void RunText(string text, byte done, bool keepParams = false)
    {
        if (!keepParams) { cx = new Ctx(); vals.Clear(); }
        if (Program.Log) Console.Error.WriteLine($"[{Catalog}] {text}" + string.Concat(vals.Select(v => $"\n  {v.Key} = {v.Value}")));
        foreach (var part in Tsql.SplitGo(text)) Run(Tsql.Parse(Tsql.Lex(part)), done);
    }

    void Run(List<Node> nodes, byte done)
    {
        foreach (var n in nodes)
            switch (n)
            {
                case Block b: Run(b.Body, done); break;
                case Stmt s: Statement(s.T, done); break;
            }
    }

    void Statement(List<Tok> t, byte done)
    {
        string w1 = t[0].S.ToUpperInvariant();
        if (t[0].K != TK.Id) throw new SqlError(102, $"Incorrect syntax near '{t[0].S}'.");
        ushort more = 0x01;
        switch (w1)
        {
            case "EXEC": Procedure(t); w.Done(done, more, 0, 0); return;
            case "CREATE":
                Ddl(t); Invalidate(); w.Done(done, more, 0, 0); return;
            case "SELECT" or "INSERT" or "UPDATE" or "DELETE":
                Dml(t, done); return;
            // Statements other than EXEC, CREATE, SELECT, INSERT, UPDATE and DELETE, such as DROP
            // or ALTER, are reported as syntax error 102.
            default: throw new SqlError(102, $"Incorrect syntax near '{t[0].S}'.");
        }
    }

    // ---------- DDL ----------
    void Ddl(List<Tok> t)
    {
        if (t[1].Is("TRIGGER")) { CreateTrigger(t); return; }
        if (t[1].Is("TABLE")) { Exec(Tsql.CreateTable(t, cx)); return; }
        if (t.Take(4).Any(x => x.Is("INDEX"))) { Exec(Tsql.CreateIndex(t, cx)); return; }
        throw new SqlError(102, $"Incorrect syntax near '{t[1].S}' (statement not supported by the stand-in).");
    }

    /// <summary>CREATE TRIGGER name ON table AFTER|FOR event AS body: a SQLite row trigger; inserted/deleted become NEW/OLD rows.</summary>
    void CreateTrigger(List<Tok> t)
    {
        int i = 2; string name = Tsql.Name(t, ref i); i += 2;
        string table = Tsql.Name(t, ref i), ev = t[i + 2].S.ToUpperInvariant(); i += 3;
        var body = Flatten(Tsql.Parse(t.GetRange(i + 1, t.Count - i - 1))).Where(s => !s.T[0].Is("SET")).ToList();
        var cols = ColumnTypes(table).Keys.ToList();
        string Row(string r) => "(SELECT " + string.Join(", ", cols.Select(c => $"{r}.[{c}] AS [{c}]")) + ")";
        var tcx = new Ctx();
        if (ev != "DELETE") tcx.Tables["inserted"] = Row("NEW");
        if (ev != "INSERT") tcx.Tables["deleted"] = Row("OLD");
        var stmts = body.Select(s => Tsql.Rw(s.T, 0, s.T.Count, tcx));
        // SQL Server fires an AFTER trigger once per statement with all affected rows in inserted
        // and deleted; this fires once per row, and SET statements in the body are dropped.
        Exec($"CREATE TRIGGER [{name}] AFTER {ev} ON [{table}] FOR EACH ROW BEGIN {string.Join("; ", stmts)}; END");
    }

    static IEnumerable<Stmt> Flatten(List<Node> nodes) => nodes.SelectMany(n => n is Block b ? Flatten(b.Body) : new[] { (Stmt)n });

    /// <summary>EXEC sp_addextendedproperty @name = ..., @value = ...: a database property (what SubiektDemo.sql sets).</summary>
    void Procedure(List<Tok> t)
    {
        int i = 1; string proc = Tsql.Name(t, ref i).ToLowerInvariant().Replace("sys_", "");
        if (proc != "sp_addextendedproperty") throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
        var args = Tsql.SplitTop(t, i + 1, t.Count).ToDictionary(r => t[r.a].S.ToLowerInvariant(), r => t[r.b - 1].S);
        // Every property is stored at database level (class 0): level arguments that attach it to
        // an object in SQL Server are ignored, and a repeated name replaces the value instead of
        // failing.
        Catalogs.Exec(db, "INSERT OR REPLACE INTO sys_extended_properties (class, major_id, minor_id, name, value) VALUES (0, 0, 0, $n, $v)",
            ("$n", args["@name"]), ("$v", args["@value"]));
    }

    // ---------- queries and DML ----------
    SqliteCommand Command(List<Tok> t, string sql)
    {
        var c = db.CreateCommand(); c.CommandText = sql;
        foreach (var k in t.Where(x => x.K == TK.Var && !x.S.StartsWith("@@")).DistinctBy(x => x.S))
            c.Parameters.AddWithValue(k.S, vals.TryGetValue(k.S, out var v) ? v : throw new SqlError(137, $"Must declare the scalar variable \"{k.S}\"."));
        if (sql.Contains("OBJECT_ID(", StringComparison.OrdinalIgnoreCase)) objects = ReadObjects(db);
        if (sql.Contains("sys_databases", StringComparison.OrdinalIgnoreCase))
        {
            Exec("CREATE TEMP TABLE IF NOT EXISTS sys_databases (name nvarchar(128), database_id int, state_desc nvarchar(60)); DELETE FROM temp.sys_databases;");
            // Only catalog files present are listed, so tempdb, model and msdb, which SQL Server
            // always has, appear only if their files exist, and every state is ONLINE.
            foreach (var n in Catalogs.Names()) Catalogs.Exec(db, "INSERT INTO temp.sys_databases VALUES ($n, $i, 'ONLINE')", ("$n", n), ("$i", Catalogs.Id(n)));
        }
        if (Program.Log) Console.Error.WriteLine("  -> " + sql);
        return c;
    }

    void Dml(List<Tok> t, byte done)
    {
        string sql = Tsql.Rw(t, 0, t.Count, cx);
        ushort cmd = t[0].S.ToUpperInvariant() switch { "INSERT" => 0xC3, "UPDATE" => 0xC5, "DELETE" => 0xC4, _ => 0xC1 };
        using var c = Command(t, sql);
        using var r = c.ExecuteReader();
        if (r.FieldCount == 0)
        {
            int n = r.RecordsAffected; rowcount = n;
            // After any INSERT, SCOPE_IDENTITY takes SQLite's last rowid, also for tables without
            // an identity column, where SQL Server keeps the previous value.
            if (cmd == 0xC3) scopeIdentity = SQLitePCL.raw.sqlite3_last_insert_rowid(db.Handle);
            int i = 1;
            if (i < t.Count && (t[i].Is("INTO") || t[i].Is("FROM"))) i++;
            if (cmd != 0xC1 && i < t.Count && t[i].IsName) Touch(Tsql.Name(t, ref i));
            w.Done(done, 0x11, cmd, n);
            return;
        }
        var types = ResultTypes(t, sql, r);
        var names = Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToArray();
        var rows = new List<object[]>();
        while (r.Read()) { var v = new object[r.FieldCount]; r.GetValues(v); rows.Add(v); }
        for (int i = 0; i < types.Length; i++) types[i] ??= Infer(rows.Select(x => x[i]).Where(x => x is not DBNull).ToList());
        long pos = w.Ms.Position;
        try { w.ColMetadata(types, names); foreach (var row in rows) w.Row(types, row); }
        catch (Exception e) { w.Ms.SetLength(pos); throw new SqlError(e is OverflowException ? 8115 : 245, "Conversion failed: " + e.Message); }
        rowcount = rows.Count;
        w.Done(done, 0x11, 0xC1, rows.Count);
    }

    /// <summary>
    /// Columns without a declared source are typed from their values; one with no non-null value is
    /// reported as int, where SQL Server sends the expression's type.
    /// </summary>
    static SqlType Infer(List<object> v) =>
        v.Count == 0 ? SqlType.Int
        : v.All(x => x is long) ? (v.All(x => (long)x is >= int.MinValue and <= int.MaxValue) ? SqlType.Int : SqlType.BigInt)
        : v.All(x => x is long or double) ? SqlType.Float : SqlType.NVarChar;

    /// <summary>Per result column: select-list hint, else the declared type of the base column, else null (inferred from values).</summary>
    SqlType[] ResultTypes(List<Tok> t, string sql, SqliteDataReader r)
    {
        int n = r.FieldCount;
        if (!baseTypes.TryGetValue(sql, out var bases))
        {
            bases = new SqlType[n]; var schema = r.GetSchemaTable();
            for (int i = 0; i < n; i++)
                if (schema.Rows[i]["BaseTableName"] is string tb && tb.Length > 0)
                    bases[i] = ColumnTypes(tb).GetValueOrDefault((string)schema.Rows[i]["BaseColumnName"]);
            baseTypes[sql] = bases;
        }
        var items = Tsql.SelectItems(t);
        bool byPos = items != null && items.Count == n && !items.Any(x => x.Star);
        var res = new SqlType[n];
        for (int i = 0; i < n; i++)
            res[i] = (byPos ? items[i].Hint : items?.FirstOrDefault(x => x.Hint != null && string.Equals(x.Alias, r.GetName(i), StringComparison.OrdinalIgnoreCase)).Hint) ?? bases[i];
        return res;
    }

    Dictionary<string, SqlType> ColumnTypes(string table)
    {
        if (colTypes.TryGetValue(table, out var r)) return r;
        colTypes[table] = r = new Dictionary<string, SqlType>(StringComparer.OrdinalIgnoreCase);
        using var c = db.CreateCommand(); c.CommandText = $"PRAGMA table_info([{table}])";
        using var rd = c.ExecuteReader();
        while (rd.Read()) r[rd.GetString(1)] = SqlType.Parse(rd.GetString(2) is { Length: > 0 } ty ? ty : "nvarchar");
        return r;
    }

    /// <summary>Keeps sys.dm_db_index_usage_stats.last_user_update for every write to a table (strictly increasing per table).</summary>
    void Touch(string table)
    {
        if (table.StartsWith("sys_", StringComparison.OrdinalIgnoreCase)) return;
        DateTime now = DateTime.Now; string key = Catalog.ToLowerInvariant() + "." + table.ToLowerInvariant();
        lock (Stamps)
        {
            // SQL Server keeps last_user_update per index in memory until restart; here one row
            // per table (index_id 1) lives in the catalog file, with each table's stamps at least
            // 3.34 ms apart.
            if (Stamps.TryGetValue(key, out var last) && now < last.AddMilliseconds(3.34)) now = last.AddMilliseconds(3.34);
            Stamps[key] = now;
        }
        Catalogs.Exec(db, "INSERT OR REPLACE INTO sys_dm_db_index_usage_stats (database_id, object_id, index_id, last_user_update) VALUES ($d, $o, 1, $t)",
            ("$d", Catalogs.Id(Catalog)), ("$o", Catalogs.Hash(table)), ("$t", Tds.FormatDateTime(now)));
    }

    static SqlError Map(Exception e)
    {
        if (e is SqlError s) return s;
        if (e is SqliteException x)
        {
            string m = x.Message, detail = System.Text.RegularExpressions.Regex.Match(m, @"'(.*)'\.?$").Groups[1].Value;
            if (detail.Length == 0) detail = m;
            string Tail(string p) => detail.Contains(p) ? detail[(detail.IndexOf(p) + p.Length)..].Trim() : detail;
            switch (x.SqliteExtendedErrorCode)
            {
                case 2067 or 1555: return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key ({Tail(":")}).", 14);
                case 1299: return new SqlError(515, $"Cannot insert the value NULL into column '{Tail(":")}'; column does not allow nulls. INSERT fails.");
                case 787: return new SqlError(547, "The statement conflicted with a FOREIGN KEY constraint.");
                case 275: return new SqlError(547, $"The statement conflicted with the CHECK constraint ({Tail(":")}).");
            }
            // SQL Server waits for locks without limit by default; here a busy or locked SQLite
            // file is reported as lock timeout 1222.
            if (x.SqliteErrorCode is 5 or 6) return new SqlError(1222, "Lock request time out period exceeded.");
            if (detail.Contains("no such table:")) return new SqlError(208, $"Invalid object name '{Tail("no such table:")}'.");
            if (detail.Contains("no such column:") || detail.Contains("has no column named")) return new SqlError(207, $"Invalid column name '{Tail(detail.Contains("named") ? "named" : "no such column:")}'.");
            if (detail.Contains("already exists")) return new SqlError(2714, $"There is already an object named '{detail}' in the database.");
            if (detail.Contains("syntax error")) return new SqlError(102, $"Incorrect syntax: {detail}.");
            if (detail.Contains("no such function:")) return new SqlError(195, $"'{Tail("no such function:")}' is not a recognized built-in function name.");
            if (detail.Contains("Conversion failed")) return new SqlError(245, detail);
            return new SqlError(50000, detail);
        }
        return new SqlError(e is FormatException or InvalidCastException ? 245 : e is OverflowException ? 8115 : 50000, e.Message);
    }
}
