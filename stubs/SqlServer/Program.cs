// Stand-in for Microsoft SQL Server written for this project: a console program that listens for
// TDS 7.4 clients (System.Data.SqlClient under Mono) on 127.0.0.1 and runs their T-SQL in SQLite.
//   dotnet run --project stubs/SqlServer -- --port 14330 --db path.sqlite --schema db [--user sa --password stub]
using System.Net;
using System.Net.Sockets;
using System.Text;
using SqlServerStandIn;

// Reads port, database path, schema folder and login, loads the schema folder's .sql files in name
// order into a database without user tables, then serves each TCP client on its own background
// thread.
Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
int port = 14330; string db = null, schema = null, user = "sa", password = "stub";
for (int i = 0; i < args.Length; i++)
{
    string Next() => i + 1 < args.Length ? args[++i] : throw new ArgumentException($"{args[i]} needs a value");
    switch (args[i])
    {
        case "--port": port = int.Parse(Next()); break;
        case "--db": db = Next(); break;
        case "--schema": schema = Next(); break;
        case "--user": user = Next(); break;
        case "--password": password = Next(); break;
        default:
            Console.Error.WriteLine($"unknown argument {args[i]}\nusage: --port N --db path.sqlite --schema dir [--user U --password P]");
            return 2;
    }
}
if (db == null) { Console.Error.WriteLine("usage: --port N --db path.sqlite --schema dir [--user U --password P]"); return 2; }
db = Path.GetFullPath(db);
bool fresh = !File.Exists(db);
if (Path.GetDirectoryName(db) is { } dir) Directory.CreateDirectory(dir);

using (var boot = new Session(db))
{
    boot.Init();
    if (fresh || !boot.HasUserTables())
    {
        if (schema == null || !Directory.Exists(schema)) Console.Error.WriteLine($"warning: no schema folder {schema}; starting with an empty database");
        else
            foreach (var file in Directory.GetFiles(schema, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal))
                foreach (var (text, line) in TSql.Batches(File.ReadAllText(file)))
                {
                    boot.R = new Reply();
                    try { boot.CheckSchema(); boot.RunBatch(text, new Scope()); }
                    catch (SqlError e)
                    {
                        Console.Error.WriteLine($"{Path.GetFileName(file)}:{line + Math.Max(e.Line, 1) - 1}: error {e.Number}: {e.Message}");
                        return 1;
                    }
                    catch (Microsoft.Data.Sqlite.SqliteException e)
                    {
                        Console.Error.WriteLine($"{Path.GetFileName(file)}:{line}: error: {Session.Map(e).Message}");
                        return 1;
                    }
                }
    }
}

var listener = new TcpListener(IPAddress.Loopback, port);
try { listener.Start(); }
catch (SocketException e) { Console.Error.WriteLine($"cannot listen on 127.0.0.1:{port}: {e.Message}"); return 1; }
Console.WriteLine($"listening on 127.0.0.1:{port}");
Console.Out.Flush();
int spid = 51;
while (true)
{
    var client = listener.AcceptTcpClient();
    var conn = new TdsConnection(client, db, user, password, spid++);
    new Thread(conn.Run) { IsBackground = true }.Start();
}
