using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="OBSERVATION_RGV_O15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_RGV_O15 : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        public OBX OBX
        {
            get
            {
                return this.OBXField;
            }
            set
            {
                this.OBXField = value;
            }
        }
    }
}
