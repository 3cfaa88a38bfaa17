using System.Diagnostics;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ORDER_DETAIL_PTR_PCF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_DETAIL_PTR_PCF : AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private ORDER_OBSERVATION_PTR_PCF ORDER_OBSERVATIONField;
        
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
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }

        [DataMemberAttribute()]
        public ORDER_OBSERVATION_PTR_PCF ORDER_OBSERVATION {
            get {
                return this.ORDER_OBSERVATIONField;
            }
            set {
                this.ORDER_OBSERVATIONField = value;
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
