// A stand-in for SQL Server Express: one client connection of the stand-in server, speaking the part of TDS 7.4
// that Mono's System.Data.SqlClient uses (PRELOGIN without encryption, LOGIN7 with NTLM over SPNEGO accepted as
// it comes, SQL batches, sp_executesql RPCs) and running the SQL on the SQLite file of the connection.
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Data.Sqlite;

sealed class Session(Stream s)
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    static readonly DateTime Base = new(1900, 1, 1);
    static readonly byte[] Collation = [0x09, 0x04, 0xD0, 0x00, 0x34]; // SQL_Latin1_General_CP1_CI_AS
    static readonly Encoding Ansi = Encoding.GetEncoding(1252);
    readonly MemoryStream buf = new();
    BinaryWriter w;
    SqliteConnection db;
    int packetSize = 4096;

    public void Run()
    {
        w = new BinaryWriter(buf);
        try
        {
            while (true)
            {
                byte[] m = Read(out int type, out int status);
                // A pooled connection taken again starts afresh: the database file is opened anew, so a
                // file replaced meanwhile (Restore, Initialize) is the one read.
                if ((status & 0x08) != 0 && db != null) Open(db.DataSource);
                if (type == 0x12) PreLogin();
                else if (type == 0x10) { if (!Login(m)) return; }
                else if (type is 0x01 or 0x03) Exec(m, type == 0x03);
                else { Done(0xFD, type == 6 ? 0x20 : 0, 0, 0); Send(); } // attention and anything else
            }
        }
        catch (IOException) { } // the client closed the connection
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { db?.Dispose(); s.Dispose(); }
    }

    void Open(string path)
    {
        db?.Dispose();
        db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadWrite, Pooling = false }.ToString());
        db.Open();
    }

    byte[] Read(out int type, out int status)
    {
        var msg = new MemoryStream();
        var h = new byte[8];
        type = status = -1;
        while (true)
        {
            s.ReadExactly(h);
            if (type < 0) { type = h[0]; status = h[1]; }
            var b = new byte[(h[2] << 8 | h[3]) - 8];
            s.ReadExactly(b);
            msg.Write(b);
            if ((h[1] & 1) != 0) return msg.ToArray();
        }
    }

    void Send()
    {
        byte[] d = buf.ToArray();
        buf.SetLength(0);
        var o = new MemoryStream();
        int off = 0, max = packetSize - 8;
        byte id = 1;
        do
        {
            int n = Math.Min(max, d.Length - off);
            o.Write([4, (byte)(off + n == d.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 51, id++, 0]);
            o.Write(d, off, n);
            off += n;
        } while (off < d.Length);
        s.Write(o.GetBuffer(), 0, (int)o.Length);
    }

    /// <summary>
    /// The client's PRELOGIN options are never read, and the same reply goes back each time. SQL
    /// Server answers according to what the client asks, for example by turning encryption on.
    /// </summary>
    void PreLogin()
    {
        // VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID (empty), MARS (off)
        w.Write([0, 0, 26, 0, 6, 1, 0, 32, 0, 1, 2, 0, 33, 0, 1, 3, 0, 34, 0, 0, 4, 0, 34, 0, 1, 0xFF,
                 11, 0, 0x08, 0x34, 0, 0, 2, 0, 0]);
        Send();
    }

    static int U16(byte[] b, int o) => b[o] | b[o + 1] << 8;
    static string Str(byte[] b, int at) => Encoding.Unicode.GetString(b, U16(b, at), U16(b, at + 2) * 2);

    /// <summary>
    /// Unlike SQL Server, this checks no login name or password. The only refusal is an
    /// AttachDbFilename file that does not exist.
    /// </summary>
    bool Login(byte[] m)
    {
        packetSize = Math.Clamp(BitConverter.ToInt32(m, 8), 512, 32767);
        bool userInstance = (m[27] & 4) != 0;
        string attach = Str(m, 82);
        if ((m[25] & 0x80) != 0) // integrated security: NTLM inside SPNEGO; the AUTHENTICATE is taken as it comes
        {
            byte[] token = Challenge(m.AsSpan(U16(m, 78), U16(m, 80)));
            w.Write((byte)0xED); w.Write((ushort)token.Length); w.Write(token);
            Send();
            Read(out _, out _);
        }
        string path = attach.Replace('\\', '/');
        if (attach != "" && !File.Exists(path))
        {
            Error("Unable to open the physical file \"" + attach + "\".", 5120, 14);
            Done(0xFD, 2, 0, 0);
            Send();
            return false;
        }
        if (attach != "")
            Open(path);
        Env(1, attach == "" ? "master" : Path.GetFileNameWithoutExtension(path), "master");
        w.Write([0xE3, 8, 0, 7, 5, .. Collation, 0]);
        Env(4, packetSize.ToString(Inv), "4096");
        if (userInstance && attach == "") // before LOGINACK, where the client looks for it
            Env(19, @"\\.\pipe\" + Program.PipePath.Replace('/', '\\'), "");
        byte[] name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        w.Write((byte)0xAD); w.Write((ushort)(10 + name.Length)); w.Write([1, 0x74, 0, 0, 4, (byte)(name.Length / 2)]);
        w.Write(name); w.Write([11, 0, 0x08, 0x34]);
        Done(0xFD, 0, 0, 0);
        Send();
        return true;
    }

    static byte[] Challenge(ReadOnlySpan<byte> spnego)
    {
        int i = spnego.IndexOf("NTLMSSP\0"u8);
        uint flags = (i < 0 ? 0xE2088237 : BitConverter.ToUInt32(spnego[(i + 12)..])) & ~2u | 0x810000;
        byte[] target = Encoding.Unicode.GetBytes("SQLEXPRESS");
        var info = new MemoryStream();
        void Av(ushort id, byte[] v) { info.Write(BitConverter.GetBytes(id)); info.Write(BitConverter.GetBytes((ushort)v.Length)); info.Write(v); }
        Av(2, target);
        Av(1, Encoding.Unicode.GetBytes("SERVER"));
        Av(7, BitConverter.GetBytes(DateTime.UtcNow.ToFileTimeUtc()));
        Av(0, []);
        var m = new MemoryStream();
        var mw = new BinaryWriter(m);
        mw.Write("NTLMSSP\0"u8); mw.Write(2);
        mw.Write((ushort)target.Length); mw.Write((ushort)target.Length); mw.Write(56);
        mw.Write(flags); mw.Write(RandomNumberGenerator.GetBytes(8)); mw.Write(0L);
        mw.Write((ushort)info.Length); mw.Write((ushort)info.Length); mw.Write(56 + target.Length);
        mw.Write([6, 1, 0xB1, 0x1D, 0, 0, 0, 15]);
        mw.Write(target); mw.Write(info.ToArray());
        return Der(0xA1, Der(0x30, [.. Der(0xA0, [0x0A, 1, 1]), .. Der(0xA1, [6, 10, 0x2B, 6, 1, 4, 1, 0x82, 0x37, 2, 2, 10]), .. Der(0xA2, Der(4, m.ToArray()))]));
    }

    static byte[] Der(byte tag, byte[] c) =>
        c.Length < 128 ? [tag, (byte)c.Length, .. c] : [tag, 0x82, (byte)(c.Length >> 8), (byte)c.Length, .. c];

    void Env(byte type, string nv, string ov)
    {
        byte[] a = Encoding.Unicode.GetBytes(nv), b = Encoding.Unicode.GetBytes(ov);
        w.Write((byte)0xE3); w.Write((ushort)(3 + a.Length + b.Length)); w.Write(type);
        w.Write((byte)nv.Length); w.Write(a); w.Write((byte)ov.Length); w.Write(b);
    }

    void Done(byte token, int status, int cmd, long count)
    {
        w.Write(token); w.Write((ushort)status); w.Write((ushort)cmd); w.Write(count);
    }

    void Error(string msg, int number, byte cls)
    {
        byte[] mb = Encoding.Unicode.GetBytes(msg), sb = Encoding.Unicode.GetBytes("SQLEXPRESS");
        w.Write((byte)0xAA); w.Write((ushort)(14 + mb.Length + sb.Length)); w.Write(number); w.Write((byte)1); w.Write(cls);
        w.Write((ushort)msg.Length); w.Write(mb); w.Write((byte)10); w.Write(sb); w.Write((byte)0); w.Write(1);
    }

    // A SQL batch (text after ALL_HEADERS) or an sp_executesql RPC (statement, declarations, typed values).
    void Exec(byte[] m, bool rpc)
    {
        byte done = (byte)(rpc ? 0xFF : 0xFD);
        long mark = buf.Length;
        try
        {
            int p = BitConverter.ToInt32(m, 0);
            using var cmd = db.CreateCommand();
            string sql;
            if (!rpc) sql = Encoding.Unicode.GetString(m, p, m.Length - p);
            else
            {
                p += U16(m, p) == 0xFFFF ? 6 : 4 + U16(m, p) * 2; // procedure id 10 (sp_executesql), option flags
                var values = new List<object>();
                while (p < m.Length)
                {
                    int n = m[p++];
                    string name = Encoding.Unicode.GetString(m, p, n * 2);
                    p += n * 2 + 1;
                    values.Add(Value(m, ref p));
                    if (values.Count > 2) cmd.Parameters.Add(new SqliteParameter(name, values[^1] ?? DBNull.Value));
                }
                sql = (string)values[0];
            }
            cmd.CommandText = Program.Translate(sql);
            using var r = cmd.ExecuteReader();
            do
            {
                if (r.FieldCount == 0) continue;
                byte[] kinds = Columns(r);
                long rows = 0;
                for (; r.Read(); rows++) Row(r, kinds);
                Done(done, 0x11, 0xC1, rows);
            } while (r.NextResult());
            Done(done, r.RecordsAffected < 0 ? 0 : 0x10, r.RecordsAffected < 0 ? 0xC1 : 0xC3, Math.Max(0, r.RecordsAffected));
        }
        catch (Exception e)
        {
            buf.SetLength(mark); // a result cut short by the error is not sent
            string msg = e.Message;
            // Only a missing table or column gets SQL Server's number (208 or 207). Every other
            // SQLite failure goes out as 50000 with SQLite's own message, not the number and text
            // SQL Server would give.
            Error(msg, msg.Contains("no such table") ? 208 : msg.Contains("no such column") ? 207 : 50000, 16);
            Done(done, 2, 0, 0);
        }
        if (rpc)
        {
            w.Write((byte)0x79); w.Write(0);
            Done(0xFE, 0, 0xE0, 0);
        }
        Send();
    }

    static object Value(byte[] m, ref int p)
    {
        byte t = m[p++];
        if (t is 0xE7 or 0xEF or 0xA7 or 0xAF) // nvarchar, nchar, varchar, char
        {
            int max = U16(m, p);
            p += 7;
            Encoding e = t > 0xB0 ? Encoding.Unicode : Ansi;
            if (max != 0xFFFF)
            {
                int n = U16(m, p);
                p += 2;
                if (n == 0xFFFF) return null;
                p += n;
                return e.GetString(m, p - n, n);
            }
            long total = BitConverter.ToInt64(m, p);
            p += 8;
            if (total == -1) return null;
            var b = new MemoryStream();
            for (int n; (n = BitConverter.ToInt32(m, p)) != 0; p += 4 + n) b.Write(m, p + 4, n);
            p += 4;
            return e.GetString(b.ToArray());
        }
        int len = m[p + 1], q = p + 2;
        p = q + len;
        if (len == 0) return null;
        switch (t)
        {
            case 0x26: return len == 1 ? m[q] : len == 2 ? BitConverter.ToInt16(m, q) : len == 4 ? BitConverter.ToInt32(m, q) : BitConverter.ToInt64(m, q);
            case 0x68: return m[q] != 0;
            case 0x6D: return len == 4 ? BitConverter.ToSingle(m, q) : BitConverter.ToDouble(m, q);
            case 0x6F:
                DateTime d = len == 4 ? Base.AddDays(U16(m, q)).AddMinutes(U16(m, q + 2))
                    : Base.AddDays(BitConverter.ToInt32(m, q)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(m, q + 4) / 0.3));
                return d.ToString(d.Millisecond == 0 ? "yyyy-MM-dd HH:mm:ss" : "yyyy-MM-dd HH:mm:ss.fff", Inv);
        }
        // SQL Server accepts further parameter types, such as decimal, varbinary and
        // uniqueidentifier. Here any of them fails the whole request with this message.
        throw new NotSupportedException("Parameter type 0x" + t.ToString("X2") + " is not supported.");
    }

    // COLMETADATA from the declared column types: 1/2/4/8 = INTN of that size, 10 BIT, 11 FLT8, 12 DATETIME,
    // 0 NVARCHAR(MAX).
    byte[] Columns(SqliteDataReader r)
    {
        var kinds = new byte[r.FieldCount];
        w.Write((byte)0x81); w.Write((ushort)kinds.Length);
        for (int i = 0; i < kinds.Length; i++)
        {
            // SQL Server describes each column by its real type. Here decimal, money, binary and
            // any other declared type not listed go out as NVARCHAR(MAX) text.
            byte k = kinds[i] = r.GetDataTypeName(i).ToLowerInvariant() switch
            {
                "int" or "integer" => 4, "smallint" => 2, "tinyint" => 1, "bigint" => 8, "bit" => 10,
                "float" or "real" => 11, "datetime" or "smalldatetime" or "date" => 12, _ => 0
            };
            w.Write(0); w.Write((ushort)1);
            if (k == 0) w.Write([0xE7, 0xFF, 0xFF, .. Collation]);
            else w.Write(k < 10 ? [0x26, k] : k == 10 ? [0x68, 1] : k == 11 ? [0x6D, 8] : new byte[] { 0x6F, 8 });
            string name = r.GetName(i);
            w.Write((byte)name.Length); w.Write(Encoding.Unicode.GetBytes(name));
        }
        return kinds;
    }

    void Row(SqliteDataReader r, byte[] kinds)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < kinds.Length; i++)
        {
            object v = r.GetValue(i);
            byte k = kinds[i];
            if (v is DBNull) { if (k == 0) w.Write(-1L); else w.Write((byte)0); continue; }
            if (k == 0)
            {
                byte[] b = Encoding.Unicode.GetBytes(Convert.ToString(v, Inv));
                w.Write((long)b.Length);
                if (b.Length > 0) { w.Write(b.Length); w.Write(b); }
                w.Write(0);
                continue;
            }
            w.Write(k < 10 ? k : k == 10 ? (byte)1 : (byte)8);
            if (k == 12)
            {
                DateTime d = v is string t ? DateTime.Parse(t, Inv) : Convert.ToDateTime(v, Inv);
                w.Write((d.Date - Base).Days); w.Write((int)Math.Round(d.TimeOfDay.TotalMilliseconds * 0.3));
            }
            else if (k == 11) w.Write(Convert.ToDouble(v, Inv));
            else
            {
                long l = Convert.ToInt64(v, Inv);
                if (k == 10) w.Write((byte)(l != 0 ? 1 : 0));
                else if (k == 1) w.Write((byte)l);
                else if (k == 2) w.Write((short)l);
                else if (k == 4) w.Write((int)l);
                else w.Write(l);
            }
        }
    }
}
