// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.FrameworkUnitTestInstanceTypeAttribute.
using System;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>The kind of instance a test class needs: on another kind the runner does not run it.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class FrameworkUnitTestInstanceTypeAttribute : Attribute
    {
        public FrameworkUnitTestInstanceTypeAttribute(InstanceType instanceType)
        {
            InstanceType = instanceType;
        }

        public InstanceType InstanceType { get; private set; }
    }
}
