/*
 * Marks whether an HL7 element repeats; the default value is True.
 */
namespace WelriFen
{
    public enum HL7Repeat
    {
        True,
        False
    }
}
