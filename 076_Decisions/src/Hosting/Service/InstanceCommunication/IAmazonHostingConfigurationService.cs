using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Hosting.Service.InstanceCommunication
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.Hosting.Service.InstanceCommunication.IAmazonHostingConfigurationService" +
        "")]
    public interface IAmazonHostingConfigurationService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IAmazonHostingConfigurationService/GetEC2InstanceParameters", ReplyAction="http://tempuri.org/IAmazonHostingConfigurationService/GetEC2InstanceParametersRespo" +
            "nse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        TorveNor.ServiceLayer.InstanceParameters GetEC2InstanceParameters(string hostName);
    }
}
