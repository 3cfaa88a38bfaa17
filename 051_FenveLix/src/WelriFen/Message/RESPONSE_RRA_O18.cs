namespace WelriFen.Message {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RESPONSE_RRA_O18", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class RESPONSE_RRA_O18 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ORDER_RRA_O18[] oRDERField;
        
        private PATIENT_RRA_O18[] pATIENTField;

        [DataMemberAttribute()]
        public ORDER_RRA_O18[] ORDER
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
        public PATIENT_RRA_O18[] PATIENT
        {
            get
            {
                return this.pATIENTField;
            }
            set
            {
                this.pATIENTField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ORDER_RRA_O18", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class ORDER_RRA_O18 : WelriFen.DataTypes.AbstractGroup
    {
        
        private ADMINISTRATION_RRA_O18[] aDMINISTRATIONField;
        
        private ORC oRCField;

        [DataMemberAttribute()]
        public ADMINISTRATION_RRA_O18[] ADMINISTRATION
        {
            get
            {
                return this.aDMINISTRATIONField;
            }
            set
            {
                this.aDMINISTRATIONField = value;
            }
        }

        [DataMemberAttribute()]
        public ORC ORC
        {
            get
            {
                return this.oRCField;
            }
            set
            {
                this.oRCField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ADMINISTRATION_RRA_O18", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class ADMINISTRATION_RRA_O18 : WelriFen.DataTypes.AbstractGroup
    {
        
        private RXA[] RXAField;
        
        private RXR rXRField;

        [DataMemberAttribute()]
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

        [DataMemberAttribute()]
        public RXR RXR
        {
            get
            {
                return this.rXRField;
            }
            set
            {
                this.rXRField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PATIENT_RRA_O18", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class PATIENT_RRA_O18 : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private PID PIDField;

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
        public PID PID
        {
            get
            {
                return this.PIDField;
            }
            set
            {
                this.PIDField = value;
            }
        }
    }
}
