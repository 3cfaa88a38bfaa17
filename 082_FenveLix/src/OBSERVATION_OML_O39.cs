namespace FenveLix
{
    using System.Diagnostics;
    using System.Xml.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_OML_O39", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_OML_O39 : AbstractGroup {
        
        private NTE[] nTEField;
        
        private OBX oBXField;
        
        private PRT[] pRTField;
        
        private TCD tCDField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX OBX {
            get {
                return this.oBXField;
            }
            set {
                this.oBXField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.pRTField;
            }
            set {
                this.pRTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public TCD TCD {
            get {
                return this.tCDField;
            }
            set {
                this.tCDField = value;
            }
        }
    }
}
