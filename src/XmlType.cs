/*
 * Lists the value kinds a string or attribute can carry. xtUndefined is first, so it is the enum's
 * zero default.
 */
namespace XmlLib
{
    /// <summary>
    /// Summary description for XmlType.
    /// </summary>
    public enum XmlType
    {
        xtUndefined,
        xtString,
        xtShort,
        xtInteger,
        xtLong,
        xtBase64Binary,
        xtBoolean,
        xtDateTime, 
        xtFloat,
        xtUnsignedByte,
        xtUnsignedShort,
        xtUnsignedInt,
        xtUnsignedLong,
        xtId,
        xtRefId,
        xtDate,
        xtEnumeration,
    }
}
