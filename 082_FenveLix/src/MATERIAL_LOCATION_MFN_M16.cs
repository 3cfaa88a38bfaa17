namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MATERIAL_LOCATION_MFN_M16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MATERIAL_LOCATION_MFN_M16 : WelriFen.DataTypes.AbstractGroup {
        
        private ILT[] ILTField;
        
        private IVT IVTField;
        
        private NTE[] NTEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ILT[] ILT {
            get {
                return this.ILTField;
            }
            set {
                this.ILTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IVT IVT {
            get {
                return this.IVTField;
            }
            set {
                this.IVTField = value;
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
    }
}
