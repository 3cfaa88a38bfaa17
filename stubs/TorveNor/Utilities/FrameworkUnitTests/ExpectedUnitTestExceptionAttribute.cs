// Stand-in for the platform's type TorveNor.Utilities.FrameworkUnitTests.ExpectedUnitTestExceptionAttribute.
using System;

namespace TorveNor.Utilities.FrameworkUnitTests
{
    /// <summary>The test passes only when it throws this exception type (whose message holds the text, where one is given).</summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class ExpectedUnitTestExceptionAttribute : Attribute
    {
        public ExpectedUnitTestExceptionAttribute(Type exceptionType, string messageContains = null)
        {
            ExceptionType = exceptionType;
            MessageContains = messageContains;
        }

        public Type ExceptionType { get; private set; }

        public string MessageContains { get; private set; }
    }
}
