// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.UnitTestSetupMethodAttribute.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>A method the runner calls before each test of the class; it is no test itself.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class UnitTestSetupMethodAttribute : Attribute
    {
    }
}
