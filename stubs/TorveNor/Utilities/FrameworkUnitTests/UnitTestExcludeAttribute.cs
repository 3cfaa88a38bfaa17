// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.UnitTestExcludeAttribute.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>A public method (or class) the runner does not run as a test.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class UnitTestExcludeAttribute : Attribute
    {
    }
}
