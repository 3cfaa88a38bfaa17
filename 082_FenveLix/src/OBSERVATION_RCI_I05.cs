namespace FenveLix
{
    /// <summary>
    ///OBSERVATION (a Group object)  required repeating
    ///NTE (a Segment object) { 0 .. * }
    ///OBR (a Segment object) [ 1 .. 1 ] 
    ///RESULTS (a Group object)  required #: RESULTS_RCI_I05
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_RCI_I05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class OBSERVATION_RCI_I05 : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        private RESULTS_RCI_I05 RESULTSField;
        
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
        public OBR OBR
        {
            get
            {
                return this.OBRField;
            }
            set
            {
                this.OBRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESULTS_RCI_I05 RESULTS
        {
            get
            {
                return this.RESULTSField;
            }
            set
            {
                this.RESULTSField = value;
            }
        }
    }
}
