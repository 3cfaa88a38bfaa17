using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    ///The encoding expressed for this treatment
    ///RXC (a Segment object) { 0 .. * }
    ///  Choice: RXE (a Segment object) [ 1 .. 1 ] 
    ///RXR (a Segment object) { 1 .. * } 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ENCODING_RAR_RAR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ENCODING_RAR_RAR : WelriFen.DataTypes.AbstractGroup
    {
        
        private RXC[] RXCField;
        
        private RXE RXEField;
        
        private RXR[] RXRField;
        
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXE RXE
        {
            get
            {
                return this.RXEField;
            }
            set
            {
                this.RXEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR[] RXR
        {
            get
            {
                return this.RXRField;
            }
            set
            {
                this.RXRField = value;
            }
        }
    }
}
