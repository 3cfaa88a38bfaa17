// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestCategoryAttribute.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>The categories a test class or test belongs to; the runner can run one category.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Enum, AllowMultiple = true, Inherited = true)]
    public class FrameworkUnitTestCategoryAttribute : Attribute
    {
        public FrameworkUnitTestCategoryAttribute(params string[] categories)
        {
            Categories = categories ?? new string[0];
        }

        public string[] Categories { get; private set; }
    }
}
