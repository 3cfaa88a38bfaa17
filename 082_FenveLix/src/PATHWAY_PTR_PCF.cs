using System.Diagnostics;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PATHWAY_PTR_PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATHWAY_PTR_PCF : AbstractGroup {
        
        private NTE[] NTEField;
        
        private PATHWAY_ROLE_PTR_PCF PATHWAY_ROLEField;
        
        private PTH PTHField;
        
        private VAR[] VARField;
        
        [DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PATHWAY_ROLE_PTR_PCF PATHWAY_ROLE {
            get {
                return this.PATHWAY_ROLEField;
            }
            set {
                this.PATHWAY_ROLEField = value;
            }
        }

        [DataMemberAttribute()]
        public PTH PTH {
            get {
                return this.PTHField;
            }
            set {
                this.PTHField = value;
            }
        }

        [DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
