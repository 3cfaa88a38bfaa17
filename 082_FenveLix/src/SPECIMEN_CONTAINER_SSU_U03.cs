using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenveLix;
using WelriFen.DataTypes;


namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="SPECIMEN_CONTAINER_SSU_U03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_CONTAINER_SSU_U03 : AbstractGroup {
        
        private OBX OBXField;
        
        private SAC SACField;
        
        [DataMemberAttribute()]
        public OBX OBX
        {
            get
            {
                return this.OBXField;
            }
            set
            {
                this.OBXField = value;
            }
        }
        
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
    }
}
