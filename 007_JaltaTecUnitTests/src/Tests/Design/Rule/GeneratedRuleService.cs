/*
 * Checks only that an API service type can be found by its full name and that it has a public
 * method named EvaluateRulewithService; the method is never invoked, so no rule runs.
 */
using System;
using TorveNor.Utilities.FrameworkUnitTests;
using TorveNor.Utilities;
using System.Reflection;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Services.ContextData;

namespace JaltaTec.UnitTests.Tests.Design.Rule
{
    [FrameworkUnitTestCategory("Rule Core")]
    public class GeneratedRuleService : IUnitTest
    {
        public void TestRuleThroughService() {

            Type type = TypeUtilities.FindTypeByFullName("Decisions.API.APIService", true);
            FrameworkUnitTestAssertion.AssertNotNull(type, "Could not find type");

            // GetMethod called with only a name searches public methods and throws if that name is
            // overloaded.
            MethodInfo method = type.GetMethod("EvaluateRulewithService");
            FrameworkUnitTestAssertion.AssertNotNull(method, "Could not find method");
        }

    }
}
