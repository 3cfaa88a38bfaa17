using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    ///The component(s) of this order.
    ///NTE (a Segment object) { 0 .. * }
    ///RXC (a Segment object) { 1 .. * }
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMPONENTS_RAS_O17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class COMPONENTS_RAS_O17 : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private RXC[] RXCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC
        {
            get
            {
                return this.RXCField;
            }
            set
            {
                this.RXCField = value;
            }
        }
    }
}
