namespace FenveLix
{
    /// <summary>
    ///Observation/Result information
    ///NTE (a Segment object) { 0 .. * }
    ///OBX (a Segment object) [ 1 .. 1 ] 
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_RAS_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_RAS_O01 : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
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
