namespace FenveLix
{
    /// <summary>
    ///Pharmacy/treatment order information  optional repeating (Choice #1 of 2)
    ///ENCODING (a Group object)  optional #: ENCODING_RAR_RAR
    ///ORC (a Segment object) [ 1 .. 1 ] 
    ///RXA (a Segment object) { 1 .. * }
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RAR_RAR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_RAR_RAR : WelriFen.DataTypes.AbstractGroup
    {
        
        private ENCODING_RAR_RAR ENCODINGField;
        
        private ORC ORCField;
        
        private RXA[] RXAField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODING_RAR_RAR ENCODING
        {
            get
            {
                return this.ENCODINGField;
            }
            set
            {
                this.ENCODINGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC
        {
            get
            {
                return this.ORCField;
            }
            set
            {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXA[] RXA
        {
            get
            {
                return this.RXAField;
            }
            set
            {
                this.RXAField = value;
            }
        }
    }
}
