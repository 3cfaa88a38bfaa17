namespace FenveLix
{
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RSP_Z84", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RSP_Z84 : WelriFen.DataTypes.AbstractMessage
    {
        
        private DSC DSCField;
        
        private ERR ERRField;
        
        private MSA MSAField;
        
        private QAK QAKField;
        
        private QPD QPDField;
        
        private ROW_DEFINITION_RSP_Z84[] ROW_DEFINITIONField;
        
        private SEGMENT_PATTERN_RSP_K11 SEGMENT_PATTERNField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        private WelriFen.DataTypes.Zxx ZxxField;
        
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
        public ROW_DEFINITION_RSP_Z84[] ROW_DEFINITION
        {
            get
            {
                return this.ROW_DEFINITIONField;
            }
            set
            {
                this.ROW_DEFINITIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SEGMENT_PATTERN_RSP_K11 SEGMENT_PATTERN
        {
            get
            {
                return this.SEGMENT_PATTERNField;
            }
            set
            {
                this.SEGMENT_PATTERNField = value;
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Zxx Zxx
        {
            get
            {
                return this.ZxxField;
            }
            set
            {
                this.ZxxField = value;
            }
        }
    }
}
