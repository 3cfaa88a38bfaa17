namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_NUMERIC_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_NUMERIC_OBSERVATION : WelriFen.DataTypes.AbstractGroup {
        
        private OM2 OM2Field;
        
        private OM3 OM3Field;
        
        private OM4 OM4Field;
        
        [DataMemberAttribute()]
        public OM2 OM2 {
            get {
                return this.OM2Field;
            }
            set {
                this.OM2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public OM3 OM3 {
            get {
                return this.OM3Field;
            }
            set {
                this.OM3Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public OM4 OM4 {
            get {
                return this.OM4Field;
            }
            set {
                this.OM4Field = value;
            }
        }
    }
}
