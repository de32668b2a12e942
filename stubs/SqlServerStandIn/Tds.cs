// Stand-in for SQL Server: the TDS encoding it needs — the tokens of a reply (column metadata, rows,
// done counts, errors, login answer) and the values of RPC parameters sent by System.Data.SqlClient.
using System.Data.Common;
using System.Globalization;
using System.Numerics;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn;

// One result column as announced to the client: its TDS type and the .NET type the client makes of it.
sealed record Column(string Name, byte Type, byte Size = 0, byte Precision = 0, byte Scale = 0);

static class Tds
{
    // Data types (TYPE_INFO ids).
    public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, DecimalN = 0x6A, NumericN = 0x6C,
        Guid = 0x24, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, BigVarChar = 0xA7, BigChar = 0xAF, NVarChar = 0xE7,
        NChar = 0xEF, BigVarBinary = 0xA5, BigBinary = 0xAD, Text = 0x23, NText = 0x63, Image = 0x22;
    // Tokens.
    public const byte ColMetadata = 0x81, Row = 0xD1, Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF, ReturnStatus = 0x79,
        Error = 0xAA, EnvChange = 0xE3, LoginAck = 0xAD, FeatureExtAck = 0xAE;
    // DONE status bits and the SELECT command id (the client counts rows affected only for other commands).
    public const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20, CmdSelect = 0xC1;
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409, case-insensitive, sort id 52.
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Day0 = new(1, 1, 1), Day1900 = new(1900, 1, 1);

    /// <summary>The TDS column for a MariaDB result column, chosen so the client gets the .NET type MySqlConnector reads.</summary>
    public static Column MapColumn(DbColumn c)
    {
        var type = c.DataType;
        var name = c.ColumnName.Length > 128 ? c.ColumnName[..128] : c.ColumnName;
        if (type == typeof(bool) || (c is MySqlDbColumn m && m.ProviderType == MySqlDbType.Bit && c.ColumnSize == 1))
            return new Column(name, BitN, 1);
        if (type == typeof(byte)) return new Column(name, IntN, 1);
        if (type == typeof(sbyte) || type == typeof(short)) return new Column(name, IntN, 2);
        if (type == typeof(ushort) || type == typeof(int)) return new Column(name, IntN, 4);
        if (type == typeof(uint) || type == typeof(long) || type == typeof(ulong)) return new Column(name, IntN, 8);
        if (type == typeof(float) || type == typeof(double)) return new Column(name, FltN, 8);
        if (type == typeof(decimal))
        {
            byte scale = (byte)Math.Min(c.NumericScale ?? 0, 28);
            byte precision = (byte)Math.Clamp(c.NumericPrecision ?? 38, Math.Max(scale, (byte)1), 38);
            // Every decimal column is announced with the full 17-byte length, whatever its
            // precision, where SQL Server sends 5, 9, 13 or 17 bytes according to precision (5 for
            // decimal(9,2), for example).
            return new Column(name, DecimalN, 17, precision, scale);
        }
        if (type == typeof(DateTime))
            return c is MySqlDbColumn d && d.ProviderType is MySqlDbType.Date or MySqlDbType.Newdate
                ? new Column(name, DateN) : new Column(name, DateTime2N, Scale: 7);
        if (type == typeof(TimeSpan)) return new Column(name, TimeN, Scale: 7);
        if (type == typeof(System.Guid)) return new Column(name, Guid, 16);
        // Binary columns, like strings, always go out as max types in PLP chunks, whatever length
        // MariaDB declares, where SQL Server sends varbinary(n) with a two-byte length.
        if (type == typeof(byte[])) return new Column(name, BigVarBinary);
        return new Column(name, NVarChar);   // strings and anything else, as nvarchar(max)
    }

    /// <summary>Reads one RPC parameter value (TYPE_INFO then the value); DBNull for NULL.</summary>
    public static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case IntN:
            case BitN:
            case FltN:
            case MoneyN:
            case DateTimeN:
            case Guid:
            {
                r.ReadByte();   // max length
                int len = r.ReadByte();
                if (len == 0) return DBNull.Value;
                return type switch
                {
                    IntN => len switch { 1 => (object)r.ReadByte(), 2 => r.ReadInt16(), 4 => r.ReadInt32(), _ => r.ReadInt64() },
                    BitN => r.ReadByte() != 0,
                    FltN => len == 4 ? r.ReadSingle() : r.ReadDouble(),
                    MoneyN => len == 4 ? r.ReadInt32() / 10000m : (((long)r.ReadInt32() << 32) | r.ReadUInt32()) / 10000m,
                    DateTimeN => len == 4
                        ? Day1900.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16())
                        : Day1900.AddDays(r.ReadInt32()).AddTicks((long)Math.Round(r.ReadUInt32() * (TimeSpan.TicksPerSecond / 300.0))),
                    _ => new System.Guid(r.ReadBytes(16)).ToString(),
                };
            }
            case DecimalN:
            case NumericN:
            {
                r.ReadByte();   // max length
                r.ReadByte();   // precision
                byte scale = r.ReadByte();
                int len = r.ReadByte();
                if (len == 0) return DBNull.Value;
                bool positive = r.ReadByte() == 1;
                var bits = new byte[16];
                r.Read(bits, 0, len - 1);
                return new decimal(BitConverter.ToInt32(bits, 0), BitConverter.ToInt32(bits, 4), BitConverter.ToInt32(bits, 8), !positive, scale);
            }
            case DateN:
            {
                int len = r.ReadByte();
                return len == 0 ? DBNull.Value : Day0.AddDays(ReadUInt(r, 3));
            }
            case TimeN:
            case DateTime2N:
            {
                byte scale = r.ReadByte();
                int len = r.ReadByte();
                if (len == 0) return DBNull.Value;
                int timeLen = type == TimeN ? len : len - 3;
                long ticks = ReadUInt(r, timeLen) * (long)Math.Pow(10, 7 - scale);
                return type == TimeN ? TimeSpan.FromTicks(ticks) : Day0.AddDays(ReadUInt(r, 3)).AddTicks(ticks);
            }
            case BigVarChar:
            case BigChar:
            case NVarChar:
            case NChar:
            case BigVarBinary:
            case BigBinary:
            {
                int max = r.ReadUInt16();
                if (type is not (BigVarBinary or BigBinary)) r.ReadBytes(5);   // collation
                byte[] bytes;
                if (max == 0xFFFF)
                    bytes = ReadPlp(r);
                else
                {
                    int len = r.ReadUInt16();
                    bytes = len == 0xFFFF ? null : r.ReadBytes(len);
                }
                return Decode(type, bytes);
            }
            case Text:
            case NText:
            case Image:
            {
                r.ReadInt32();   // max length
                if (type != Image) r.ReadBytes(5);   // collation
                int len = r.ReadInt32();
                return Decode(type, len == -1 ? null : r.ReadBytes(len));
            }
            default:
                // SQL Server accepts parameters of other types, such as datetimeoffset, xml,
                // sql_variant or table-valued ones, but here they end in this exception, and
                // RunRpc answers the whole request with one error.
                throw new NotSupportedException($"The SQL Server stand-in does not read parameters of TDS type 0x{type:X2}.");
        }
    }

    static object Decode(byte type, byte[] bytes) => bytes == null ? DBNull.Value : type switch
    {
        NVarChar or NChar or NText => Encoding.Unicode.GetString(bytes),
        BigVarChar or BigChar or Text => Encoding.Latin1.GetString(bytes),
        _ => bytes,
    };

    static byte[] ReadPlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        var data = new MemoryStream();
        for (uint chunk = r.ReadUInt32(); chunk != 0; chunk = r.ReadUInt32())
            data.Write(r.ReadBytes((int)chunk));
        return data.ToArray();
    }

    static long ReadUInt(BinaryReader r, int bytes)
    {
        long value = 0;
        for (int i = 0; i < bytes; i++) value |= (long)r.ReadByte() << (8 * i);
        return value;
    }
}

/// <summary>Collects the tokens of one reply; TdsConnection sends them in packets.</summary>
sealed class TdsWriter
{
    readonly MemoryStream buffer = new();
    readonly BinaryWriter w;

    public TdsWriter() => w = new BinaryWriter(buffer, Encoding.Unicode);

    public byte[] ToArray() => buffer.ToArray();

    void BVarChar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    public void Done(byte token, ushort status, ushort command, long count)
    {
        w.Write(token); w.Write(status); w.Write(command); w.Write(count);
    }

    public void ReturnStatus(int value) { w.Write(Tds.ReturnStatus); w.Write(value); }

    public void Error(int number, string message, string procedure)
    {
        message = message.Length > 4000 ? message[..4000] : message;
        w.Write(Tds.Error);
        w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + 1 + procedure.Length * 2 + 4));
        w.Write(number); w.Write((byte)1); w.Write((byte)16);   // state 1, class 16: the client throws SqlException
        w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
        // The server name is left empty, where SQL Server puts its own name here.
        BVarChar("");   // server name
        BVarChar(procedure);
        // The line number is always 1, where SQL Server gives the line of the batch or procedure
        // that raised the error.
        w.Write(1);   // line number
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        w.Write(Tds.EnvChange); w.Write((ushort)(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2));
        w.Write(type); BVarChar(newValue); BVarChar(oldValue);
    }

    public void EnvChangeCollation()
    {
        w.Write(Tds.EnvChange); w.Write((ushort)(1 + 1 + Tds.Collation.Length + 1));
        w.Write((byte)7); w.Write((byte)Tds.Collation.Length); w.Write(Tds.Collation); w.Write((byte)0);
    }

    public void LoginAck(uint tdsVersion)
    {
        const string program = "SQL Server stand-in";
        w.Write(Tds.LoginAck); w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
        w.Write((byte)1);   // interface: SQL
        w.Write(new[] { (byte)(tdsVersion >> 24), (byte)(tdsVersion >> 16), (byte)(tdsVersion >> 8), (byte)tdsVersion });
        BVarChar(program);
        w.Write(new byte[] { 16, 0, 0x07, 0xD0 });   // server version 16.0.2000
    }

    public void FeatureExtAck() { w.Write(Tds.FeatureExtAck); w.Write((byte)0xFF); }

    public void ColMetadata(Column[] columns)
    {
        w.Write(Tds.ColMetadata); w.Write((ushort)columns.Length);
        foreach (var c in columns)
        {
            w.Write(0u);   // user type
            // Every column is flagged nullable with user type 0, whatever MariaDB reports, where
            // SQL Server sends each column's own nullability.
            w.Write((ushort)0x0001);   // nullable
            w.Write(c.Type);
            switch (c.Type)
            {
                case Tds.IntN: case Tds.BitN: case Tds.FltN: case Tds.Guid: w.Write(c.Size); break;
                case Tds.DecimalN: w.Write(c.Size); w.Write(c.Precision); w.Write(c.Scale); break;
                case Tds.TimeN: case Tds.DateTime2N: w.Write(c.Scale); break;
                case Tds.NVarChar: w.Write((ushort)0xFFFF); w.Write(Tds.Collation); break;
                case Tds.BigVarBinary: w.Write((ushort)0xFFFF); break;
            }
            BVarChar(c.Name);
        }
    }

    public void Row(Column[] columns, object[] values)
    {
        w.Write(Tds.Row);
        for (int i = 0; i < columns.Length; i++)
            Value(columns[i], values[i]);
    }

    void Value(Column c, object v)
    {
        if (v is DBNull or null)
        {
            if (c.Type is Tds.NVarChar or Tds.BigVarBinary) w.Write(ulong.MaxValue);   // PLP NULL
            else w.Write((byte)0);
            return;
        }
        var inv = CultureInfo.InvariantCulture;
        switch (c.Type)
        {
            case Tds.BitN: w.Write((byte)1); w.Write((byte)(Convert.ToUInt64(v, inv) != 0 ? 1 : 0)); break;
            case Tds.IntN:
                w.Write(c.Size);
                switch (c.Size)
                {
                    case 1: w.Write(Convert.ToByte(v, inv)); break;
                    case 2: w.Write(Convert.ToInt16(v, inv)); break;
                    case 4: w.Write(Convert.ToInt32(v, inv)); break;
                    default: w.Write(v is ulong u ? unchecked((long)u) : Convert.ToInt64(v, inv)); break;
                }
                break;
            case Tds.FltN: w.Write((byte)8); w.Write(Convert.ToDouble(v, inv)); break;
            case Tds.DecimalN:
            {
                var d = Math.Round((decimal)v, c.Scale);
                int[] bits = decimal.GetBits(d);
                var magnitude = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                magnitude *= BigInteger.Pow(10, c.Scale - ((bits[3] >> 16) & 0xFF));
                var bytes = new byte[16];
                magnitude.ToByteArray(isUnsigned: true).CopyTo(bytes, 0);
                w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(bytes);
                break;
            }
            case Tds.DateN: w.Write((byte)3); UInt(((DateTime)v - DateTime.MinValue).Days, 3); break;
            case Tds.DateTime2N:
            {
                var t = (DateTime)v;
                w.Write((byte)8); UInt(t.TimeOfDay.Ticks, 5); UInt((t.Date - DateTime.MinValue).Days, 3);
                break;
            }
            case Tds.TimeN: w.Write((byte)5); UInt(((TimeSpan)v).Ticks, 5); break;
            case Tds.Guid: w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); break;
            case Tds.BigVarBinary: Plp((byte[])v); break;
            default: Plp(Encoding.Unicode.GetBytes(v as string ?? Convert.ToString(v, inv))); break;
        }
    }

    void UInt(long value, int bytes)
    {
        for (int i = 0; i < bytes; i++) w.Write((byte)(value >> (8 * i)));
    }

    void Plp(byte[] data)
    {
        w.Write((ulong)data.Length);
        if (data.Length > 0) { w.Write((uint)data.Length); w.Write(data); }
        w.Write(0u);
    }
}
