namespace FenveLix
{
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADT_A03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ADT_A03 : WelriFen.DataTypes.AbstractMessage
    {
        
        private FenveLix.ACC ACCField;
        
        private FenveLix.AL1[] AL1Field;
        
        private FenveLix.ARV[] ARVField;
        
        private FenveLix.DB1[] DB1Field;
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.DRG DRGField;
        
        private FenveLix.EVN EVNField;
        
        private FenveLix.GT1[] GT1Field;
        
        private FenveLix.INSURANCE_ADT_A03[] INSURANCEField;
        
        private FenveLix.NK1[] NK1Field;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PD1 PD1Field;
        
        private FenveLix.PDA PDAField;
        
        private FenveLix.PID PIDField;
        
        private FenveLix.PROCEDURE_ADT_A03[] PROCEDUREField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        private FenveLix.ROL[] ROLField;
        
        private FenveLix.SFT[] SFTField;
        
        private FenveLix.UAC UACField;
        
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
        public FenveLix.AL1[] AL1
        {
            get
            {
                return this.AL1Field;
            }
            set
            {
                this.AL1Field = value;
            }
        }
        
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
        public FenveLix.DG1[] DG1
        {
            get
            {
                return this.DG1Field;
            }
            set
            {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DRG DRG
        {
            get
            {
                return this.DRGField;
            }
            set
            {
                this.DRGField = value;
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
        public FenveLix.INSURANCE_ADT_A03[] INSURANCE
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
        public FenveLix.NK1[] NK1
        {
            get
            {
                return this.NK1Field;
            }
            set
            {
                this.NK1Field = value;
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
        public FenveLix.PROCEDURE_ADT_A03[] PROCEDURE
        {
            get
            {
                return this.PROCEDUREField;
            }
            set
            {
                this.PROCEDUREField = value;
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
