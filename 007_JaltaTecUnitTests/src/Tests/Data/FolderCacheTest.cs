/*
 * Declares an empty class with no members or test methods.
 */
namespace JaltaTec.UnitTests.Tests.Data
{
    class FolderCacheTest
    {
    }
}
