using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Utilities;


namespace Decisions.Hosting.Service
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="Decisions.Hosting.Service.IHostingConfigurationService")]
    public interface IHostingConfigurationService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IHostingConfigurationService/GetRuntimeParameters", ReplyAction="http://tempuri.org/IHostingConfigurationService/GetRuntimeParametersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(TorveNor.ServiceLayer.Utilities.FrameworkFault), Action="http://tempuri.org/FrameworkFaultAction", Name="FrameworkFault", Namespace="http://schemas.datacontract.org/2004/07/TorveNor.ServiceLayer.Utilit" +
            "ies")]
        TorveNor.ServiceLayer.InstanceParameters GetRuntimeParameters(TorveNor.ServiceLayer.Utilities.AbstractUserContext user, string instanceOrHostName);
    }
}
