namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMPONENT_OMP_O09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class COMPONENT_OMP_O09 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private RXC[] RXCField;
        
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
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
    }
}
