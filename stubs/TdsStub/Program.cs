// SQL Server stand-in for this machine (stubs/): SQL Server can't be had here, so this small TCP
// server speaks as much TDS 7.4 as the program's SqlClient uses and hands every statement, with its
// parameters, to MariaDB. Every answer comes from MariaDB.
//   PRELOGIN  answers "encryption not supported", so no TLS is used.
//   LOGIN7    opens a MariaDB connection with the login's user, password and database; a refused
//             login is answered with error 18456.
//   SQLBatch  runs the text as it is; RPC sp_executesql runs @stmt with the named parameters.
// Text comes back as nvarchar, whole numbers as int (as SQL Server gives COUNT(*)), decimals as
// decimal, dates as datetime, each result set with COLMETADATA, ROW and DONE with its row count.
// Usage: dotnet TdsStub.dll [--port 1433] [--mysql-host 127.0.0.1] [--mysql-port 3306]
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using MySqlConnector;

var options = new Dictionary<string, string> { ["--port"] = "1433", ["--mysql-host"] = "127.0.0.1", ["--mysql-port"] = "3306" };
for (int i = 0; i + 1 < args.Length; i += 2) options[args[i]] = args[i + 1];
var listener = new TcpListener(IPAddress.Loopback, int.Parse(options["--port"]));
listener.Start();
Console.WriteLine("TDS stand-in listening on 127.0.0.1:" + options["--port"]);
while (true)
{
    TcpClient client = listener.AcceptTcpClient();
    var session = new Session(client, options["--mysql-host"], uint.Parse(options["--mysql-port"]));
    new Thread(session.Run) { IsBackground = true }.Start();
}

/// <summary>One client connection and the MariaDB connection behind it.</summary>
class Session
{
    const int PacketSize = 4096;
    const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttn = 0x20;
    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string mysqlHost;
    readonly uint mysqlPort;
    MySqlConnection db;

    public Session(TcpClient client, string mysqlHost, uint mysqlPort)
    {
        this.client = client;
        stream = client.GetStream();
        this.mysqlHost = mysqlHost;
        this.mysqlPort = mysqlPort;
    }

    public void Run()
    {
        try
        {
            while (ReadMessage(out byte type, out byte[] data))
            {
                switch (type)
                {
                    case 0x12: Send(PreloginResponse()); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: Send(Execute(Encoding.Unicode.GetString(data.AsSpan(SkipHeaders(data))), new List<MySqlParameter>(), false)); break;
                    case 0x03: Send(Rpc(data)); break;
                    // Each statement has already run to its end before the next packet is read, so
                    // nothing is cancelled here; the reply only acknowledges the attention.
                    case 0x06: var w = new Tokens(); w.Done(0xFD, DoneAttn, 0, 0); Send(w); break;
                    default: var e = new Tokens(); e.Error(50000, "TDS stand-in: unsupported packet type " + type); e.Done(0xFD, DoneError, 0, 0); Send(e); break;
                }
            }
        }
        catch (IOException) { }
        catch (Exception ex) { Console.Error.WriteLine(ex); }
        finally
        {
            db?.Dispose();
            client.Close();
        }
    }

    bool ReadMessage(out byte type, out byte[] data)
    {
        var body = new MemoryStream();
        type = 0;
        byte[] header = new byte[8];
        while (true)
        {
            if (!ReadExact(header, 8)) { data = null; return false; }
            type = header[0];
            int length = (header[2] << 8) | header[3];
            byte[] part = new byte[length - 8];
            if (!ReadExact(part, part.Length)) { data = null; return false; }
            body.Write(part);
            if ((header[1] & 0x01) != 0) break;
        }
        data = body.ToArray();
        return true;
    }

    bool ReadExact(byte[] buffer, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = stream.Read(buffer, read, count - read);
            if (n == 0) return false;
            read += n;
        }
        return true;
    }

    void Send(Tokens tokens)
    {
        byte[] payload = tokens.ToArray();
        int offset = 0;
        byte packetId = 1;
        do
        {
            int chunk = Math.Min(PacketSize - 8, payload.Length - offset);
            bool last = offset + chunk >= payload.Length;
            int length = chunk + 8;
            // The SPID bytes are left at zero, where SQL Server puts the session's process id.
            stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)(length >> 8), (byte)length, 0, 0, packetId++, 0 });
            stream.Write(payload, offset, chunk);
            offset += chunk;
        } while (offset < payload.Length);
    }

    static Tokens PreloginResponse()
    {
        // Option headers: VERSION, ENCRYPTION, INSTOPT, THREADID, MARS, then the terminator.
        var w = new Tokens();
        byte[][] values = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int offset = values.Length * 5 + 1;
        for (int i = 0; i < values.Length; i++)
        {
            w.Byte((byte)i);
            w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
            w.Byte(0); w.Byte((byte)values[i].Length);
            offset += values[i].Length;
        }
        w.Byte(0xFF);
        foreach (byte[] v in values) w.Bytes(v);
        return w;
    }

    bool Login(byte[] d)
    {
        string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
        string user = Field(40);
        int pwdAt = BitConverter.ToUInt16(d, 44), pwdLength = BitConverter.ToUInt16(d, 46) * 2;
        byte[] pwd = new byte[pwdLength];
        for (int i = 0; i < pwdLength; i++)
        {
            // LOGIN7 hides the password: each byte had its nibbles swapped, then was XORed with 0xA5.
            int b = d[pwdAt + i] ^ 0xA5;
            pwd[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
        }
        string database = Field(68);
        var w = new Tokens();
        try
        {
            var csb = new MySqlConnectionStringBuilder
            {
                Server = mysqlHost, Port = mysqlPort, UserID = user, Password = Encoding.Unicode.GetString(pwd),
                Database = database, SslMode = MySqlSslMode.None, Pooling = false,
            };
            db = new MySqlConnection(csb.ConnectionString);
            db.Open();
        }
        catch (MySqlException ex)
        {
            Console.Error.WriteLine("login refused for " + user + ": " + ex.Message);
            w.Error(18456, "Login failed for user '" + user + "'.", 14);
            w.Done(0xFD, DoneError, 0, 0);
            Send(w);
            return false;
        }
        w.EnvChange(1, database, "master");
        w.EnvCollation();
        // The packet size is always reported as 4096 and the size the client asked for in LOGIN7
        // is never read, where SQL Server uses the client's requested size.
        w.EnvChange(4, PacketSize.ToString(), PacketSize.ToString());
        string prog = "Microsoft SQL Server";
        w.Byte(0xAD);
        w.UShort((ushort)(1 + 4 + 1 + prog.Length * 2 + 4));
        w.Byte(1);
        w.Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.BVarchar(prog);
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Done(0xFD, 0, 0, 0);
        Send(w);
        return true;
    }

    static int SkipHeaders(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

    Tokens Rpc(byte[] d)
    {
        var r = new Reader(d, SkipHeaders(d));
        ushort nameLength = r.UShort();
        // Only procedure id 10 is known. Any other id, and any named procedure except
        // sp_executesql, ends in error 2812 below, where SQL Server would run it.
        string proc = nameLength == 0xFFFF ? (r.UShort() == 10 ? "sp_executesql" : "?") : r.Unicode(nameLength);
        r.UShort(); // option flags
        var values = new List<(string Name, object Value)>();
        try
        {
            while (r.More && r.Peek() != 0xFF && r.Peek() != 0x80)
            {
                string name = r.Unicode(r.Byte());
                r.Byte(); // status flags
                values.Add((name, r.TypedValue()));
            }
        }
        catch (NotSupportedException ex)
        {
            var e = new Tokens();
            e.Error(50000, ex.Message);
            e.Done(0xFE, DoneError, 0, 0);
            return e;
        }
        if (proc != "sp_executesql" || values.Count == 0)
        {
            var e = new Tokens();
            e.Error(2812, "Could not find stored procedure '" + proc + "'.");
            e.Done(0xFE, DoneError, 0, 0);
            return e;
        }
        // The first two values are the statement and its parameter declarations.
        var parameters = values.Skip(2).Select(v => new MySqlParameter(v.Name, v.Value ?? DBNull.Value)).ToList();
        // The declarations in the second value are skipped, so parameter types come from the sent
        // values. @stmt reaches MariaDB exactly as written, so it runs as MariaDB SQL, not T-SQL.
        return Execute((string)values[0].Value, parameters, true);
    }

    Tokens Execute(string sql, List<MySqlParameter> parameters, bool rpc)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        var w = new Tokens();
        try
        {
            using var cmd = new MySqlCommand(sql, db);
            cmd.Parameters.AddRange(parameters.ToArray());
            bool results = false;
            using (var reader = cmd.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount == 0) continue;
                    results = true;
                    w.Done(done, (ushort)(DoneMore | DoneCount), 0xC1, WriteResult(w, reader));
                } while (reader.NextResult());
                if (!results) w.Done(done, (ushort)(DoneMore | DoneCount), 0, (ulong)Math.Max(0, reader.RecordsAffected));
            }
            if (rpc)
            {
                // The return status is always 0, and output parameters are never sent back, unlike
                // SQL Server.
                w.Byte(0x79); w.Int(0);
                w.Done(0xFE, 0, 0, 0);
            }
            else w.ClearLastMore();
        }
        catch (MySqlException ex)
        {
            w = new Tokens();
            // MariaDB's errors keep their message text but all get number 50000 and severity 16,
            // not SQL Server's own error numbers. The tests match on this text, such as Duplicate
            // column name.
            w.Error(50000, ex.Message);
            w.Done(rpc ? (byte)0xFE : (byte)0xFD, DoneError, 0, 0);
        }
        return w;
    }

    static ulong WriteResult(Tokens w, MySqlDataReader reader)
    {
        int n = reader.FieldCount;
        var kinds = new char[n];
        var scales = new byte[n];
        var schema = reader.GetColumnSchema();
        w.Byte(0x81); w.UShort((ushort)n);
        for (int i = 0; i < n; i++)
        {
            w.Int(0); w.UShort(0x0001); // user type; nullable
            Type t = reader.GetFieldType(i);
            if (t == typeof(int) || t == typeof(long) || t == typeof(short) || t == typeof(sbyte) || t == typeof(byte)
                || t == typeof(uint) || t == typeof(ulong) || t == typeof(ushort))
            { kinds[i] = 'i'; w.Byte(0x26); w.Byte(4); }
            else if (t == typeof(decimal))
            {
                kinds[i] = 'd';
                scales[i] = (byte)Math.Min(38, schema[i].NumericScale ?? 0);
                w.Byte(0x6A); w.Byte(17); w.Byte((byte)Math.Min(38, Math.Max(scales[i], schema[i].NumericPrecision ?? 38))); w.Byte(scales[i]);
            }
            else if (t == typeof(DateTime)) { kinds[i] = 't'; w.Byte(0x6F); w.Byte(8); }
            else if (t == typeof(double) || t == typeof(float)) { kinds[i] = 'f'; w.Byte(0x6D); w.Byte(8); }
            else if (t == typeof(bool)) { kinds[i] = 'b'; w.Byte(0x68); w.Byte(1); }
            else if (t == typeof(byte[])) { kinds[i] = 'x'; w.Byte(0xA5); w.UShort(8000); }
            else { kinds[i] = 's'; w.Byte(0xE7); w.UShort(8000); w.Bytes(Tokens.Collation); }
            w.BVarchar(reader.GetName(i));
        }
        ulong rows = 0;
        while (reader.Read())
        {
            rows++;
            w.Byte(0xD1);
            for (int i = 0; i < n; i++)
            {
                bool isNull = reader.IsDBNull(i);
                switch (kinds[i])
                {
                    case 'i': if (isNull) w.Byte(0); else { w.Byte(4); w.Int(Convert.ToInt32(reader.GetValue(i))); } break;
                    case 'd':
                        if (isNull) { w.Byte(0); break; }
                        decimal value = reader.GetDecimal(i);
                        BigInteger magnitude = new BigInteger(Math.Round(Math.Abs(value) * (decimal)Math.Pow(10, scales[i])));
                        byte[] bytes = new byte[16];
                        magnitude.TryWriteBytes(bytes, out _, isUnsigned: true);
                        w.Byte(17); w.Byte((byte)(value < 0 ? 0 : 1)); w.Bytes(bytes);
                        break;
                    case 't':
                        if (isNull) { w.Byte(0); break; }
                        DateTime dt = reader.GetDateTime(i);
                        w.Byte(8); w.Int((dt.Date - new DateTime(1900, 1, 1)).Days); w.Int((int)Math.Round(dt.TimeOfDay.TotalMilliseconds * 0.3));
                        break;
                    case 'f': if (isNull) w.Byte(0); else { w.Byte(8); w.Bytes(BitConverter.GetBytes(Convert.ToDouble(reader.GetValue(i)))); } break;
                    case 'b': if (isNull) w.Byte(0); else { w.Byte(1); w.Byte((byte)(reader.GetBoolean(i) ? 1 : 0)); } break;
                    case 'x':
                        if (isNull) { w.UShort(0xFFFF); break; }
                        byte[] blob = (byte[])reader.GetValue(i);
                        w.UShort((ushort)Math.Min(blob.Length, 8000)); w.Bytes(blob.AsSpan(0, Math.Min(blob.Length, 8000)).ToArray());
                        break;
                    default:
                        if (isNull) { w.UShort(0xFFFF); break; }
                        string s = Convert.ToString(reader.GetValue(i), System.Globalization.CultureInfo.InvariantCulture);
                        // Text longer than 4000 characters is cut here, and binary values past
                        // 8000 bytes above, where SQL Server would send the whole value.
                        if (s.Length > 4000) s = s.Substring(0, 4000);
                        w.UShort((ushort)(s.Length * 2)); w.Bytes(Encoding.Unicode.GetBytes(s));
                        break;
                }
            }
        }
        return rows;
    }
}

/// <summary>A token stream being built, little-endian as TDS wants it.</summary>
class Tokens
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly MemoryStream ms = new MemoryStream();
    int lastDone = -1;

    public void Byte(byte b) => ms.WriteByte(b);
    public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
    public void UShort(ushort v) => Bytes(BitConverter.GetBytes(v));
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void BVarchar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarchar(string s) { UShort((ushort)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public byte[] ToArray() => ms.ToArray();

    public void Done(byte token, ushort status, ushort curCmd, ulong rows)
    {
        lastDone = (int)ms.Length;
        Byte(token); UShort(status); UShort(curCmd); Bytes(BitConverter.GetBytes(rows));
    }

    /// <summary>The last DONE of a batch ends the response, so it must not say more follows.</summary>
    public void ClearLastMore()
    {
        byte[] buffer = ms.GetBuffer();
        buffer[lastDone + 1] &= 0xFE;
    }

    public void Error(int number, string message, byte severity = 16)
    {
        string server = "TDSSTUB";
        Byte(0xAA);
        UShort((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
        Int(number); Byte(1); Byte(severity);
        UsVarchar(message); BVarchar(server); BVarchar(""); Int(1);
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        Byte(0xE3); UShort((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
        Byte(type); BVarchar(newValue); BVarchar(oldValue);
    }

    public void EnvCollation()
    {
        Byte(0xE3); UShort(1 + 1 + 5 + 1);
        Byte(7); Byte(5); Bytes(Collation); Byte(0);
    }
}

/// <summary>Reads an RPC request: names, TYPE_INFO and values of the parameters.</summary>
class Reader
{
    readonly byte[] d;
    int at;

    public Reader(byte[] d, int at) { this.d = d; this.at = at; }
    public bool More => at < d.Length;
    public byte Peek() => d[at];
    public byte Byte() => d[at++];
    public ushort UShort() { ushort v = BitConverter.ToUInt16(d, at); at += 2; return v; }
    byte[] Take(int n) { byte[] b = new byte[n]; Array.Copy(d, at, b, 0, n); at += n; return b; }
    public string Unicode(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

    public object TypedValue()
    {
        byte type = Byte();
        switch (type)
        {
            case 0x26: // INTN
            {
                Byte(); int len = Byte(); byte[] b = Take(len);
                return len switch { 0 => null, 1 => b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) };
            }
            case 0x68: { Byte(); int len = Byte(); return len == 0 ? null : Take(len)[0] != 0; } // BITN
            case 0x6D: // FLTN
            {
                Byte(); int len = Byte(); byte[] b = Take(len);
                return len switch { 0 => null, 4 => (object)BitConverter.ToSingle(b), _ => BitConverter.ToDouble(b) };
            }
            case 0x6F: // DATETIMN
            {
                Byte(); int len = Byte(); byte[] b = Take(len);
                if (len == 0) return null;
                if (len == 4) return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                return new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
            }
            case 0x6A: case 0x6C: // DECIMALN, NUMERICN
            {
                Byte(); Byte(); byte scale = Byte();
                int len = Byte();
                if (len == 0) return null;
                byte sign = Byte();
                var magnitude = new BigInteger(Take(len - 1), isUnsigned: true);
                decimal value = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                return sign == 1 ? value : -value;
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: // NVARCHAR, NCHAR, VARCHAR, CHAR
            {
                ushort max = UShort(); Take(5);
                byte[] b = max == 0xFFFF ? Plp() : Sized();
                if (b == null) return null;
                // The 5 collation bytes skipped above are ignored, and varchar and char values are
                // always read as Latin1. SQL Server would decode them with the code page of that
                // collation.
                return type == 0xE7 || type == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            case 0xA5: case 0xAD: // VARBINARY, BINARY
            {
                ushort max = UShort();
                return max == 0xFFFF ? Plp() : Sized();
            }
            default:
                throw new NotSupportedException("TDS stand-in: unsupported parameter type 0x" + type.ToString("X2"));
        }
    }

    byte[] Sized()
    {
        ushort len = UShort();
        return len == 0xFFFF ? null : Take(len);
    }

    byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(d, at); at += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = BitConverter.ToInt32(d, at); at += 4;
            if (chunk == 0) break;
            ms.Write(Take(chunk));
        }
        return ms.ToArray();
    }
}
