// SQL Server stand-in: the TDS 7.4 wire format as Mono's System.Data.SqlClient speaks it (packets, tokens, types).
using System;
using System.Collections.Generic;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServer
{
    /// <summary>A request read from the client: its packet type, the status of its first packet and the whole body.</summary>
    class TdsMessage
    {
        public byte Type;
        public byte Status;
        public byte[] Body;
    }

    /// <summary>Reads whole messages (packets joined up to the end-of-message bit) from the socket.</summary>
    class TdsReader
    {
        readonly Stream s;
        public TdsReader(Stream s) { this.s = s; }

        public TdsMessage Read()
        {
            var body = new MemoryStream();
            var header = new byte[8];
            TdsMessage m = null;
            while (true)
            {
                if (!Fill(header, 8)) return null;
                int len = (header[2] << 8) | header[3];
                var data = new byte[len - 8];
                if (!Fill(data, data.Length)) return null;
                if (m == null) m = new TdsMessage { Type = header[0], Status = header[1] };
                body.Write(data, 0, data.Length);
                if ((header[1] & 0x01) != 0) break;
            }
            m.Body = body.ToArray();
            return m;
        }

        bool Fill(byte[] b, int n)
        {
            int o = 0;
            while (o < n)
            {
                int r = s.Read(b, o, n - o);
                if (r <= 0) return false;
                o += r;
            }
            return true;
        }
    }

    /// <summary>Little-endian reader over a message body.</summary>
    class BodyReader
    {
        public readonly byte[] B;
        public int Pos;
        public BodyReader(byte[] b, int pos = 0) { B = b; Pos = pos; }
        public bool More => Pos < B.Length;
        public byte U8() => B[Pos++];
        public ushort U16() { var v = BitConverter.ToUInt16(B, Pos); Pos += 2; return v; }
        public int I32() { var v = BitConverter.ToInt32(B, Pos); Pos += 4; return v; }
        public long I64() { var v = BitConverter.ToInt64(B, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var r = new byte[n]; Array.Copy(B, Pos, r, 0, n); Pos += n; return r; }
        public string UniChars(int n) { var r = Encoding.Unicode.GetString(B, Pos, n * 2); Pos += n * 2; return r; }
        public string BVarChar() => UniChars(U8());
        public string UsVarChar() => UniChars(U16());
        /// <summary>
        /// The ALL_HEADERS block is stepped over without being read. In TDS it carries the
        /// transaction descriptor and request count, so nothing in it takes effect here as it would
        /// on SQL Server.
        /// </summary>
        public void SkipAllHeaders() { int total = BitConverter.ToInt32(B, Pos); Pos += total; }
    }

    /// <summary>Type of a column or parameter on the wire.</summary>
    class TdsType
    {
        public byte Code;      // TDS type code
        public int MaxLen;     // length of the TYPE_INFO (bytes), 0xFFFF for PLP (max)
        public byte Precision, Scale;
        public byte[] Collation;

        public const byte INTN = 0x26, BITN = 0x68, DECIMALN = 0x6A, NUMERICN = 0x6C, FLTN = 0x6D, MONEYN = 0x6E,
            DATETIMN = 0x6F, GUID = 0x24, NVARCHAR = 0xE7, VARCHAR = 0xA7, VARBINARY = 0xA5, BINARY = 0xAD,
            NCHAR = 0xEF, CHAR = 0xAF, NTEXT = 0x63, TEXT = 0x23, IMAGE = 0x22, DATEN = 0x28, TIMEN = 0x29,
            DATETIME2N = 0x2A, DATETIMEOFFSETN = 0x2B, INT1 = 0x30, BIT = 0x32, INT2 = 0x34, INT4 = 0x38,
            DATETIM4 = 0x3A, FLT4 = 0x3B, MONEY = 0x3C, DATETIME = 0x3D, FLT8 = 0x3E, MONEY4 = 0x7A, INT8 = 0x7F;

        public static readonly byte[] DefaultCollation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS

        public static TdsType Int(int len) => new TdsType { Code = INTN, MaxLen = len };
        public static TdsType Bit() => new TdsType { Code = BITN, MaxLen = 1 };
        public static TdsType Float() => new TdsType { Code = FLTN, MaxLen = 8 };
        public static TdsType DateTime() => new TdsType { Code = DATETIMN, MaxLen = 8 };
        public static TdsType Guid() => new TdsType { Code = GUID, MaxLen = 16 };
        public static TdsType Decimal(int p, int s) => new TdsType { Code = DECIMALN, MaxLen = 17, Precision = (byte)p, Scale = (byte)s };
        public static TdsType NVarChar(bool max) => new TdsType { Code = NVARCHAR, MaxLen = max ? 0xFFFF : 8000, Collation = DefaultCollation };
        public static TdsType VarBinary(bool max) => new TdsType { Code = VARBINARY, MaxLen = max ? 0xFFFF : 8000 };

        /// <summary>Reads a TYPE_INFO (as in an RPC parameter).</summary>
        public static TdsType Read(BodyReader r)
        {
            var t = new TdsType { Code = r.U8() };
            switch (t.Code)
            {
                case INTN: case BITN: case FLTN: case MONEYN: case DATETIMN: case GUID:
                    t.MaxLen = r.U8(); break;
                case DECIMALN: case NUMERICN:
                    t.MaxLen = r.U8(); t.Precision = r.U8(); t.Scale = r.U8(); break;
                case NVARCHAR: case VARCHAR: case NCHAR: case CHAR:
                    t.MaxLen = r.U16(); t.Collation = r.Bytes(5); break;
                case VARBINARY: case BINARY:
                    t.MaxLen = r.U16(); break;
                case NTEXT: case TEXT:
                    t.MaxLen = r.I32(); t.Collation = r.Bytes(5); break;
                case IMAGE:
                    t.MaxLen = r.I32(); break;
                case DATEN: break;
                case TIMEN: case DATETIME2N: case DATETIMEOFFSETN:
                    t.Scale = r.U8(); break;
                case INT1: t.MaxLen = 1; break;
                case BIT: t.MaxLen = 1; break;
                case INT2: t.MaxLen = 2; break;
                case INT4: case DATETIM4: case FLT4: case MONEY4: t.MaxLen = 4; break;
                case INT8: case MONEY: case DATETIME: case FLT8: t.MaxLen = 8; break;
                default: throw new NotSupportedException("TDS type 0x" + t.Code.ToString("X2") + " is not handled by the stand-in");
            }
            return t;
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        /// <summary>Reads a value of this type (RPC parameter data); null for NULL.</summary>
        public object ReadValue(BodyReader r)
        {
            switch (Code)
            {
                case INT1: return (long)r.U8();
                case INT2: return (long)(short)r.U16();
                case INT4: return (long)r.I32();
                case INT8: return r.I64();
                case BIT: return r.U8() != 0 ? 1L : 0L;
                case FLT8: return BitConverter.ToDouble(r.Bytes(8), 0);
                case FLT4: return (double)BitConverter.ToSingle(r.Bytes(4), 0);
                case DATETIME: return ReadDateTime(r, 8);
                case DATETIM4: return ReadDateTime(r, 4);
                case MONEY: return ReadMoney(r, 8);
                case MONEY4: return ReadMoney(r, 4);
            }
            if (Code == NVARCHAR || Code == VARCHAR || Code == NCHAR || Code == CHAR || Code == VARBINARY || Code == BINARY)
            {
                byte[] data;
                if (MaxLen == 0xFFFF)
                {
                    data = ReadPlp(r);
                    if (data == null) return null;
                }
                else
                {
                    int n = r.U16();
                    if (n == 0xFFFF) return null;
                    data = r.Bytes(n);
                }
                return Decode(data);
            }
            if (Code == NTEXT || Code == TEXT || Code == IMAGE)
            {
                int n = r.I32();
                if (n == -1) return null;
                return Decode(r.Bytes(n));
            }
            int len = r.U8();
            if (len == 0) return null;
            switch (Code)
            {
                case INTN:
                    return len == 1 ? r.U8() : len == 2 ? (short)r.U16() : len == 4 ? r.I32() : r.I64();
                case BITN: return r.U8() != 0 ? 1L : 0L;
                case FLTN: return len == 4 ? BitConverter.ToSingle(r.Bytes(4), 0) : BitConverter.ToDouble(r.Bytes(8), 0);
                case MONEYN: return ReadMoney(r, len);
                case DATETIMN: return ReadDateTime(r, len);
                case GUID: return new Guid(r.Bytes(16));
                case DECIMALN: case NUMERICN:
                    {
                        bool positive = r.U8() == 1;
                        var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true);
                        var d = (decimal)mag / (decimal)BigInteger.Pow(10, Scale);
                        return positive ? d : -d;
                    }
                case DATEN:
                    return Date3(r.Bytes(3));
                case DATETIME2N: case TIMEN: case DATETIMEOFFSETN:
                    {
                        var b = r.Bytes(len);
                        // For datetimeoffset the two trailing offset bytes are not read into the
                        // value. The UTC date and time come back as a plain DateTime and the
                        // offset is lost, unlike SQL Server, which keeps it.
                        int tlen = Code == TIMEN ? len : Code == DATETIME2N ? len - 3 : len - 5;
                        var tb = new byte[8]; Array.Copy(b, tb, tlen);
                        long ticks = BitConverter.ToInt64(tb, 0) * (long)Math.Pow(10, 7 - Scale);
                        if (Code == TIMEN) return new TimeSpan(ticks);
                        var d = Date3(new[] { b[tlen], b[tlen + 1], b[tlen + 2] }).AddTicks(ticks);
                        return d;
                    }
            }
            throw new NotSupportedException("TDS type 0x" + Code.ToString("X2"));
        }

        static DateTime Date3(byte[] b) => new DateTime(1, 1, 1).AddDays(b[0] | (b[1] << 8) | (b[2] << 16));

        static object ReadDateTime(BodyReader r, int len)
        {
            if (len == 4) { int days = r.U16(); int mins = r.U16(); return Base1900.AddDays(days).AddMinutes(mins); }
            int d = r.I32(); uint t = (uint)r.I32();
            return Base1900.AddDays(d).AddMilliseconds(Math.Round(t * 10 / 3.0));
        }

        static object ReadMoney(BodyReader r, int len)
        {
            long v = len == 4 ? r.I32() : ((long)r.I32() << 32) | (uint)r.I32();
            return v / 10000m;
        }

        static byte[] ReadPlp(BodyReader r)
        {
            ulong total = (ulong)r.I64();
            if (total == 0xFFFFFFFFFFFFFFFF) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int n = r.I32();
                if (n == 0) break;
                ms.Write(r.B, r.Pos, n); r.Pos += n;
            }
            return ms.ToArray();
        }

        object Decode(byte[] data)
        {
            switch (Code)
            {
                case NVARCHAR: case NCHAR: case NTEXT: return Encoding.Unicode.GetString(data);
                // Single-byte text is decoded as Latin-1 whatever collation bytes came with the
                // type. SQL Server decodes with the code page of the collation.
                case VARCHAR: case CHAR: case TEXT: return Encoding.Latin1.GetString(data);
                default: return data;
            }
        }

        /// <summary>Writes the TYPE_INFO.</summary>
        public void WriteInfo(TdsWriter w)
        {
            w.U8(Code);
            switch (Code)
            {
                case DECIMALN: case NUMERICN: w.U8((byte)MaxLen); w.U8(Precision); w.U8(Scale); break;
                case NVARCHAR: case VARCHAR: case NCHAR: case CHAR: w.U16((ushort)MaxLen); w.Raw(Collation ?? DefaultCollation); break;
                case VARBINARY: case BINARY: w.U16((ushort)MaxLen); break;
                case DATEN: break;
                case TIMEN: case DATETIME2N: case DATETIMEOFFSETN: w.U8(Scale); break;
                default: w.U8((byte)MaxLen); break;
            }
        }

        /// <summary>Writes a value (a CLR value as SQLite or a parameter gives it) in this type.</summary>
        public void WriteValue(TdsWriter w, object v)
        {
            if (v is DBNull) v = null;
            switch (Code)
            {
                case INTN:
                    if (v == null) { w.U8(0); return; }
                    long l = Values.ToLong(v);
                    w.U8((byte)MaxLen);
                    if (MaxLen == 1) w.U8((byte)l); else if (MaxLen == 2) w.U16((ushort)(short)l); else if (MaxLen == 4) w.I32((int)l); else w.I64(l);
                    return;
                case BITN:
                    if (v == null) { w.U8(0); return; }
                    w.U8(1); w.U8((byte)(Values.ToLong(v) != 0 ? 1 : 0)); return;
                case FLTN:
                    if (v == null) { w.U8(0); return; }
                    if (MaxLen == 4) { w.U8(4); w.Raw(BitConverter.GetBytes((float)Values.ToDouble(v))); }
                    else { w.U8(8); w.Raw(BitConverter.GetBytes(Values.ToDouble(v))); }
                    return;
                case MONEYN:
                    {
                        if (v == null) { w.U8(0); return; }
                        long m = (long)Math.Round(Values.ToDecimal(v) * 10000m);
                        if (MaxLen == 4) { w.U8(4); w.I32((int)m); }
                        else { w.U8(8); w.I32((int)(m >> 32)); w.I32((int)m); }
                        return;
                    }
                case DECIMALN: case NUMERICN:
                    {
                        if (v == null) { w.U8(0); return; }
                        decimal d = Math.Round(Values.ToDecimal(v), Scale, MidpointRounding.AwayFromZero);
                        var mag = BigInteger.Abs(new BigInteger(d * (decimal)Math.Pow(10, Math.Min((int)Scale, 28))));
                        if (Scale > 28) mag *= BigInteger.Pow(10, Scale - 28);
                        var bytes = new byte[16];
                        var mb = mag.ToByteArray(isUnsigned: true);
                        Array.Copy(mb, bytes, Math.Min(16, mb.Length));
                        // Every decimal value is sent as 17 bytes with a 16-byte magnitude,
                        // whatever its precision. SQL Server sizes it to 5, 9, 13 or 17 bytes by
                        // precision.
                        w.U8(17); w.U8((byte)(d < 0 ? 0 : 1)); w.Raw(bytes);
                        return;
                    }
                case DATETIMN:
                    {
                        if (v == null) { w.U8(0); return; }
                        var dt = Values.ToDateTime(v);
                        if (MaxLen == 4)
                        {
                            w.U8(4); w.U16((ushort)(dt.Date - Base1900).Days); w.U16((ushort)dt.TimeOfDay.TotalMinutes); return;
                        }
                        w.U8(8); w.I32((dt.Date - Base1900).Days); w.I32((int)Math.Round(dt.TimeOfDay.Ticks / 10000 * 0.3)); return;
                    }
                case DATEN:
                    {
                        if (v == null) { w.U8(0); return; }
                        int days = (Values.ToDateTime(v).Date - new DateTime(1, 1, 1)).Days;
                        w.U8(3); w.U8((byte)days); w.U8((byte)(days >> 8)); w.U8((byte)(days >> 16)); return;
                    }
                case DATETIME2N:
                    {
                        if (v == null) { w.U8(0); return; }
                        var dt = Values.ToDateTime(v);
                        int tl = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                        long t = dt.TimeOfDay.Ticks / (long)Math.Pow(10, 7 - Scale);
                        int days = (dt.Date - new DateTime(1, 1, 1)).Days;
                        w.U8((byte)(tl + 3)); w.Raw(BitConverter.GetBytes(t), tl);
                        w.U8((byte)days); w.U8((byte)(days >> 8)); w.U8((byte)(days >> 16)); return;
                    }
                case GUID:
                    if (v == null) { w.U8(0); return; }
                    w.U8(16); w.Raw(Values.ToGuid(v).ToByteArray()); return;
                case NVARCHAR: case VARCHAR: case NCHAR: case CHAR:
                    {
                        byte[] data = v == null ? null
                            : (Code == NVARCHAR || Code == NCHAR) ? Encoding.Unicode.GetBytes(Values.ToText(v)) : Encoding.Latin1.GetBytes(Values.ToText(v));
                        WriteVar(w, data); return;
                    }
                case VARBINARY: case BINARY:
                    WriteVar(w, v == null ? null : Values.ToBytes(v)); return;
            }
            throw new NotSupportedException("TDS type 0x" + Code.ToString("X2"));
        }

        void WriteVar(TdsWriter w, byte[] data)
        {
            if (MaxLen != 0xFFFF)
            {
                if (data == null) { w.U16(0xFFFF); return; }
                w.U16((ushort)data.Length); w.Raw(data); return;
            }
            if (data == null) { w.I64(-1); return; }
            w.I64(data.Length);
            if (data.Length > 0) { w.I32(data.Length); w.Raw(data); }
            w.I32(0);
        }
    }

    /// <summary>Builds a response and sends it in packets of the session's size.</summary>
    class TdsWriter
    {
        readonly Stream s;
        readonly MemoryStream buf = new MemoryStream();
        public int PacketSize = 4096;
        public TdsWriter(Stream s) { this.s = s; }

        public void U8(byte b) => buf.WriteByte(b);
        public void U16(ushort v) { buf.WriteByte((byte)v); buf.WriteByte((byte)(v >> 8)); }
        public void I32(int v) => buf.Write(BitConverter.GetBytes(v), 0, 4);
        public void I64(long v) => buf.Write(BitConverter.GetBytes(v), 0, 8);
        public void Raw(byte[] b) => buf.Write(b, 0, b.Length);
        public void Raw(byte[] b, int n) => buf.Write(b, 0, n);
        public void BVarChar(string t) { t ??= ""; U8((byte)t.Length); Raw(Encoding.Unicode.GetBytes(t)); }
        public void UsVarChar(string t) { t ??= ""; U16((ushort)t.Length); Raw(Encoding.Unicode.GetBytes(t)); }

        /// <summary>Sends what was written as a message of the given type.</summary>
        public void Flush(byte type = 4)
        {
            var data = buf.ToArray();
            buf.SetLength(0);
            int max = PacketSize - 8, off = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                var p = new byte[n + 8];
                p[0] = type; p[1] = (byte)(last ? 1 : 0);
                p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
                // Bytes 4 and 5 (the session id) and byte 7 (the window) stay zero, while SQL
                // Server fills the session id into its packets.
                p[6] = id++;
                Array.Copy(data, off, p, 8, n);
                s.Write(p, 0, p.Length);
                off += n;
            } while (off < data.Length);
            s.Flush();
        }

        // ---- tokens ----
        public const ushort DONE_FINAL = 0, DONE_MORE = 1, DONE_ERROR = 2, DONE_COUNT = 0x10, DONE_ATTN = 0x20;

        public void Done(byte token, ushort status, ushort curCmd, long rows)
        {
            U8(token); U16(status); U16(curCmd); I64(rows);
        }

        public void EnvChange(byte type, string newValue, string oldValue)
        {
            var n = Encoding.Unicode.GetBytes(newValue ?? ""); var o = Encoding.Unicode.GetBytes(oldValue ?? "");
            U8(0xE3); U16((ushort)(3 + n.Length + o.Length)); U8(type);
            U8((byte)(newValue ?? "").Length); Raw(n); U8((byte)(oldValue ?? "").Length); Raw(o);
        }

        public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
        {
            newValue ??= new byte[0]; oldValue ??= new byte[0];
            U8(0xE3); U16((ushort)(3 + newValue.Length + oldValue.Length)); U8(type);
            U8((byte)newValue.Length); Raw(newValue); U8((byte)oldValue.Length); Raw(oldValue);
        }

        public void Message(bool error, int number, byte cls, string text)
        {
            var t = Encoding.Unicode.GetBytes(text); var srv = Encoding.Unicode.GetBytes("galrivik");
            U8((byte)(error ? 0xAA : 0xAB));
            U16((ushort)(4 + 1 + 1 + 2 + t.Length + 1 + srv.Length + 1 + 4));
            I32(number); U8(1); U8(cls);
            U16((ushort)text.Length); Raw(t);
            U8((byte)(srv.Length / 2)); Raw(srv);
            U8(0); I32(1);
        }

        public void ColMetadata(IList<string> names, IList<TdsType> types)
        {
            U8(0x81); U16((ushort)names.Count);
            for (int i = 0; i < names.Count; i++)
            {
                I32(0); U16(0x0009); // nullable, updatable unknown
                types[i].WriteInfo(this);
                BVarChar(names[i] ?? "");
            }
        }

        public void Row(IList<TdsType> types, object[] values)
        {
            U8(0xD1);
            for (int i = 0; i < types.Count; i++) types[i].WriteValue(this, values[i]);
        }

        public void ReturnValue(int ordinal, string name, TdsType t, object value)
        {
            U8(0xAC); U16((ushort)ordinal); BVarChar(name); U8(1); I32(0); U16(0x0009);
            t.WriteInfo(this); t.WriteValue(this, value);
        }

        public void ReturnStatus(int v) { U8(0x79); I32(v); }
    }
}
