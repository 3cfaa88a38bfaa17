using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPECIMEN_OPR_O38", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SPECIMEN_OPR_O38 : WelriFen.DataTypes.AbstractGroup {
        
        private OBSERVATION_REQUEST_OPR_O38[] OBSERVATION_REQUESTField;
        
        private OBX[] OBXField;
        
        private SAC[] SACField;
        
        private SPM SPMField;
        
        private TIMING_OPR_O38[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_REQUEST_OPR_O38[] OBSERVATION_REQUEST {
            get {
                return this.OBSERVATION_REQUESTField;
            }
            set {
                this.OBSERVATION_REQUESTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SAC[] SAC {
            get {
                return this.SACField;
            }
            set {
                this.SACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TIMING_OPR_O38[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
}
