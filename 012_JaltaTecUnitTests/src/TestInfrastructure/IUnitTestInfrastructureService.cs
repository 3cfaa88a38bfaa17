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

namespace JaltaTec.UnitTests.TestInfrastructure
{
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
	[ServiceContract(ConfigurationName="JaltaTec.UnitTests.TestInfrastructure.IUnitTestInfrastructureService")]
    public interface IUnitTestInfrastructureService
    {
    
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IUnitTestInfrastructureService/PostUnitTestValue", ReplyAction="http://tempuri.org/IUnitTestInfrastructureService/PostUnitTestValueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" )]
        void PostUnitTestValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String category, System.String value);
    }
}
