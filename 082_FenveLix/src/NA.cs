namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="NA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class NA : WelriFen.DataTypes.AbstractDataType {
        
        private WelriFen.DataTypes.NM Value1Field;
        
        private WelriFen.DataTypes.NM Value2Field;
        
        private WelriFen.DataTypes.NM Value3Field;
        
        private WelriFen.DataTypes.NM Value4Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Value1 {
            get {
                return this.Value1Field;
            }
            set {
                this.Value1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Value2 {
            get {
                return this.Value2Field;
            }
            set {
                this.Value2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Value3 {
            get {
                return this.Value3Field;
            }
            set {
                this.Value3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM Value4 {
            get {
                return this.Value4Field;
            }
            set {
                this.Value4Field = value;
            }
        }
    }
}
