/*
 * Holds module settings as a data contract, so the alternate portal URL is serialized and
 * deserialized with the settings object under the declared contract name and namespace.
 */
namespace Decisions.PortalAuthenticator {
    using System.Runtime.Serialization;
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.Runtime.Serialization.DataContractAttribute(Name="PortalAuthModuleSettings", Namespace="http://schemas.datacontract.org/2004/07/Decisions.PortalAuthenticator")]
    public partial class PortalAuthModuleSettings : global::TorveNor.ServiceLayer.AbstractModuleSettings {
        
        /// <summary>
        /// With no Name given, the serialized member name is the property name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UrlForAlternatePortal {
            get {
                return this.UrlForAlternatePortalField;
            }
            set {
                // Stores the value unchecked, so null, empty or malformed URLs are kept as given.
                this.UrlForAlternatePortalField = value;
            }
        }
    }
}
