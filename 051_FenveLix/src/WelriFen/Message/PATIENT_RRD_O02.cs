namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PATIENT_RRD_O02", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class PATIENT_RRD_O02 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ORDER_RRD_O02[] oRDERField;
        
        private RESPONSE_RRD_O02[] rESPONSEField;

        [DataMemberAttribute()]
        public ORDER_RRD_O02[] ORDER
        {
            get
            {
                return this.oRDERField;
            }
            set
            {
                this.oRDERField = value;
            }
        }

        [DataMemberAttribute()]
        public RESPONSE_RRD_O02[] RESPONSE
        {
            get
            {
                return this.rESPONSEField;
            }
            set
            {
                this.rESPONSEField = value;
            }
        }
    }
}
