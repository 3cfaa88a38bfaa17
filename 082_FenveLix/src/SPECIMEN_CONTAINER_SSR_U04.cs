using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenveLix;
using WelriFen.DataTypes;


namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="SPECIMEN_CONTAINER_SSR_U04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_CONTAINER_SSR_U04 : AbstractGroup {
        
        private SAC SACField;
        
        private SPM[] SPMField;
        
        [DataMemberAttribute()]
        public SAC SAC
        {
            get
            {
                return this.SACField;
            }
            set
            {
                this.SACField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SPM[] SPM
        {
            get
            {
                return this.SPMField;
            }
            set
            {
                this.SPMField = value;
            }
        }
    }
}
