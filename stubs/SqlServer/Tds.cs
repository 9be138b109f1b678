// Stand-in for Microsoft SQL Server, used because SQL Server cannot run on these machines.
// This file: TDS 7.4 packets (reading and writing), the tokens the server sends, the parameter values
// of an RPC request, and the mapping of .NET values to TDS column types.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    // One column of a result set, as announced in COLMETADATA.
    class Col { public string Name; public byte Type; public byte Len; public byte Scale; public bool Plp; }

    class Tds
    {
        // LCID 0x0409, sort id 0x34: SQL_Latin1_General_CP1_CI_AS, whose code page is 1252.
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime Epoch1900 = new DateTime(1900, 1, 1), MinDateTime = new DateTime(1753, 1, 1);

        readonly Stream net;
        readonly MemoryStream buf = new MemoryStream();
        public readonly BinaryWriter W;   // tokens are little-endian
        public int PacketSize = 4096;
        byte packetId;

        public Tds(Stream s) { net = s; W = new BinaryWriter(buf); }

        // Reads one whole message (every packet up to the end-of-message bit); null once the client has gone.
        public byte[] Read(out byte type)
        {
            var msg = new MemoryStream();
            var h = new byte[8];
            type = 0;
            while (true)
            {
                if (!Fill(h, 8)) return null;
                type = h[0];                       // status bit 0x08 (reset connection) is ignored
                var body = new byte[((h[2] << 8) | h[3]) - 8];
                if (!Fill(body, body.Length)) return null;
                msg.Write(body, 0, body.Length);
                if ((h[1] & 0x01) != 0) return msg.ToArray();
            }
        }

        bool Fill(byte[] b, int n)
        {
            for (int o = 0, r; o < n; o += r)
                if ((r = net.Read(b, o, n - o)) <= 0) return false;
            return true;
        }

        // Sends what has been written so far as packets of type 0x04, each in a single Write.
        // Without 'last' only full packets leave; with it the rest goes too, marked end-of-message.
        public void Send(bool last = true)
        {
            byte[] data = buf.GetBuffer();
            int len = (int)buf.Length, max = PacketSize - 8, o = 0;
            while (last ? o < len : len - o > max)
            {
                int n = Math.Min(max, len - o);
                var p = new byte[n + 8];
                p[0] = 0x04;
                p[1] = (byte)(last && o + n == len ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                // The SPID field, bytes 4 and 5 of the header, stays zero in every packet of this
                // stub, whereas SQL Server fills it with the session's id.
                p[6] = ++packetId;
                Buffer.BlockCopy(data, o, p, 8, n);
                net.Write(p, 0, p.Length);
                o += n;
            }
            Buffer.BlockCopy(data, o, data, 0, len - o);
            buf.SetLength(len - o);
            buf.Position = len - o;
        }

        public void SendIfFull() { if (buf.Length > PacketSize) Send(false); }

        // ---- tokens ----

        static void BVarchar(BinaryWriter w, string s)
        {
            if (s.Length > 255) s = s.Substring(0, 255);
            w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s));
        }

        void Token(byte token, Action<BinaryWriter> body)   // a token with a ushort length
        {
            var m = new MemoryStream();
            body(new BinaryWriter(m));
            W.Write(token); W.Write((ushort)m.Length); W.Write(m.ToArray());
        }

        public void PreloginReply()   // VERSION 16.0.2000, ENCRYPTION = 0x02 (not supported)
        {
            W.Write(new byte[] { 0x00, 0, 11, 0, 6, 0x01, 0, 17, 0, 1, 0xFF, 16, 0, 0x07, 0xD0, 0, 0, 0x02 });
        }

        public void LoginReply(string database)
        {
            if (database != "") Token(0xE3, w => { w.Write((byte)1); BVarchar(w, database); BVarchar(w, "master"); });
            Token(0xE3, w => { w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0); });
            Token(0xAD, w =>
            {
                w.Write((byte)1);                                  // interface: T-SQL
                w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });    // TDS 7.4
                BVarchar(w, "Microsoft SQL Server");
                w.Write(new byte[] { 16, 0, 0x07, 0xD0 });         // 16.0.2000
            });
            Token(0xE3, w => { w.Write((byte)4); BVarchar(w, PacketSize.ToString()); BVarchar(w, "4096"); });
            Done(0xFD, 0, 0, 0);
        }

        public void Error(int number, byte cls, string message, string proc)
        {
            Token(0xAA, w =>
            {
                w.Write(number); w.Write((byte)1); w.Write(cls);
                w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
                BVarchar(w, "127.0.0.1"); BVarchar(w, proc ?? ""); w.Write(1);
            });
        }

        // DONE 0xFD, DONEPROC 0xFE, DONEINPROC 0xFF; status 0x01 more, 0x02 error, 0x10 count, 0x20 attention.
        public void Done(byte token, ushort status, ushort curCmd, long count)
        {
            W.Write(token); W.Write(status); W.Write(curCmd); W.Write(count);
        }

        public void ColMetadata(List<Col> cols)
        {
            W.Write((byte)0x81); W.Write((ushort)cols.Count);
            foreach (var c in cols)
            {
                // Every column is flagged nullable in this stub, while SQL Server clears that flag
                // for a NOT NULL column.
                W.Write(0u); W.Write((ushort)0x0009); W.Write(c.Type);   // user type 0, flags nullable
                // A decimal column always announces a 17-byte length and precision 38 here,
                // whereas SQL Server announces the column's declared precision and the byte length
                // that goes with it.
                if (c.Type == 0x6A) { W.Write((byte)17); W.Write((byte)38); W.Write(c.Scale); }
                else if (c.Type == 0x29) W.Write((byte)7);
                else if (c.Type == 0xE7 || c.Type == 0xA5)
                {
                    // The maximum length is 8000 or max, chosen from the values held, where SQL
                    // Server announces the column's declared length.
                    W.Write((ushort)(c.Plp ? 0xFFFF : 8000));
                    if (c.Type == 0xE7) W.Write(Collation);
                }
                else W.Write(c.Len);
                BVarchar(W, c.Name);
            }
        }

        public void Row(List<Col> cols, object[] values)
        {
            W.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        void Value(Col c, object v)
        {
            if (c.Type == 0x6F && v is DateTime dt0 && dt0 < MinDateTime) v = null;   // out of datetime's range (zero dates)
            if (v == null || v is DBNull)
            {
                if (c.Type == 0xE7 || c.Type == 0xA5)
                {
                    if (c.Plp) W.Write(ulong.MaxValue); else W.Write((ushort)0xFFFF);
                }
                else W.Write((byte)0);
                return;
            }
            switch (c.Type)
            {
                case 0x26:
                    W.Write(c.Len);
                    if (c.Len == 4) W.Write(Convert.ToInt32(v)); else W.Write(Convert.ToInt64(v));
                    break;
                case 0x68: W.Write((byte)1); W.Write((byte)(Convert.ToBoolean(v) ? 1 : 0)); break;
                case 0x6D: W.Write((byte)8); W.Write(Convert.ToDouble(v)); break;
                case 0x24: W.Write((byte)16); W.Write(((Guid)v).ToByteArray()); break;
                case 0x29:
                    W.Write((byte)5);
                    W.Write(BitConverter.GetBytes(((TimeSpan)v).Ticks), 0, 5);
                    break;
                case 0x6F:
                {
                    var d = v is DateTimeOffset o ? o.DateTime : Convert.ToDateTime(v);
                    int days = (d.Date - Epoch1900).Days;
                    long t = (d.TimeOfDay.Ticks * 3 + 50000) / 100000;   // 1/300 s, rounded
                    if (t >= 300L * 86400) { days++; t = 0; }
                    W.Write((byte)8); W.Write(days); W.Write((uint)t);
                    break;
                }
                case 0x6A:
                {
                    int[] bits = decimal.GetBits(Convert.ToDecimal(v));
                    var m = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
                    int scale = (bits[3] >> 16) & 0xFF;
                    if (scale < c.Scale) m *= BigInteger.Pow(10, c.Scale - scale);
                    else if (scale > c.Scale)
                    {
                        var p = BigInteger.Pow(10, scale - c.Scale);
                        m = (m + p / 2) / p;
                    }
                    var mantissa = new byte[16];
                    var mb = m.ToByteArray();
                    Buffer.BlockCopy(mb, 0, mantissa, 0, Math.Min(16, mb.Length));
                    W.Write((byte)17); W.Write((byte)(bits[3] < 0 ? 0 : 1)); W.Write(mantissa);
                    break;
                }
                default:   // 0xE7 NVARCHAR, 0xA5 BIGVARBINARY
                {
                    byte[] b = c.Type == 0xA5 ? (byte[])v : Encoding.Unicode.GetBytes(AsString(v));
                    if (!c.Plp) { W.Write((ushort)b.Length); W.Write(b); break; }
                    W.Write((ulong)b.Length);
                    if (b.Length > 0) { W.Write(b.Length); W.Write(b); }
                    W.Write(0);   // PLP terminator
                    break;
                }
            }
        }

        static string AsString(object v) => Convert.ToString(v, CultureInfo.InvariantCulture);

        // Chooses the TDS type of a result column from its .NET type, its schema and the values it holds
        // (the rows of a result set are read before it is sent).
        public static Col Describe(string name, Type t, DbColumn schema, List<object[]> rows, int i)
        {
            var c = new Col { Name = name };
            bool All(Func<object, bool> ok) { foreach (var r in rows) if (!(r[i] is DBNull) && !ok(r[i])) return false; return true; }

            if (t == typeof(bool)) { c.Type = 0x68; c.Len = 1; }
            else if (t == typeof(sbyte) || t == typeof(byte) || t == typeof(short) || t == typeof(ushort) || t == typeof(int))
            { c.Type = 0x26; c.Len = 4; }
            else if (t == typeof(uint) || t == typeof(long) || t == typeof(ulong))
            {   // BIGINT (COUNT(*), LAST_INSERT_ID()...) reads as int when every value fits
                c.Type = 0x26;
                // SQL Server sends a bigint column with length 8 whatever its values; here the
                // width depends on the rows read, so the same column can come back as 4 bytes in
                // one result and 8 in another.
                c.Len = (byte)(All(v => Convert.ToDecimal(v) >= int.MinValue && Convert.ToDecimal(v) <= int.MaxValue) ? 4 : 8);
            }
            else if (t == typeof(decimal))
            {
                c.Type = 0x6A;
                int scale = schema?.NumericScale ?? 0;
                if (scale <= 0 || scale > 38)
                {
                    scale = 0;
                    All(v => { scale = Math.Max(scale, (decimal.GetBits((decimal)v)[3] >> 16) & 0xFF); return true; });
                }
                c.Scale = (byte)scale;
            }
            else if (t == typeof(double) || t == typeof(float)) { c.Type = 0x6D; c.Len = 8; }
            else if (t == typeof(DateTime) || t == typeof(DateTimeOffset)) { c.Type = 0x6F; c.Len = 8; }
            else if (t == typeof(TimeSpan) && All(v => ((TimeSpan)v).Ticks >= 0 && ((TimeSpan)v).TotalDays < 1)) c.Type = 0x29;
            else if (t == typeof(Guid)) { c.Type = 0x24; c.Len = 16; }
            else if (t == typeof(byte[])) { c.Type = 0xA5; c.Plp = !All(v => ((byte[])v).Length <= 8000); }
            else { c.Type = 0xE7; c.Plp = !All(v => AsString(v).Length <= 4000); }
            return c;
        }

        // ---- RPC parameter values (TYPE_INFO then the value) ----

        public static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            switch (type)
            {
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:   // INTN BITN FLTN MONEYN DATETIMN GUID
                {
                    r.ReadByte();
                    int n = r.ReadByte();
                    if (n == 0) return DBNull.Value;
                    switch (type)
                    {
                        case 0x26: return n == 1 ? r.ReadByte() : n == 2 ? r.ReadInt16() : n == 4 ? (object)r.ReadInt32() : r.ReadInt64();
                        case 0x68: return r.ReadByte() != 0;
                        case 0x6D: return n == 4 ? (double)r.ReadSingle() : r.ReadDouble();
                        case 0x6E: return n == 4 ? r.ReadInt32() / 10000m : (((long)r.ReadInt32() << 32) | r.ReadUInt32()) / 10000m;
                        case 0x24: return new Guid(r.ReadBytes(16));
                        default:
                            if (n == 4) return Epoch1900.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                            return Epoch1900.AddDays(r.ReadInt32()).AddTicks(r.ReadUInt32() * 100000L / 3);
                    }
                }
                case 0x6A: case 0x6C:   // DECIMALN NUMERICN
                {
                    r.ReadByte(); r.ReadByte();
                    int scale = r.ReadByte(), n = r.ReadByte();
                    if (n == 0) return DBNull.Value;
                    bool positive = r.ReadByte() == 1;
                    var m = new byte[n];   // mantissa plus a zero byte keeping BigInteger positive
                    r.Read(m, 0, n - 1);
                    string s = new BigInteger(m).ToString().PadLeft(scale + 1, '0');
                    s = (positive ? "" : "-") + s.Insert(s.Length - scale, ".");
                    return decimal.Parse(s, CultureInfo.InvariantCulture);
                }
                case 0x28:   // DATE
                    return r.ReadByte() == 0 ? DBNull.Value : (object)DateTime.MinValue.AddDays(ReadUInt(r, 3));
                case 0x29: case 0x2A: case 0x2B:   // TIME DATETIME2 DATETIMEOFFSET
                {
                    int scale = r.ReadByte();
                    if (r.ReadByte() == 0) return DBNull.Value;
                    long ticks = ReadUInt(r, scale <= 2 ? 3 : scale <= 4 ? 4 : 5);
                    for (int k = scale; k < 7; k++) ticks *= 10;
                    if (type == 0x29) return new TimeSpan(ticks);
                    var d = DateTime.MinValue.AddDays(ReadUInt(r, 3)).AddTicks(ticks);
                    return type == 0x2A ? d : d.AddMinutes(r.ReadInt16());
                }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:   // (N)VARCHAR (N)CHAR VARBINARY BINARY
                {
                    int max = r.ReadUInt16();
                    if (type != 0xA5 && type != 0xAD) r.ReadBytes(5);   // collation
                    byte[] b;
                    if (max != 0xFFFF)
                    {
                        int n = r.ReadUInt16();
                        b = n == 0xFFFF ? null : r.ReadBytes(n);
                    }
                    else if (r.ReadUInt64() == ulong.MaxValue) b = null;
                    else
                    {
                        var m = new MemoryStream();
                        for (int n; (n = r.ReadInt32()) != 0;) m.Write(r.ReadBytes(n), 0, n);
                        b = m.ToArray();
                    }
                    if (b == null) return DBNull.Value;
                    if (type == 0xA5 || type == 0xAD) return b;
                    return (type == 0xE7 || type == 0xEF ? Encoding.Unicode : Encoding.GetEncoding(1252)).GetString(b);
                }
                default:
                    throw new NotSupportedException($"TDS parameter type 0x{type:X2} is not supported by the stand-in");
            }
        }

        static long ReadUInt(BinaryReader r, int n)
        {
            long v = 0;
            for (int k = 0; k < n; k++) v |= (long)r.ReadByte() << (8 * k);
            return v;
        }
    }
}
