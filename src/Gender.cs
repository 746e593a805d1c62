/*
 * Gender values; code inside frmCreateXml uses its own nested copy instead.
 */
namespace XmlDemo
{
    public enum Gender
    {
        Male,
        Female,
        Undefined
    }
}
