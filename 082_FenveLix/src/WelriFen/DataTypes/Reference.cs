namespace WelriFen.DataTypes {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Envelope", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    public class Envelope {
        
        private AbstractMessage[] HL7MessagesField;
        
        private int MessageCountField;
        
        private int RawMessageCountField;
        
        private string WholeEnvelopeAsER7TextField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AbstractMessage[] HL7Messages {
            get {
                return this.HL7MessagesField;
            }
            set {
                this.HL7MessagesField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MessageCount {
            get {
                return this.MessageCountField;
            }
            set {
                this.MessageCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RawMessageCount {
            get {
                return this.RawMessageCountField;
            }
            set {
                this.RawMessageCountField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WholeEnvelopeAsER7Text {
            get {
                return this.WholeEnvelopeAsER7TextField;
            }
            set {
                this.WholeEnvelopeAsER7TextField = value;
            }
        }
    }
}

namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EI : WelriFen.DataTypes.AbstractDataType {
        
        private string EntityIdentifierField;
        
        private string NamespaceIDField;
        
        private string UniversalIDField;
        
        private string UniversalIDTypeField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityIdentifier {
            get {
                return this.EntityIdentifierField;
            }
            set {
                this.EntityIdentifierField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NamespaceID {
            get {
                return this.NamespaceIDField;
            }
            set {
                this.NamespaceIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniversalID {
            get {
                return this.UniversalIDField;
            }
            set {
                this.UniversalIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UniversalIDType {
            get {
                return this.UniversalIDTypeField;
            }
            set {
                this.UniversalIDTypeField = value;
            }
        }
    }
}

namespace WelriFen.DataTypes {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ZSegment", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    public class ZSegment : AbstractSegment {
        
        private string[] AdditionalDataField;
        
        private int NumberFieldsToOutputField;
        
        private string SegmentNameField;
        
        private string Value1Field;
        
        private string Value10Field;
        
        private string Value11Field;
        
        private string Value12Field;
        
        private string Value13Field;
        
        private string Value14Field;
        
        private string Value15Field;
        
        private string Value16Field;
        
        private string Value17Field;
        
        private string Value18Field;
        
        private string Value19Field;
        
        private string Value2Field;
        
        private string Value20Field;
        
        private string Value3Field;
        
        private string Value4Field;
        
        private string Value5Field;
        
        private string Value6Field;
        
        private string Value7Field;
        
        private string Value8Field;
        
        private string Value9Field;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AdditionalData {
            get {
                return this.AdditionalDataField;
            }
            set {
                this.AdditionalDataField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int NumberFieldsToOutput {
            get {
                return this.NumberFieldsToOutputField;
            }
            set {
                this.NumberFieldsToOutputField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SegmentName {
            get {
                return this.SegmentNameField;
            }
            set {
                this.SegmentNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value1 {
            get {
                return this.Value1Field;
            }
            set {
                this.Value1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value10 {
            get {
                return this.Value10Field;
            }
            set {
                this.Value10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value11 {
            get {
                return this.Value11Field;
            }
            set {
                this.Value11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value12 {
            get {
                return this.Value12Field;
            }
            set {
                this.Value12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value13 {
            get {
                return this.Value13Field;
            }
            set {
                this.Value13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value14 {
            get {
                return this.Value14Field;
            }
            set {
                this.Value14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value15 {
            get {
                return this.Value15Field;
            }
            set {
                this.Value15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value16 {
            get {
                return this.Value16Field;
            }
            set {
                this.Value16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value17 {
            get {
                return this.Value17Field;
            }
            set {
                this.Value17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value18 {
            get {
                return this.Value18Field;
            }
            set {
                this.Value18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value19 {
            get {
                return this.Value19Field;
            }
            set {
                this.Value19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value2 {
            get {
                return this.Value2Field;
            }
            set {
                this.Value2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value20 {
            get {
                return this.Value20Field;
            }
            set {
                this.Value20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value3 {
            get {
                return this.Value3Field;
            }
            set {
                this.Value3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value4 {
            get {
                return this.Value4Field;
            }
            set {
                this.Value4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value5 {
            get {
                return this.Value5Field;
            }
            set {
                this.Value5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value6 {
            get {
                return this.Value6Field;
            }
            set {
                this.Value6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value7 {
            get {
                return this.Value7Field;
            }
            set {
                this.Value7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value8 {
            get {
                return this.Value8Field;
            }
            set {
                this.Value8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value9 {
            get {
                return this.Value9Field;
            }
            set {
                this.Value9Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="AbstractGroup", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.ACCESSION_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PATIENT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.SPECIMEN))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.ORDER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.SPECIMEN_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.ADJUSTMENT_PAYEE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.ADVERSE_REACTION_GROUP))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.APPOINTMENT_HISTORY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.RESOURCES))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.SERVICE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.GENERAL_RESOURCE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PERSONNEL_RESOURCE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.LOCATION_RESOURCE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.APP_STATS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.APP_STATUS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.AUTHORIZATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PROVIDER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.GUARANTOR_INSURANCE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.INSURANCE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.AUTHORIZATION_1))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.AUTHORIZATION_CONTACT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.AUTHORIZATION_INFO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PSL_ITEM_INFO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PAYER_ADJUSTMENT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CERTIFICATE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CLINICAL_HISTORY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CLINICAL_HISTORY_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.ROLE_CLINICAL_HISTORY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CLINICAL_ORDER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CLINICAL_ORDER_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CLINICAL_ORDER_TIMING))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CLOCK))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CLOCK_AND_STATISTICS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CLOCK_AND_STATS_WITH_NOTES))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.CLOCK_AND_STATS_WITH_NOTES_ALT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.COMMAND))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.SPECIMEN_CONTAINER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.COMMAND_RESPONSE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.COMMON_ORDER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.RESULTS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.TIMING_QUANTITY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.DEFINITION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.DEFINTION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.DIAGNOSIS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.FACILITY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PRODUCT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.FACILITY_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.FINANCIAL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.FINANCIAL_PROCEDURE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.FINANCIAL_COMMON_ORDER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.FINANCIAL_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.FINANCIAL_ORDER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.FINANCIAL_TIMING_QUANTITY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.GOAL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.GOAL_ROLE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.GOAL_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.GUARANTOR))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.INVOICE_PROCESSING))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.INVOICE_PROCESSING_RESULTS_INFO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PRODUCT_SERVICE_SECTION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PRODUCT_SERVICE_GROUP))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PATIENT_INFO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PROCEDURE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PRODUCT_SERVICE_LINE_ITEM))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MATERIAL_ITEM_RECORD))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MATERIAL_LOCATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PURCHASING_VENDOR))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PACKAGING))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.STERILIZATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MEDICATION_ADMINISTRATION_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MEDICATION_ENCODING_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MEDICATION_HISTORY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MEDICATION_ORDER_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MERGE_INFO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_CDM))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_CLIN_STUDY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_PHASE_SCHED_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_CLIN_STUDY_SCHED))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_DRG))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_INV_ITEM))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_LOCATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_LOC_DEPT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_NUMERIC_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_OBS_ATTRIBUTES))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_QUERY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_SITE_DEFINED))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_STAFF))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_TEST))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_TEST_BATTERIES))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_TEST_BATT_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_TEST_CALCULATED))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_TEST_CALC_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_TEST_CATEGORICAL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_TEST_CAT_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.MF_TEST_NUMERIC))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.xx))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.NOTIFICATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.ORDER_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PACKAGE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PATHWAY))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PATHWAY_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PROBLEM_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PATIENT_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PATIENT_RESULT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PATIENT_VISIT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PROBLEM))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PROBLEM_ROLE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PATIENT_VISITS))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PATIENT_VISIT_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PAT_INFO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PAYMENT_REMITTANCE_DETAIL_INFO))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.PROVIDER_CONTACT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.QBP))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.QRY_WITH_DETAIL))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.QUERY_RESPONSE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.QUERY_RESULT_CLUSTER))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.REQUEST))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.RESPONSE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.RESULT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.ROW_DEFINITION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.RSPONSE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.SCHEDULE))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.SEGMENT_PATTERN))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.SHIPMENT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.SHIPPING_OBSERVATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.STAFF))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.TEST_CONFIGURATION))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.VISIT))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Message.TIMING_QTY))]
    public class AbstractGroup : AbstractHL7ParseableEntity {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Hxx", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    public class Hxx : AbstractSegment {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Zxx", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataTypes")]
    public class Zxx : AbstractSegment {
    }
}
