namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// SN
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SN", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SN : WelriFen.DataTypes.AbstractDataType {
        
        private string ComparatorField;
        
        private WelriFen.DataTypes.NM Num1Field;
        
        private WelriFen.DataTypes.NM Num2Field;
        
        private string SeparatorOrSuffixField;
        
        private string SeparatorSuffixField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comparator {
            get {
                return this.ComparatorField;
            }
            set {
                this.ComparatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Num1 {
            get {
                return this.Num1Field;
            }
            set {
                this.Num1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Num2 {
            get {
                return this.Num2Field;
            }
            set {
                this.Num2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeparatorOrSuffix {
            get {
                return this.SeparatorOrSuffixField;
            }
            set {
                this.SeparatorOrSuffixField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SeparatorSuffix {
            get {
                return this.SeparatorSuffixField;
            }
            set {
                this.SeparatorSuffixField = value;
            }
        }
    }
}
