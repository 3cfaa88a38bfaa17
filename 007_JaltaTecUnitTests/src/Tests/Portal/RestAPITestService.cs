/*
 * Registers RestAPITestService as the implementation of IRestAPITestService; one method takes
 * simple typed inputs and does nothing, and the other returns its string argument unchanged.
 */
using System;
using TorveNor.ServiceLayer.Utilities;

namespace JaltaTec.UnitTests.Tests.Portal
{
    [AutoRegisterService("RestAPITestService", typeof(IRestAPITestService))]
    public class RestAPITestService : IRestAPITestService
    {
        [IgnoreAccessRestrictionsAttribute]
        public void SimpleInputsViaGetTest(string stringValue, bool boolValue, int intValue, DateTime dateTimeValue)
        {
        }

        public string TestDifferentParameterNamesInInterface(string intanceName)
        {
            return intanceName;
        }
    }
}
