// Stand-in for Microsoft SQL Server written for this project: the SQL Server types it knows, the
// conversions between client values, SQLite values and wire values, and the errors it raises.
using System.Globalization;
using System.Numerics;

namespace SqlServerStandIn;

enum K { Int, Bit, Dec, Float, Date, Str, Bin }

/// <summary>A SQL Server type: int (Size 1/2/4/8 bytes), bit, decimal(Prec,Scale), float (Size 4/8),
/// datetime (DateOnly for date), nvarchar(Size chars, -1 = max), varbinary(Size, -1 = max).</summary>
sealed class SqlType
{
    public K Kind; public int Size, Prec, Scale; public bool DateOnly;
    public SqlType(K kind, int size = 0, int prec = 0, int scale = 0) { Kind = kind; Size = size; Prec = prec; Scale = scale; }
    public static readonly SqlType Int = new(K.Int, 4), BigInt = new(K.Int, 8), Bit = new(K.Bit, 1),
        Float = new(K.Float, 8), DateTime = new(K.Date, 8), NVarChar = new(K.Str, -1), Identity = new(K.Dec, 0, 38, 0);

    /// <summary>Type from its name and the numbers in its parentheses (-1 = max); null when unknown.</summary>
    public static SqlType Of(string name, int a = 0, int b = 0, bool hasA = false)
    {
        switch (name.ToLowerInvariant())
        {
            case "int": case "integer": return new(K.Int, 4);
            case "bigint": return new(K.Int, 8);
            case "smallint": return new(K.Int, 2);
            case "tinyint": return new(K.Int, 1);
            case "bit": case "boolean": return new(K.Bit, 1);
            case "decimal": case "numeric": case "dec": return new(K.Dec, 0, hasA ? Math.Clamp(a, 1, 38) : 18, hasA ? Math.Clamp(b, 0, 38) : 0);
            case "money": return new(K.Dec, 0, 19, 4);
            case "smallmoney": return new(K.Dec, 0, 10, 4);
            case "float": return new(K.Float, hasA && a > 0 && a <= 24 ? 4 : 8);
            case "real": case "double": return new(K.Float, name.Equals("real", StringComparison.OrdinalIgnoreCase) ? 4 : 8);
            case "datetime": case "smalldatetime": case "datetime2": case "datetimeoffset": return new(K.Date, 8);
            case "date": return new(K.Date, 8) { DateOnly = true };
            case "char": case "varchar": case "nchar": case "nvarchar": case "sysname": case "time": case "character":
                return new(K.Str, hasA ? a : (name.Equals("sysname", StringComparison.OrdinalIgnoreCase) ? 128 : 1));
            case "text": case "ntext": case "xml": case "clob": return new(K.Str, -1);
            case "uniqueidentifier": return new(K.Str, 36);
            case "binary": case "varbinary": return new(K.Bin, hasA ? a : 1);
            case "image": case "blob": case "timestamp": case "rowversion": return new(K.Bin, -1);
            default: return null;
        }
    }

    /// <summary>Type from declared text such as "decimal(18, 2)" or "[nvarchar](50)"; null when unknown.</summary>
    public static SqlType Parse(string text)
    {
        if (string.IsNullOrWhiteSpace(text)) return null;
        var t = TSql.Tokenize(text);
        return t.Count == 0 ? null : TSql.ReadType(t, 0, out _);
    }

    public override string ToString() => Kind switch
    {
        K.Int => Size switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" },
        K.Bit => "bit",
        K.Dec => $"decimal({Prec},{Scale})",
        K.Float => Size == 4 ? "real" : "float",
        K.Date => DateOnly ? "date" : "datetime",
        K.Str => Size < 0 ? "nvarchar(max)" : $"nvarchar({Math.Max(Size, 1)})",
        _ => Size < 0 ? "varbinary(max)" : $"varbinary({Math.Max(Size, 1)})",
    };
}

/// <summary>An error as SQL Server reports it (number, class, state, message).</summary>
sealed class SqlError : Exception
{
    public int Number, Line; public byte Class = 16, State = 1; public string Proc = "";
    public SqlError(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

static class Conv
{
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
    public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";
    static readonly string[] DateFormats = { DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd",
        "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF" };

    public static bool TryDate(object v, out DateTime d)
    {
        d = default;
        if (v is DateTime x) { d = x; return true; }
        if (v is not string s) return false;
        s = s.Trim();
        return System.DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.None, out d)
            || System.DateTime.TryParse(s, Inv, DateTimeStyles.None, out d);
    }

    static string TypeName(object v) => v switch { string => "nvarchar", long or int => "int", double => "float", decimal => "numeric", DateTime => "datetime", bool => "bit", _ => "varbinary" };

    static SqlError Fail(object v, SqlType t) => t.Kind == K.Date && v is string
        ? new SqlError(241, "Conversion failed when converting date and/or time from character string.")
        : v is string s ? new SqlError(245, $"Conversion failed when converting the nvarchar value '{s}' to data type {t}.")
        : new SqlError(8114, $"Error converting data type {TypeName(v)} to {t}.");

    /// <summary>A value (from the client, a literal or SQLite) as typed wire value: long, bool,
    /// decimal, double, DateTime, string or byte[]; null for NULL. Throws SqlError when it does not convert.</summary>
    public static object ToWire(object v, SqlType t)
    {
        if (v == null || v is DBNull) return null;
        try
        {
            switch (t.Kind)
            {
                case K.Int:
                    return v switch
                    {
                        string s => long.Parse(s.Trim(), NumberStyles.Integer, Inv),
                        bool b => b ? 1L : 0L,
                        double d => (long)Math.Truncate(d),
                        DateTime or byte[] => throw Fail(v, t),
                        _ => Convert.ToInt64(v, Inv),
                    };
                case K.Bit:
                    if (v is string bs)
                    {
                        bs = bs.Trim();
                        if (bs.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                        if (bs.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
                        return decimal.Parse(bs, NumberStyles.Float, Inv) != 0;
                    }
                    return v is DateTime or byte[] ? throw Fail(v, t) : Convert.ToDecimal(v, Inv) != 0;
                case K.Dec:
                    var m = v switch
                    {
                        string s => decimal.Parse(s.Trim(), NumberStyles.Float, Inv),
                        double d => (decimal)d,
                        DateTime or byte[] => throw Fail(v, t),
                        _ => Convert.ToDecimal(v, Inv),
                    };
                    return Math.Round(m, Math.Min(t.Scale, 28), MidpointRounding.AwayFromZero);
                case K.Float:
                    return v switch { string s => double.Parse(s.Trim(), NumberStyles.Float, Inv), DateTime or byte[] => throw Fail(v, t), _ => Convert.ToDouble(v, Inv) };
                case K.Date:
                    if (!TryDate(v, out var dt)) throw Fail(v, t);
                    return t.DateOnly ? dt.Date : dt;
                case K.Str:
                    var str = v switch
                    {
                        string s => s,
                        DateTime d => d.ToString(DateFormat, Inv),
                        double d => d.ToString("R", Inv),
                        bool b => b ? "1" : "0",
                        byte[] bytes => "0x" + Convert.ToHexString(bytes),
                        _ => Convert.ToString(v, Inv),
                    };
                    return t.Size > 0 && str.Length > t.Size && t.Size < 8000 ? str.Substring(0, t.Size) : str;
                default:
                    return v switch { byte[] b => b, string s => System.Text.Encoding.Unicode.GetBytes(s), _ => throw Fail(v, t) };
            }
        }
        catch (Exception e) when (e is FormatException or OverflowException or InvalidCastException) { throw Fail(v, t); }
    }

    /// <summary>A value of type t as SQLite stores it: long, double, text or blob.</summary>
    public static object ToSqlite(object v, SqlType t)
    {
        var w = t == null ? v : ToWire(v, t);
        return w switch
        {
            null or DBNull => null,
            bool b => b ? 1L : 0L,
            decimal d => (double)d,
            DateTime d => d.ToString(DateFormat, Inv),
            int i => (long)i,
            _ => w,
        };
    }

    /// <summary>The type SQL Server gives a value seen without a declared type.</summary>
    public static SqlType TypeOfValue(object v) => v switch
    {
        long l => l is >= int.MinValue and <= int.MaxValue ? SqlType.Int : SqlType.BigInt,
        int => SqlType.Int,
        bool => SqlType.Bit,
        double => SqlType.Float,
        decimal d => new SqlType(K.Dec, 0, 38, Math.Min((int)((decimal.GetBits(d)[3] >> 16) & 0xFF), 38)),
        DateTime => SqlType.DateTime,
        byte[] => new SqlType(K.Bin, -1),
        _ => SqlType.NVarChar,
    };

    /// <summary>Unscaled magnitude of a decimal at the given scale.</summary>
    public static BigInteger Mantissa(decimal d, int scale)
    {
        var m = new BigInteger(Math.Abs(Math.Truncate(d)));
        var frac = Math.Abs(d) - Math.Abs(Math.Truncate(d));
        for (int i = 0; i < scale; i++) { m *= 10; frac *= 10; var digit = Math.Truncate(frac); m += (int)digit; frac -= digit; }
        return m;
    }
}
