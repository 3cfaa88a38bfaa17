/*
 * Gender enum for utility tests, in which a default-initialized value is None.
 */
namespace JaltaTec.UnitTests.Tests.Utilities
{
    public enum TestGender
    {
        None,
        Male,
        Female
    }
}
