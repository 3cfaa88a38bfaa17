namespace Decisions.ServiceNow
{
    using System.Runtime.Serialization;
    using TorveNor.ServiceLayer;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceNowModuleSettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceNow")]
    [TorveNor.Data.ORMapper.ORMEntity]
    public class ServiceNowModuleSettings : TorveNor.ServiceLayer.AbstractModuleSettings
    {
        /// <summary>The instance's incident SOAP address, such as https://[instance]/incident.do?SOAP.</summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Data.ORMapper.ORMField]
        public string InstanceURLTask { get; set; }
    }
}
