namespace JaltaTec.UnitTests.TestInfrastructure {
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="JaltaTec.UnitTests.TestInfrastructure.IUnitTestInfrastructureService")]
    public interface IUnitTestInfrastructureService {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IUnitTestInfrastructureService/PostUnitTestValue", ReplyAction="http://tempuri.org/IUnitTestInfrastructureService/PostUnitTestValueResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginPostUnitTestValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string category, string value, System.AsyncCallback callback, object asyncState);
        
        void EndPostUnitTestValue(System.IAsyncResult result);
    }
}
