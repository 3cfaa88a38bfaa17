namespace FenveLix {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_MFN_M06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_MFN_M06 : WelriFen.DataTypes.AbstractGroup {
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        private MFE MFEField;
        
        private WelriFen.DataTypes.Zxx ZxxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get {
                return this.HxxField;
            }
            set {
                this.HxxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Zxx Zxx {
            get {
                return this.ZxxField;
            }
            set {
                this.ZxxField = value;
            }
        }
    }
}
