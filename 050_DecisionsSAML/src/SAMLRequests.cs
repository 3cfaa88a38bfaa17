namespace Decisions.SAML {
    using System.Runtime.Serialization;

    /// <summary>
    /// The data contracts of the requests whose classes 067 holds (AuthRequest, LogoutRequest):
    /// as the service sends them.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Name="AuthRequest", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public partial class AuthRequest {

        [System.Runtime.Serialization.DataMemberAttribute(Name="ForceInstance")]
        private bool ForceInstanceMember {
            get {
                return this.ForceInstance;
            }
            set {
                this.ForceInstance = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="LogoutRequest", Namespace="http://schemas.datacontract.org/2004/07/Decisions.SAML")]
    public partial class LogoutRequest {
    }
}
