// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.UnitTestTeardownMethodAttribute.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>A method the runner calls after each test of the class, passed or failed; it is no test itself.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class UnitTestTeardownMethodAttribute : Attribute
    {
    }
}
