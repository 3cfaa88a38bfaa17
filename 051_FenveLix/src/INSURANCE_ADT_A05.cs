#pragma warning disable 1591

namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_ADT_A05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_ADT_A05 : WelriFen.DataTypes.AbstractGroup {
        
        private AUT[] AUTField;
        
        private IN1 IN1Field;
        
        private IN2 IN2Field;
        
        private IN3[] IN3Field;
        
        private RF1[] RF1Field;
        
        private ROL[] ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT[] AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN1 IN1 {
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN2 IN2 {
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN3[] IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RF1[] RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
    }
}

#pragma warning restore 1591
