/*
 * Holds shared string constants that name unit test categories.
 */
namespace JaltaTec.UnitTests.Tests
{
    public class UnitTestCategories
    {
        public const string ASSIGNMENT = "Assignment";
    }
}
