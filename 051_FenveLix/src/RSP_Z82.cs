namespace FenveLix
{
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RSP_Z82", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RSP_Z82 : WelriFen.DataTypes.AbstractMessage
    {
        
        private DSC DSCField;
        
        private ERR ERRField;
        
        private MSA MSAField;
        
        private QAK QAKField;
        
        private QPD QPDField;
        
        private QUERY_RESPONSE_RSP_Z82[] QUERY_RESPONSEField;
        
        private RCP RCPField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC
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
        public ERR ERR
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
        public MSA MSA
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
        public QAK QAK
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
        public QPD QPD
        {
            get
            {
                return this.QPDField;
            }
            set
            {
                this.QPDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QUERY_RESPONSE_RSP_Z82[] QUERY_RESPONSE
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
        public RCP RCP
        {
            get
            {
                return this.RCPField;
            }
            set
            {
                this.RCPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT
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
        public UAC UAC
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
    }
}
