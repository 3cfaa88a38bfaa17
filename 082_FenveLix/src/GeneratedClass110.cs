namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "INSURANCE_CQU_I19", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class INSURANCE_CQU_I19 : WelriFen.DataTypes.AbstractGroup
    {

        private IN1 IN1Field;

        private IN2 IN2Field;

        private IN3 IN3Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN1 IN1
        {
            get
            {
                return this.IN1Field;
            }
            set
            {
                this.IN1Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN2 IN2
        {
            get
            {
                return this.IN2Field;
            }
            set
            {
                this.IN2Field = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public IN3 IN3
        {
            get
            {
                return this.IN3Field;
            }
            set
            {
                this.IN3Field = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "MEDICATION_HISTORY_CQU_I19", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MEDICATION_HISTORY_CQU_I19 : WelriFen.DataTypes.AbstractGroup
    {

        private CTI[] CTIField;

        private MEDICATION_ADMINISTRATION_DETAIL_CQU_I19[] MEDICATION_ADMINISTRATION_DETAILField;

        private MEDICATION_ENCODING_DETAIL_CQU_I19 MEDICATION_ENCODING_DETAILField;

        private MEDICATION_ORDER_DETAIL_CQU_I19 MEDICATION_ORDER_DETAILField;

        private ORC ORCField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI
        {
            get
            {
                return this.CTIField;
            }
            set
            {
                this.CTIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ADMINISTRATION_DETAIL_CQU_I19[] MEDICATION_ADMINISTRATION_DETAIL
        {
            get
            {
                return this.MEDICATION_ADMINISTRATION_DETAILField;
            }
            set
            {
                this.MEDICATION_ADMINISTRATION_DETAILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ENCODING_DETAIL_CQU_I19 MEDICATION_ENCODING_DETAIL
        {
            get
            {
                return this.MEDICATION_ENCODING_DETAILField;
            }
            set
            {
                this.MEDICATION_ENCODING_DETAILField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public MEDICATION_ORDER_DETAIL_CQU_I19 MEDICATION_ORDER_DETAIL
        {
            get
            {
                return this.MEDICATION_ORDER_DETAILField;
            }
            set
            {
                this.MEDICATION_ORDER_DETAILField = value;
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
    }
}
