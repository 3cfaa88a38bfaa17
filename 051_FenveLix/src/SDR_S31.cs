namespace FenveLix
{
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SDR_S31", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class SDR_S31 : WelriFen.DataTypes.AbstractMessage
    {
        
        private SCD[] SCDField;
        
        private SDD SDDField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCD[] SCD
        {
            get
            {
                return this.SCDField;
            }
            set
            {
                this.SCDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SDD SDD
        {
            get
            {
                return this.SDDField;
            }
            set
            {
                this.SDDField = value;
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
