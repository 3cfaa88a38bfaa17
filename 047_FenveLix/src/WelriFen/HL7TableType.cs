/*
 * Classifies the kind of HL7 code table; the default value is Undefined.
 */
namespace WelriFen
{
    public enum HL7TableType
    {
        Undefined,
        User,
        HL7,
        HL7andUser,
        NoLongerUsed,
        Replaced,
        UserGroupNationalDefined
    }
}
