using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using NUnit.Framework;
using TorveNor.Utilities.FrameworkUnitTests;

namespace WelriFen.Tests
{
    /// <summary>
    /// The platform-style unit tests of the HL7 parser and writer (029), run as the platform's
    /// test runner runs them: each public method of each IUnitTest class, on a new instance.
    /// </summary>
    [TestFixture]
    public class HL7UnitTestsRunner
    {
        public static IEnumerable<TestCaseData> UnitTests()
        {
            return typeof(HL7UnitTests.HL7ParserTests).Assembly.GetTypes()
                .Where(t => typeof(IUnitTest).IsAssignableFrom(t) && !t.IsAbstract)
                // HL7FlowTests runs a flow stored in the platform's test database, which is not in the repository.
                .Where(t => t.Name != "HL7FlowTests")
                .SelectMany(t => t.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                .Select(m => new TestCaseData(m).SetName(m.DeclaringType.Name + "." + m.Name));
        }

        [TestCaseSource(nameof(UnitTests))]
        public void Runs(MethodInfo test)
        {
            object instance = System.Activator.CreateInstance(test.DeclaringType);
            try
            {
                test.Invoke(instance, null);
            }
            catch (TargetInvocationException e)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }
    }
}
