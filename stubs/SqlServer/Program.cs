// Stand-in for SQL Server (stubs/SqlServer). SQL Server cannot run on these machines, so this small
// TDS server on 127.0.0.1 takes what Mono's System.Data.SqlClient sends and runs it on SQLite,
// one file per --init database in the data folder; a login naming another database is refused (4060).
//
//   dotnet SqlServerStandIn.dll --password PW [--port 14330] [--data DIR] [--user sa]
//                               [--init NAME=script.sql]...
//
// --init runs the GO-separated batches of a schema script when database NAME's file does not exist
// yet (before the port opens); a failing batch removes the half-made file and stops the start.
//
// What it takes: SQL batches, sp_executesql (Dapper's parameters), stored procedures by name (the
// body that CREATE PROCEDURE stored in the table __tsql_procedures of that file), BACKUP
// DATABASE (a copy of the file). T-SQL spellings rewritten for SQLite: see TSql.ToSqlite.
// Datetimes are stored as text 'yyyy-MM-dd HH:mm:ss.fff' (parameters, literals such as the
// program's 'yyyy.MM.dd HH:mm:ss', GETDATE()), so they compare as text. Result column types come
// from the declared column types of CREATE TABLE (kept in the SQLite schema), else from the values.
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        var cfg = new Config();
        var inits = new List<(string name, string path)>();
        for (int i = 0; i < args.Length; i++)
        {
            string a = args[i], v = i + 1 < args.Length ? args[i + 1] : null;
            switch (a)
            {
                case "--port": cfg.Port = int.Parse(v); i++; break;
                case "--data": cfg.DataDir = v; i++; break;
                case "--user": cfg.User = v; i++; break;
                case "--password": cfg.Password = v; i++; break;
                case "--init":
                    int eq = v?.IndexOf('=') ?? -1;
                    if (eq <= 0) return Usage($"--init needs NAME=path, got '{v}'");
                    inits.Add((v[..eq], v[(eq + 1)..])); cfg.Databases.Add(v[..eq]); i++; break;
                default: return Usage($"unknown option '{a}'");
            }
        }
        if (cfg.Password == null) return Usage("--password is required");
        cfg.DataDir = Path.GetFullPath(cfg.DataDir);
        Directory.CreateDirectory(cfg.DataDir);
        foreach (var (name, path) in inits)
            if (!RunInit(cfg, name, path)) return 1;

        var listener = new TcpListener(IPAddress.Loopback, cfg.Port);
        listener.Start();
        Console.Error.WriteLine($"sqlserver stand-in: listening on 127.0.0.1:{cfg.Port}, data in {cfg.DataDir}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new TdsSession(client, cfg).Run()) { IsBackground = true }.Start();
        }
    }

    static int Usage(string why)
    {
        Console.Error.WriteLine($"sqlserver stand-in: {why}\nusage: SqlServerStandIn --password PW [--port 14330] [--data DIR] [--user sa] [--init NAME=script.sql]...");
        return 2;
    }

    /// <summary>Makes database NAME from a script when its file does not exist yet.</summary>
    static bool RunInit(Config cfg, string name, string path)
    {
        string file = Db.FileFor(cfg.DataDir, name);
        if (File.Exists(file)) return true;
        if (!File.Exists(path)) { Console.Error.WriteLine($"sqlserver stand-in: init script not found: {path}"); return false; }
        var batches = Regex.Split(File.ReadAllText(path), @"^[ \t]*GO[ \t]*(?:\d+[ \t]*)?(?:--[^\n]*)?\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        using (var db = new Db(cfg.DataDir, name))
        {
            for (int i = 0; i < batches.Length; i++)
            {
                if (string.IsNullOrWhiteSpace(batches[i])) continue;
                try { db.RunBatch(batches[i], null, new Collect()); }
                catch (SqlError e)
                {
                    string head = batches[i].Trim().Split('\n')[0];
                    Console.Error.WriteLine($"sqlserver stand-in: {path}: batch {i + 1} ({head.Trim()}) failed: {e.Message}");
                    db.Dispose();
                    Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
                    foreach (var f in new[] { file, file + "-journal", file + "-wal", file + "-shm" }) File.Delete(f);
                    return false;
                }
            }
        }
        Console.Error.WriteLine($"sqlserver stand-in: made database {name} from {path}");
        return true;
    }
}
