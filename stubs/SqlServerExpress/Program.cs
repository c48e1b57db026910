// A stand-in for SQL Server Express (named instance SQLEXPRESS with user instances) for the program's own
// System.Data.SqlClient under Mono on Linux. It answers the browser look-up on UDP 1434, takes the first login
// over TCP, redirects the user instance to the Unix domain socket /tmp/sqlexpress and there runs each database
// as the SQLite file that AttachDbFilename names (backslashes read as folder separators).
// "SqlServerExpress --create <script.sql> <out.mdf>" turns an SQL script into such a database file instead.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

static class Program
{
    internal const string PipePath = "/tmp/sqlexpress";

    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        if (args.Length == 3 && args[0] == "--create")
        {
            Create(args[1], args[2]);
            return 0;
        }
        var udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, 1434));
        var tcp = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        tcp.Bind(new IPEndPoint(IPAddress.Loopback, 0));
        tcp.Listen(64);
        File.Delete(PipePath);
        var pipe = new Socket(AddressFamily.Unix, SocketType.Stream, ProtocolType.Unspecified);
        pipe.Bind(new UnixDomainSocketEndPoint(PipePath));
        pipe.Listen(64);
        File.SetUnixFileMode(PipePath, (UnixFileMode)0x1FF);
        int port = ((IPEndPoint)tcp.LocalEndPoint).Port;
        new Thread(() => Serve(tcp)) { IsBackground = true }.Start();
        new Thread(() => Serve(pipe)) { IsBackground = true }.Start();
        Console.WriteLine("SqlServerExpress stand-in ready: udp 1434, tcp " + port + ", " + PipePath);
        byte[] text = Encoding.ASCII.GetBytes("ServerName;" + Environment.MachineName + ";InstanceName;SQLEXPRESS;IsClustered;No;Version;11.0.2100.60;tcp;" + port + ";;");
        byte[] answer = [5, (byte)text.Length, (byte)(text.Length >> 8), .. text];
        while (true)
        {
            var from = new IPEndPoint(IPAddress.Any, 0);
            byte[] ask = udp.Receive(ref from);
            if (ask.Length > 0 && ask[0] is 2 or 3 or 4)
                udp.Send(answer, answer.Length, from);
        }
    }

    static void Serve(Socket listener)
    {
        while (true)
        {
            Socket s = listener.Accept();
            if (s.AddressFamily == AddressFamily.InterNetwork) s.NoDelay = true;
            new Thread(() => new Session(new NetworkStream(s, true)).Run()) { IsBackground = true }.Start();
        }
    }

    // T-SQL that the program sends and SQLite reads otherwise; bracketed names and case-insensitive
    // names SQLite takes as they are.
    static readonly Regex Truncate = new(@"\bTRUNCATE\s+TABLE\b", RegexOptions.IgnoreCase | RegexOptions.Compiled);
    static readonly Regex Identity = new("@@IDENTITY", RegexOptions.IgnoreCase | RegexOptions.Compiled);

    internal static string Translate(string sql) => Identity.Replace(Truncate.Replace(sql, "DELETE FROM"), "last_insert_rowid()");

    // Text columns compare and sort without regard to case, as under the server's default collation.
    static readonly Regex CreateTable = new(@"\bCREATE\s+TABLE\b.*?\)\s*;", RegexOptions.IgnoreCase | RegexOptions.Singleline);
    static readonly Regex TextType = new(@"(?<=[\w\]""]\s+)(n?(var)?char|n?text)\b(\s*\(\s*(\d+|max)\s*\))?", RegexOptions.IgnoreCase);

    static void Create(string script, string mdf)
    {
        string sql = CreateTable.Replace(File.ReadAllText(script), m => TextType.Replace(m.Value, "$0 COLLATE NOCASE"));
        string tmp = mdf + ".tmp";
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(mdf)));
        File.Delete(tmp);
        using (var db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = tmp, Pooling = false }.ToString()))
        {
            db.Open();
            using var tx = db.BeginTransaction();
            using var cmd = db.CreateCommand();
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
            tx.Commit();
        }
        File.Move(tmp, mdf, true);
    }
}
