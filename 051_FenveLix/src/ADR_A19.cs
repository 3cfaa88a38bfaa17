namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADR_A19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADR_A19 : WelriFen.DataTypes.AbstractMessage
    {
        
        private FenveLix.ACC ACCField;
        
        private FenveLix.DSC DSCField;
        
        private FenveLix.ERR ERRField;
        
        private FenveLix.GT1[] GT1Field;
        
        private FenveLix.INSURANCE_ADR_A19[] INSURANCEField;
        
        private FenveLix.MSA MSAField;
        
        private FenveLix.QAK QAKField;
        
        private FenveLix.QRD QRDField;
        
        private FenveLix.QRF QRFField;
        
        private FenveLix.QUERY_RESPONSE_ADR_A19[] QUERY_RESPONSEField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
        private FenveLix.UB1 UB1Field;
        
        private FenveLix.UB2 UB2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ACC ACC
        {
            get
            {
                return this.ACCField;
            }
            set
            {
                this.ACCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DSC DSC
        {
            get
            {
                return this.DSCField;
            }
            set
            {
                this.DSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ERR ERR
        {
            get
            {
                return this.ERRField;
            }
            set
            {
                this.ERRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.GT1[] GT1
        {
            get
            {
                return this.GT1Field;
            }
            set
            {
                this.GT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.INSURANCE_ADR_A19[] INSURANCE
        {
            get
            {
                return this.INSURANCEField;
            }
            set
            {
                this.INSURANCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MSA MSA
        {
            get
            {
                return this.MSAField;
            }
            set
            {
                this.MSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QAK QAK
        {
            get
            {
                return this.QAKField;
            }
            set
            {
                this.QAKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QRD QRD
        {
            get
            {
                return this.QRDField;
            }
            set
            {
                this.QRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QRF QRF
        {
            get
            {
                return this.QRFField;
            }
            set
            {
                this.QRFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.QUERY_RESPONSE_ADR_A19[] QUERY_RESPONSE
        {
            get
            {
                return this.QUERY_RESPONSEField;
            }
            set
            {
                this.QUERY_RESPONSEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SFT[] SFT
        {
            get
            {
                return this.SFTField;
            }
            set
            {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UAC UAC
        {
            get
            {
                return this.UACField;
            }
            set
            {
                this.UACField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UB1 UB1
        {
            get
            {
                return this.UB1Field;
            }
            set
            {
                this.UB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.UB2 UB2
        {
            get
            {
                return this.UB2Field;
            }
            set
            {
                this.UB2Field = value;
            }
        }
    }
}
