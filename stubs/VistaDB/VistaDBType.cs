// Stand-in for the VistaDB embedded database engine (not served here): its column types, mapped onto SQLite.
namespace VistaDB
{
    /// <summary>
    /// The column types that the book code names for its parameters.
    /// </summary>
    public enum VistaDBType
    {
        BigInt,
        Bit,
        DateTime,
        DBTimeStamp,
        Decimal,
        Image,
        Int,
        NText,
        NVarChar
    }
}
