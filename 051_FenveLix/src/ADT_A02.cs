namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADT_A02 : WelriFen.DataTypes.AbstractMessage
    {
        
        private FenveLix.ARV[] ARVField;
        
        private FenveLix.DB1[] DB1Field;
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PDA PDAField;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        private FenveLix.ROL[] ROLField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ARV[] ARV
        {
            get
            {
                return this.ARVField;
            }
            set
            {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DB1[] DB1
        {
            get
            {
                return this.DB1Field;
            }
            set
            {
                this.DB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EVN EVN
        {
            get
            {
                return this.EVNField;
            }
            set
            {
                this.EVNField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PD1 PD1
        {
            get
            {
                return this.PD1Field;
            }
            set
            {
                this.PD1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PDA PDA
        {
            get
            {
                return this.PDAField;
            }
            set
            {
                this.PDAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1
        {
            get
            {
                return this.PV1Field;
            }
            set
            {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2
        {
            get
            {
                return this.PV2Field;
            }
            set
            {
                this.PV2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL[] ROL
        {
            get
            {
                return this.ROLField;
            }
            set
            {
                this.ROLField = value;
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
    }
}
