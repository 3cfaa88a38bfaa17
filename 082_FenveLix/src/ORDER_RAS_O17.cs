using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    ///Pharmacy/treatment order information  optional repeating
    ///ENCODING (a Group object)  optional #: ENCODING_RAS_O17
    ///OBSERVATION (a Group object)  optional #: OBSERVATION_RAS_O17
    ///  Choice 1 for ORDER_DETAIL @ ORDER_RAS_O17
    ///  Alternative 1 of 1: 
    ///ORDER_DETAIL  [ 1 .. 1 ] #: ORDER_DETAIL_RAS_O17
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RAS_O17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_RAS_O17 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ENCODING_RAS_O17 ENCODINGField;
        
        private OBSERVATION_RAS_O17 OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RAS_O17 ORDER_DETAILField;
        
        private RXA[] RXAField;
        
        private RXR RXRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODING_RAS_O17 ENCODING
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
        public OBSERVATION_RAS_O17 OBSERVATION
        {
            get
            {
                return this.OBSERVATIONField;
            }
            set
            {
                this.OBSERVATIONField = value;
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
        public ORDER_DETAIL_RAS_O17 ORDER_DETAIL
        {
            get
            {
                return this.ORDER_DETAILField;
            }
            set
            {
                this.ORDER_DETAILField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXR RXR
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
