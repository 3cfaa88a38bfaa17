namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// SPD
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SPD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SPD : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.DT DateofCertificationField;
        
        private string EligibleorCertifiedField;
        
        private string GoverningBoardField;
        
        private string SpecialtyNameField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT DateofCertification {
            get {
                return this.DateofCertificationField;
            }
            set {
                this.DateofCertificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EligibleorCertified {
            get {
                return this.EligibleorCertifiedField;
            }
            set {
                this.EligibleorCertifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GoverningBoard {
            get {
                return this.GoverningBoardField;
            }
            set {
                this.GoverningBoardField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecialtyName {
            get {
                return this.SpecialtyNameField;
            }
            set {
                this.SpecialtyNameField = value;
            }
        }
    }
}
