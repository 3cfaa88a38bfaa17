/*
 * WCF service contract for REST API tests. Only SimpleInputsViaGetTest carries OperationContract,
 * so TestDifferentParameterNamesInInterface is not exposed as a service operation.
 */
using System;
using System.ServiceModel;
using TorveNor.Utilities.FrameworkUnitTests;
using Newtonsoft.Json;
using TorveNor;
using TorveNor.ServiceLayer.Services.ContextData;

namespace JaltaTec.UnitTests.Tests.Portal
{
    [ServiceContract]
    public interface IRestAPITestService
    {
        [OperationContract]
        void SimpleInputsViaGetTest(string stringValue, bool boolValue, int intValue, DateTime dateTimeValue);

        
        string TestDifferentParameterNamesInInterface(string interfaceName);
    }
}
