// Stand-in for SQL Server: the TDS 7.x side of one client connection (MS-TDS): PRELOGIN without
// encryption, LOGIN7 checked against the one user/password given at start, SQL batches, RPC
// (sp_executesql and stored procedures by name), and the result tokens.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Run reads whole TDS messages for one connection, answers PRELOGIN, checks LOGIN7 against the
/// shared Config and opens a Db, then hands each batch or RPC to Db under Db.Gate with the session
/// as its sink. Rows and Done write result tokens into buf, holding back the last DONE in pending
/// so that the next token can set its MORE bit; Request finishes each reply and Send cuts buf into
/// packets of the agreed size.
/// </summary>
sealed class Config
{
    public int Port = 14330;
    public string DataDir = "data", User = "sa", Password;
    public HashSet<string> Databases = new(StringComparer.OrdinalIgnoreCase);   // the --init ones
}

sealed class TdsSession : ISink
{
    static int nextSpid = 51;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };   // SQL_Latin1_General_CP1_CI_AS
    const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
    const ushort MORE = 0x01, ERROR = 0x02, COUNT = 0x10;

    readonly TcpClient client;
    readonly NetworkStream ns;
    readonly Config cfg;
    readonly int spid = Interlocked.Increment(ref nextSpid);
    int packetSize = 4096;
    Db db;
    readonly MemoryStream buf = new();
    readonly BinaryWriter w;
    bool inRpc;
    (byte token, ushort status, ushort cmd, long count)? pending;

    public TdsSession(TcpClient c, Config cfg)
    {
        client = c; ns = c.GetStream(); this.cfg = cfg;
        w = new BinaryWriter(buf, Encoding.Unicode);
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type) is byte[] msg)
            {
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(msg)) return; break;
                    case 0x01 when db != null: Request(() => db.RunBatch(Encoding.Unicode.GetString(msg, SkipHeaders(msg), msg.Length - SkipHeaders(msg)), null, this)); break;
                    case 0x03 when db != null: inRpc = true; Request(() => Rpc(msg)); break;
                    default: return;
                }
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException or EndOfStreamException) { }
        catch (Exception e) { Console.Error.WriteLine($"sqlserver stand-in: connection {spid}: {e}"); }
        finally { db?.Dispose(); client.Close(); }
    }

    // ---------------- packets ----------------

    byte[] ReadMessage(out byte type)
    {
        type = 0;
        var msg = new MemoryStream();
        var head = new byte[8];
        while (true)
        {
            if (!ReadFull(head)) return null;
            type = head[0];
            int len = BinaryPrimitives.ReadUInt16BigEndian(head.AsSpan(2));
            var body = new byte[Math.Max(0, len - 8)];
            if (!ReadFull(body)) return null;
            msg.Write(body);
            if ((head[1] & 0x01) != 0) return msg.ToArray();
        }
    }

    bool ReadFull(byte[] b)
    {
        for (int n = 0; n < b.Length;)
        {
            int r = ns.Read(b, n, b.Length - n);
            if (r <= 0) return false;
            n += r;
        }
        return true;
    }

    void Send(byte type = 0x04)
    {
        var data = buf.ToArray();
        buf.SetLength(0);
        int max = packetSize - 8, id = 1;
        for (int off = 0; off < data.Length || off == 0; off += max)
        {
            int n = Math.Min(max, data.Length - off);
            var head = new byte[8];
            head[0] = type;
            head[1] = (byte)(off + n >= data.Length ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(head.AsSpan(2), (ushort)(n + 8));
            BinaryPrimitives.WriteUInt16BigEndian(head.AsSpan(4), (ushort)spid);
            head[6] = (byte)id++;
            ns.Write(head);
            ns.Write(data, off, n);
            if (data.Length == 0) break;
        }
        ns.Flush();
    }

    static int SkipHeaders(byte[] m)   // ALL_HEADERS (TDS 7.2+): total length first
    {
        if (m.Length < 4) return 0;
        int total = (int)BinaryPrimitives.ReadUInt32LittleEndian(m);
        return total >= 4 && total <= m.Length ? total : 0;
    }

    // ---------------- login ----------------

    void PreLogin()
    {
        // VERSION (11.0), ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS off
        byte[][] opts = { new byte[] { 11, 0, 0x0C, 0x38, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            w.Write((byte)i);
            w.Write(BinaryPrimitives.ReverseEndianness((ushort)off));
            w.Write(BinaryPrimitives.ReverseEndianness((ushort)opts[i].Length));
            off += opts[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var o in opts) w.Write(o);
        Send();
    }

    bool Login(byte[] m)
    {
        string Str(int at)
        {
            int off = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at)), cch = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(at + 2));
            return off + cch * 2 <= m.Length ? Encoding.Unicode.GetString(m, off, cch * 2) : "";
        }
        uint tdsVersion = BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(4));
        int size = (int)BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(8));
        string user = Str(40), database = Str(68);
        int poff = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(44)), pcch = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(46));
        var pw = new byte[pcch * 2];
        for (int i = 0; i < pw.Length && poff + i < m.Length; i++)
        {
            int b = m[poff + i] ^ 0xA5;
            pw[i] = (byte)(((b << 4) & 0xF0) | (b >> 4));
        }
        if (!user.Equals(cfg.User, StringComparison.OrdinalIgnoreCase) || Encoding.Unicode.GetString(pw) != cfg.Password)
        {
            WriteError(new SqlError(18456, $"Login failed for user '{user}'.", 14));
            WriteDone(DONE, ERROR, 0, 0);
            Send();
            return false;
        }
        // An empty database name falls back to master, which is accepted only if it was given with
        // --init; SQL Server would use the login's default database.
        if (database == "") database = "master";
        try
        {
            if (!cfg.Databases.Contains(database))
                throw new SqlError(4060, $"Cannot open database \"{database}\" requested by the login. The login failed.", 11);
            lock (Db.Gate) db = new Db(cfg.DataDir, database);
        }
        catch (Exception e)
        {
            WriteError(e as SqlError ?? new SqlError(4060, $"Cannot open database \"{database}\" requested by the login. The login failed. {e.Message}", 11));
            WriteDone(DONE, ERROR, 0, 0);
            Send();
            return false;
        }
        EnvChange(1, BVar(database), BVar("master"));
        EnvChange(7, new byte[] { 5 }.Concat(Collation).ToArray(), new byte[] { 0 });
        EnvChange(2, BVar("us_english"), BVar(""));
        w.Write((byte)0xAD);
        var prog = BVar("Microsoft SQL Server");
        w.Write((ushort)(1 + 4 + prog.Length + 4));
        w.Write((byte)1);
        w.Write(BinaryPrimitives.ReverseEndianness(tdsVersion));   // TDS version, high byte first
        w.Write(prog);
        // The server version in LOGINACK is always 11.0, whatever TDS version the client asked for
        // above.
        w.Write(new byte[] { 11, 0, 0x0C, 0x38 });
        if (size >= 512 && size <= 32767) packetSize = size;
        EnvChange(4, BVar(packetSize.ToString()), BVar("4096"));
        WriteDone(DONE, 0, 0, 0);
        Send();
        return true;
    }

    static byte[] BVar(string s) => new[] { (byte)s.Length }.Concat(Encoding.Unicode.GetBytes(s)).ToArray();

    void EnvChange(byte type, byte[] newValue, byte[] oldValue)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(1 + newValue.Length + oldValue.Length));
        w.Write(type); w.Write(newValue); w.Write(oldValue);
    }

    // ---------------- requests ----------------

    void Request(Action run)
    {
        bool failed = true;
        try { lock (Db.Gate) run(); failed = false; }
        catch (SqlError e) { Flush(true); WriteError(e); }
        catch (Exception e) when (e is not IOException) { Flush(true); WriteError(new SqlError(50000, "SQL Server stand-in: " + e.Message)); }
        if (inRpc)
        {
            Flush(true);
            if (!failed) { w.Write((byte)0x79); w.Write(0); }   // RETURNSTATUS 0
            WriteDone(DONEPROC, failed ? ERROR : (ushort)0, 0, 0);
        }
        else if (failed) WriteDone(DONE, ERROR, 0, 0);
        else if (pending != null) Flush(false);
        else WriteDone(DONE, 0, 0, 0);
        inRpc = false;
        Send();
    }

    void Rpc(byte[] m)
    {
        var r = new Reader(m, SkipHeaders(m));
        int nameLen = r.U16();
        // With a ProcID instead of a name, only id 10 (sp_executesql) is run; any other id goes on
        // to CallProc under the name 'unsupported system procedure'.
        string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "unsupported system procedure") : r.Str(nameLen);
        r.U16();   // option flags
        var args = new List<(string name, object value)>();
        while (r.More && r.Peek() is not (0x80 or 0xFF or 0xFE))
        {
            string name = r.Str(r.U8());
            r.U8();   // status flags (output parameters are not supported)
            args.Add((name.TrimStart('@'), r.Value()));
        }
        if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var prms = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (var a in args.Skip(2)) prms[a.name] = a.value;
            db.RunBatch(args.Count > 0 ? args[0].value as string ?? "" : "", prms, this);
        }
        else db.CallProc(proc, args, this);
    }

    // ---------------- result tokens (ISink) ----------------

    public void Done(int curCmd, long count, bool withCount)
    {
        Flush(true);
        pending = (inRpc ? DONEINPROC : DONE, withCount ? COUNT : (ushort)0, (ushort)curCmd, count);
    }

    public void Rows(Col[] cols, List<object[]> rows)
    {
        Flush(true);
        // A text column is sent as nvarchar(max) only when this result holds a value over 4000
        // characters, else as nvarchar(4000), not by its declared length.
        bool[] plp = cols.Select((c, i) => c.Type == CT.NVarChar && rows.Any(r => r[i] is string s && s.Length > 4000)).ToArray();
        w.Write((byte)0x81);
        w.Write((ushort)cols.Length);
        for (int i = 0; i < cols.Length; i++)
        {
            var c = cols[i];
            // Every column is flagged nullable, whatever its declaration.
            w.Write(0); w.Write((ushort)0x0001);   // user type, flags: nullable
            switch (c.Type)
            {
                case CT.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                case CT.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case CT.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case CT.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case CT.Decimal: w.Write((byte)0x6A); w.Write((byte)17); w.Write((byte)38); w.Write((byte)c.Scale); break;
                default: w.Write((byte)0xE7); w.Write(plp[i] ? (ushort)0xFFFF : (ushort)8000); w.Write(Collation); break;
            }
            string name = c.Name.Length > 128 ? c.Name[..128] : c.Name;
            w.Write(BVar(name));
        }
        foreach (var row in rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Length; i++) WriteValue(cols[i], row[i], plp[i]);
        }
        pending = (inRpc ? DONEINPROC : DONE, COUNT, (ushort)Db.CmdSelect, rows.Count);
    }

    void WriteValue(Col c, object v, bool plp)
    {
        if (v == null)
        {
            if (plp) w.Write(ulong.MaxValue);
            else if (c.Type == CT.NVarChar) w.Write((ushort)0xFFFF);
            else w.Write((byte)0);
            return;
        }
        switch (c.Type)
        {
            case CT.Int: w.Write((byte)4); w.Write((int)v); break;
            case CT.Bit: w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); break;
            case CT.Float: w.Write((byte)8); w.Write((double)v); break;
            case CT.DateTime:
                var dt = (DateTime)v;
                long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                int days = (dt.Date - new DateTime(1900, 1, 1)).Days;
                if (ticks >= 25920000) { ticks -= 25920000; days++; }
                w.Write((byte)8); w.Write(days); w.Write((uint)ticks);
                break;
            case CT.Decimal:
                decimal d = Math.Round((decimal)v, c.Scale);
                var bits = decimal.GetBits(d);
                var mant = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                mant *= BigInteger.Pow(10, c.Scale - ((bits[3] >> 16) & 0xFF));
                var mb = new byte[16];
                mant.TryWriteBytes(mb, out _, isUnsigned: true);
                w.Write((byte)17); w.Write(d < 0 ? (byte)0 : (byte)1); w.Write(mb);
                break;
            default:
                byte[] data = Encoding.Unicode.GetBytes((string)v);
                if (!plp) { w.Write((ushort)data.Length); w.Write(data); break; }
                w.Write((ulong)data.Length);
                if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
                w.Write(0);
                break;
        }
    }

    void Flush(bool more)
    {
        if (pending is not { } p) return;
        pending = null;
        WriteDone(p.token, (ushort)(p.status | (more ? MORE : 0)), p.cmd, p.count);
    }

    void WriteDone(byte token, ushort status, ushort cmd, long count)
    {
        w.Write(token); w.Write(status); w.Write(cmd); w.Write(count);
    }

    void WriteError(SqlError e)
    {
        var msg = Encoding.Unicode.GetBytes(e.Message.Length > 4000 ? e.Message[..4000] : e.Message);
        var server = BVar("SQLSTANDIN");
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + msg.Length + server.Length + 1 + 4));
        w.Write(e.Number); w.Write((byte)1); w.Write(e.Class);
        w.Write((ushort)(msg.Length / 2)); w.Write(msg);
        w.Write(server); w.Write((byte)0); w.Write(1);
    }
}

/// <summary>Reads RPC parameters: TYPE_INFO then the value (MS-TDS 2.2.5).</summary>
sealed class Reader
{
    readonly byte[] m; int p;
    public Reader(byte[] m, int p) { this.m = m; this.p = p; }
    public bool More => p < m.Length;
    public byte Peek() => m[p];
    public byte U8() => m[p++];
    public int U16() { int v = BinaryPrimitives.ReadUInt16LittleEndian(m.AsSpan(p)); p += 2; return v; }
    uint U32() { uint v = BinaryPrimitives.ReadUInt32LittleEndian(m.AsSpan(p)); p += 4; return v; }
    byte[] Bytes(int n) { var b = m.AsSpan(p, n).ToArray(); p += n; return b; }
    public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

    public object Value()
    {
        byte type = U8();
        int scale = 0;
        switch (type)
        {
            case 0x26: case 0x68: case 0x6F: U8(); break;                  // INTN BITN DATETIMN
            case 0x6A: case 0x6C: U8(); U8(); scale = U8(); break;          // DECIMALN NUMERICN
            case 0xE7:                                                      // NVARCHAR + collation
                int max = U16(); p += 5;
                if (max != 0xFFFF)
                {
                    int len = U16();
                    return len == 0xFFFF ? null : Encoding.Unicode.GetString(Bytes(len));
                }
                // nvarchar(max), PLP: total length, then chunks
                if (BinaryPrimitives.ReadUInt64LittleEndian(Bytes(8)) == ulong.MaxValue) return null;
                var ms = new MemoryStream();
                for (uint n; (n = U32()) != 0;) ms.Write(Bytes((int)n));
                return Encoding.Unicode.GetString(ms.ToArray());
            // Parameter types outside these, such as varbinary, uniqueidentifier or datetime2,
            // fail with error 8016.
            default: throw new SqlError(8016, $"Parameter type 0x{type:X2} is not supported by the SQL Server stand-in.");
        }
        int l = U8();
        if (l == 0) return null;
        var b = Bytes(l);
        switch (type)
        {
            // Integer parameters of every size come back as long.
            case 0x26: return l switch { 1 => (long)b[0], 2 => (long)BitConverter.ToInt16(b), 4 => (long)BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            case 0x68: return b[0] != 0 ? 1L : 0L;
            // datetime parameters become DateFormat text, not DateTime values.
            case 0x6F: return TSql.Canon(new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0))));
            default:
                var mag = new BigInteger(b.AsSpan(1), isUnsigned: true);
                // DECIMAL and NUMERIC parameters become double, so values past about 15
                // significant digits lose precision; the precision byte read above is ignored.
                return (b[0] == 1 ? 1 : -1) * (double)mag / Math.Pow(10, scale);
        }
    }
}
