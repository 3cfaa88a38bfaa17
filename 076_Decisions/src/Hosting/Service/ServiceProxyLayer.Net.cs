namespace Decisions.Hosting.Service {
    
    
    /// <summary>
    /// Module specific settings
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="HostingSettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Hosting.Service")]
    public class HostingSettings : TorveNor.ServiceLayer.AbstractModuleSettings {
    }
}
