namespace FenveLix {
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="HL7Group", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public enum HL7Group : int {

        [EnumMemberAttribute()]
        ACCESSION_DETAIL = 0,

        [EnumMemberAttribute()]
        ADJUSTMENT_PAYEE = 1,

        [EnumMemberAttribute()]
        ADVERSE_REACTION_GROUP = 2,

        [EnumMemberAttribute()]
        APPOINTMENT_HISTORY = 3,

        [EnumMemberAttribute()]
        AUTHORIZATION = 4,

        [EnumMemberAttribute()]
        AUTHORIZATION_1 = 5,

        [EnumMemberAttribute()]
        AUTHORIZATION_CONTACT = 6,

        [EnumMemberAttribute()]
        AUTHORIZATION_CONTACT1 = 7,

        [EnumMemberAttribute()]
        AUTHORIZATION_CONTACT2 = 8,

        [EnumMemberAttribute()]
        AUTHORIZATION_INFO = 9,

        [EnumMemberAttribute()]
        CERTIFICATE = 10,

        [EnumMemberAttribute()]
        CLINICAL_HISTORY = 11,

        [EnumMemberAttribute()]
        CLINICAL_ORDER = 12,

        [EnumMemberAttribute()]
        CLOCK_AND_STATISTICS = 13,

        [EnumMemberAttribute()]
        CLOCK_AND_STATS_WITH_NOTES = 14,

        [EnumMemberAttribute()]
        CLOCK_AND_STATS_WITH_NOTES_ALT = 15,

        [EnumMemberAttribute()]
        COMMAND = 16,

        [EnumMemberAttribute()]
        COMMAND_RESPONSE = 17,

        [EnumMemberAttribute()]
        COMMON_ORDER = 18,

        [EnumMemberAttribute()]
        DEFINITION = 19,

        [EnumMemberAttribute()]
        DEFINTION = 20,

        [EnumMemberAttribute()]
        DONATION = 21,

        [EnumMemberAttribute()]
        DONATION_ORDER = 22,

        [EnumMemberAttribute()]
        DONOR = 23,

        [EnumMemberAttribute()]
        DONOR_ORDER = 24,

        [EnumMemberAttribute()]
        EXPERIENCE = 25,

        [EnumMemberAttribute()]
        FACILITY = 26,

        [EnumMemberAttribute()]
        FINANCIAL = 27,

        [EnumMemberAttribute()]
        FINANCIAL_COMMON_ORDER = 28,

        [EnumMemberAttribute()]
        FINANCIAL_INSURANCE = 29,

        [EnumMemberAttribute()]
        GENERAL_RESOURCE = 30,

        [EnumMemberAttribute()]
        GOAL = 31,

        [EnumMemberAttribute()]
        GOAL_OBSERVATION = 32,

        [EnumMemberAttribute()]
        GUARANTOR = 33,

        [EnumMemberAttribute()]
        GUARANTOR_INSURANCE = 34,

        [EnumMemberAttribute()]
        INSURANCE = 35,

        [EnumMemberAttribute()]
        INVOICE_PROCESSING_RESULTS_INFO = 36,

        [EnumMemberAttribute()]
        LOCATION_RESOURCE = 37,

        [EnumMemberAttribute()]
        LOCATIONL_RESOURCE = 38,

        [EnumMemberAttribute()]
        MATERIAL_ITEM_RECORD = 39,

        [EnumMemberAttribute()]
        MEDICATION_HISTORY = 40,

        [EnumMemberAttribute()]
        MERGE_INFO = 41,

        [EnumMemberAttribute()]
        MF = 42,

        [EnumMemberAttribute()]
        MF_CDM = 43,

        [EnumMemberAttribute()]
        MF_CLIN_STUDY = 44,

        [EnumMemberAttribute()]
        MF_CLIN_STUDY_SCHED = 45,

        [EnumMemberAttribute()]
        MF_DRG = 46,

        [EnumMemberAttribute()]
        MF_INV_ITEM = 47,

        [EnumMemberAttribute()]
        MF_LOCATION = 48,

        [EnumMemberAttribute()]
        MF_OBS_ATTRIBUTES = 49,

        [EnumMemberAttribute()]
        MF_QUERY = 50,

        [EnumMemberAttribute()]
        MF_SITE_DEFINED = 51,

        [EnumMemberAttribute()]
        MF_STAFF = 52,

        [EnumMemberAttribute()]
        MF_TEST = 53,

        [EnumMemberAttribute()]
        MF_TEST_BATTERIES = 54,

        [EnumMemberAttribute()]
        MF_TEST_CALCULATED = 55,

        [EnumMemberAttribute()]
        MF_TEST_CATEGORICAL = 56,

        [EnumMemberAttribute()]
        MF_TEST_NUMERIC = 57,

        [EnumMemberAttribute()]
        NOTIFICATION = 58,

        [EnumMemberAttribute()]
        OBSERVATION = 59,

        [EnumMemberAttribute()]
        ORDER = 60,

        [EnumMemberAttribute()]
        ORDER_DIET = 61,

        [EnumMemberAttribute()]
        ORDER_GENERAL = 62,

        [EnumMemberAttribute()]
        ORDER_OBSERVATION = 63,

        [EnumMemberAttribute()]
        ORDER_STATUS = 64,

        [EnumMemberAttribute()]
        ORDER_TRAY = 65,

        [EnumMemberAttribute()]
        PAT_INFO = 66,

        [EnumMemberAttribute()]
        PATHWAY = 67,

        [EnumMemberAttribute()]
        PATHWAY_OBSERVATION = 68,

        [EnumMemberAttribute()]
        PATIENT = 69,

        [EnumMemberAttribute()]
        PATIENT_OBSERVATION = 70,

        [EnumMemberAttribute()]
        PATIENT_RESULT = 71,

        [EnumMemberAttribute()]
        PATIENT_VISIT = 72,

        [EnumMemberAttribute()]
        PATIENT_VISIT_OBSERVATION = 73,

        [EnumMemberAttribute()]
        PATIENT_VISITS = 74,

        [EnumMemberAttribute()]
        PAYMENT_REMITTANCE_DETAIL_INFO = 75,

        [EnumMemberAttribute()]
        PERSON_OBSERVATION = 76,

        [EnumMemberAttribute()]
        PERSONNEL_RESOURCE = 77,

        [EnumMemberAttribute()]
        PRIOR_RESULT = 78,

        [EnumMemberAttribute()]
        PROBLEM = 79,

        [EnumMemberAttribute()]
        PROBLEM_OBSERVATION = 80,

        [EnumMemberAttribute()]
        PROCEDURE = 81,

        [EnumMemberAttribute()]
        PRODUCT_SERVICE_SECTION = 82,

        [EnumMemberAttribute()]
        PROVIDER = 83,

        [EnumMemberAttribute()]
        PROVIDER_CONTACT = 84,

        [EnumMemberAttribute()]
        PSL_ITEM_INFO = 85,

        [EnumMemberAttribute()]
        QBP = 86,

        [EnumMemberAttribute()]
        QRY_WITH_DETAIL = 87,

        [EnumMemberAttribute()]
        QUERY_RESPONSE = 88,

        [EnumMemberAttribute()]
        QUERY_RESULT_CLUSTER = 89,

        [EnumMemberAttribute()]
        REQUEST = 90,

        [EnumMemberAttribute()]
        RESOURCES = 91,

        [EnumMemberAttribute()]
        RESPONSE = 92,

        [EnumMemberAttribute()]
        RESULT = 93,

        [EnumMemberAttribute()]
        RESULTS = 94,

        [EnumMemberAttribute()]
        ROW_DEFINITION = 95,

        [EnumMemberAttribute()]
        RSPONSE = 96,

        [EnumMemberAttribute()]
        SCHEDULE = 97,

        [EnumMemberAttribute()]
        SEGMENT_PATTERN = 98,

        [EnumMemberAttribute()]
        SHIPMENT = 99,

        [EnumMemberAttribute()]
        SPECIMEN = 100,

        [EnumMemberAttribute()]
        SPECIMEN_CONTAINER = 101,

        [EnumMemberAttribute()]
        STAFF = 102,

        [EnumMemberAttribute()]
        TEST_CONFIGURATION = 103,

        [EnumMemberAttribute()]
        TIMING_QTY = 104,

        [EnumMemberAttribute()]
        VISIT = 105,
    }
}
