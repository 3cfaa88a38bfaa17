// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestAttribute.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>Marks a test method, with an optional name and description for the results.</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class FrameworkUnitTestAttribute : Attribute
    {
        public FrameworkUnitTestAttribute()
        {
        }

        public FrameworkUnitTestAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; set; }

        public string Description { get; set; }
    }
}
