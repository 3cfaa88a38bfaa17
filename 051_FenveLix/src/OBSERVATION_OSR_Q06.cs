namespace FenveLix {
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_OSR_Q06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_OSR_Q06 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;

        private ODS ODSField;
        
        private ODT ODTField;
        
        private ORC ORCField;

        private RQ1 RQ1Field;
        
        private RQD RQDField;
        
        private RXO RXOField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ODS ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ODT ODT {
            get {
                return this.ODTField;
            }
            set {
                this.ODTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public RQ1 RQ1 {
            get {
                return this.RQ1Field;
            }
            set {
                this.RQ1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RQD RQD {
            get {
                return this.RQDField;
            }
            set {
                this.RQDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXO RXO {
            get {
                return this.RXOField;
            }
            set {
                this.RXOField = value;
            }
        }
    }
}
