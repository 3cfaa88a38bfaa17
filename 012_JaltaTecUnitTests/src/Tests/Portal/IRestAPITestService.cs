using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.CodeDom.Compiler;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Data.Messaging;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor;

namespace JaltaTec.UnitTests.Tests.Portal
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(ConfigurationName="JaltaTec.UnitTests.Tests.Portal.IRestAPITestService")]
    public interface IRestAPITestService
    {
    
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IRestAPITestService/SimpleInputsViaGetTest", ReplyAction="http://tempuri.org/IRestAPITestService/SimpleInputsViaGetTestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        void SimpleInputsViaGetTest(System.String stringValue, System.Boolean boolValue, System.Int32 intValue, System.DateTime dateTimeValue);
    }
}
