namespace WelriFen {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessingStage", Namespace="http://schemas.datacontract.org/2004/07/WelriFen")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ProcessingStage : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreProcessing = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Processing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostProcessing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Emitter = 3,
    }
}
namespace WelriFen.DataStorage {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7SourceType", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.DataStorage")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum HL7SourceType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Receiver = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Flow = 1,
    }
}
namespace WelriFen.FlowSteps {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="ProcessingStages", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.FlowSteps")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum ProcessingStages : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PreProcessing = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Processing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PostProcessing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Emitter = 3,
    }
}
namespace WelriFen.Interface {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7DataStorageMode", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Interface")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum HL7DataStorageMode : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Header = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Full = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullBatched = 3,
    }
}
namespace FenveLix {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="HL7Group", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public enum HL7Group : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ACCESSION_DETAIL = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADJUSTMENT_PAYEE = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ADVERSE_REACTION_GROUP = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        APPOINTMENT_HISTORY = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTHORIZATION = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTHORIZATION_1 = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTHORIZATION_CONTACT = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AUTHORIZATION_INFO = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CERTIFICATE = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CLINICAL_HISTORY = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CLINICAL_ORDER = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CLOCK_AND_STATISTICS = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CLOCK_AND_STATS_WITH_NOTES = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CLOCK_AND_STATS_WITH_NOTES_ALT = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        COMMAND = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        COMMAND_RESPONSE = 15,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        COMMON_ORDER = 16,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEFINITION = 17,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DEFINTION = 18,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FACILITY = 19,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FINANCIAL = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GOAL = 21,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        GUARANTOR = 22,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INSURANCE = 23,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        INVOICE_PROCESSING_RESULTS_INFO = 24,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MATERIAL_ITEM_RECORD = 25,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MEDICATION_HISTORY = 26,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MERGE_INFO = 27,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF = 28,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_CDM = 29,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_CLIN_STUDY = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_CLIN_STUDY_SCHED = 31,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_DRG = 32,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_INV_ITEM = 33,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_LOCATION = 34,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_OBS_ATTRIBUTES = 35,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_QUERY = 36,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_SITE_DEFINED = 37,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_STAFF = 38,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_TEST = 39,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_TEST_BATTERIES = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_TEST_CALCULATED = 41,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_TEST_CATEGORICAL = 42,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MF_TEST_NUMERIC = 43,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NOTIFICATION = 44,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OBSERVATION = 45,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ORDER = 46,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAT_INFO = 47,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PATHWAY = 48,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PATIENT = 49,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PATIENT_OBSERVATION = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PATIENT_RESULT = 51,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PATIENT_VISIT = 52,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PATIENT_VISIT_OBSERVATION = 53,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PATIENT_VISITS = 54,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAYMENT_REMITTANCE_DETAIL_INFO = 55,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PROBLEM = 56,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PROCEDURE = 57,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PRODUCT_SERVICE_SECTION = 58,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PROVIDER = 59,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PROVIDER_CONTACT = 60,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PSL_ITEM_INFO = 61,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QBP = 62,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QRY_WITH_DETAIL = 63,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QUERY_RESPONSE = 64,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QUERY_RESULT_CLUSTER = 65,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        REQUEST = 66,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RESPONSE = 67,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RESULT = 68,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ROW_DEFINITION = 69,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RSPONSE = 70,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SCHEDULE = 71,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SEGMENT_PATTERN = 72,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SHIPMENT = 73,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPECIMEN = 74,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SPECIMEN_CONTAINER = 75,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        STAFF = 76,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TEST_CONFIGURATION = 77,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TIMING_QTY = 78,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        VISIT = 79,
    }
}
