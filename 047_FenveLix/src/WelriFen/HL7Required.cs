/*
 * Marks whether an HL7 element is required; the default value is True.
 */
namespace WelriFen
{
    public enum HL7Required
    {
        True,
        False
    }
}
