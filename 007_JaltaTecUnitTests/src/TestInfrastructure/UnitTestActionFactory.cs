/*
 * Declares an internal class with no members, so it adds no behavior.
 */
namespace JaltaTec.UnitTests.TestInfrastructure
{
    class UnitTestActionFactory
    {
    }
}
