/*
 * Declares an IUnitTest class with no members and no test methods of its own.
 */
using TorveNor.Utilities.FrameworkUnitTests;

namespace JaltaTec.UnitTests.Tests.Utilities
{
    public class ValidationRules : IUnitTest
    {
        
    }
}
