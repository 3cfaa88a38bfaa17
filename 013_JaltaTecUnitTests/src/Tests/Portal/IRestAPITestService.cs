namespace JaltaTec.UnitTests.Tests.Portal {
    using System;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="JaltaTec.UnitTests.Tests.Portal.IRestAPITestService")]
    public interface IRestAPITestService {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IRestAPITestService/SimpleInputsViaGetTest", ReplyAction="http://tempuri.org/IRestAPITestService/SimpleInputsViaGetTestResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilities" +
            "")]
        System.IAsyncResult BeginSimpleInputsViaGetTest(string stringValue, bool boolValue, int intValue, System.DateTime dateTimeValue, System.AsyncCallback callback, object asyncState);
        
        void EndSimpleInputsViaGetTest(System.IAsyncResult result);
    }
}
