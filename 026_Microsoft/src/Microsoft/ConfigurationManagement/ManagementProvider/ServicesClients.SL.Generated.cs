namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// An SMS Provider error code.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmsErrorCode", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Man" +
        "agementProvider")]
    public enum SmsErrorCode : long {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_NONE = 0L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_REG_CREAT_CONN = 3263235328L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_REG_OPEN_DATA = 3263302400L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_CIMOM_CREAT_CONN = 3263235328L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_COM_CREAT_INST = 3238070784L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_FILE_CREATE_DIR = 2160133120L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_FILE_PERST_FILE = 2160460544L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_FILE_INST_FILE = 2160526080L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_FILE_OPEN_FILE = 2160198400L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_FILE_WRITE_FILE = 2160395008L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_FILE_CREAT_FILE = 2160132864L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_FILE_VALID_COMPR = 2160591642L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_NET_CREAT_CONN = 3229680896L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_NET_READ_CONN = 3229877504L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_MEM_CREAT_MEM = 3254849024L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_VAL_PARAM = 1078462208L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_VAL_DATA = 2152205056L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_VAL_METHOD = 1078462742L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_VAL_METHOD_NS = 1078462740L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_CREAT_INST = 3225487872L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_OPEN_PROP = 2151811072L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_VAL_PARAM_BP = 1078462229L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_WRITE_INST_RO = 1078266380L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_WRITE_INST = 1078266368L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_CREAT_INST_AE = 1078004239L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_WRITE_INST_NF = 1078266382L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_OPEN_INST = 2151811598L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_DEL_INST = 2151877120L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_PERST_INST = 2152073728L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_WRITE_COLL = 2152009728L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_VAL_COLL = 1078464512L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_LOCK_COLL = 1078595584L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_VAL_QUERY = 1078464256L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_VAL_QUERY_NS = 1078464276L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_CREAT_CONN = 3242263808L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_VAL_CONN = 3242722560L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_CREAT_TRANS = 3242264064L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_WRITE_TRANS = 3242526208L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_EXEC_METHOD = 3242789120L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_EXEC_QUERY = 2169048832L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_OPEN_ROW = 2168589568L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_READ_ROW = 3242528000L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_PERST_ROW = 2168851712L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_DEL_ROW = 2168655104L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SQL_WRITE_ROW = 2168786176L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SEC_VAL_RIGHT = 1112017920L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SEC_CREAT_DESC = 3259433472L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SEC_OPEN_RIGHTS = 2185366528L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SEC_VAL_USER = 2185761024L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SEC_CREAT_CONN = 3259041024L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_BC_CREAT_INST = 3250653696L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SEC_READ_COLLLIMIT = 2185499392L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_INT_READ_LINE = 1078202880L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SDM_INVALID_SCHEMA = 1078462235L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SDM_UNKNOWN_CITYPE = 1078462236L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SDM_SOFTWAREUPDATE = 1078462237L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SDM_DEPRECATED = 1078462238L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SDM_DUPLICATE = 1078462239L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SDM_INVALID_REFERENCE = 1078462240L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_SDM_TYPE_NOT_FOUND_FK_CONSTRAINT = 1078462241L,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        E_CAT_NOT_FOUND_FK_CONSTRAINT = 1078462242L,
    }
    
    /// <summary>
    /// A response message value.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmsClientMessages", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Man" +
        "agementProvider")]
    public enum SmsClientMessages : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorOfferDataIntegrity = 10000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorPackageDataIntegrity = 10001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationOfferReceived = 10002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorBadEnvironment = 10003,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorUnableToExecuteProgram = 10004,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationProgramStarted = 10005,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorProgramError = 10006,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorProgramErrorStatus = 10007,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationNoProgramError = 10008,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationNoProgramErrorStatus = 10009,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorRemovalBadEnvironment = 10010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorUnableToExecuteRemoval = 10011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationRemovalStarter = 10012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorRemovalError = 10013,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorRemovalErrorStatus = 10014,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationNoRemovalError = 10015,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationNoRemovalErrorStatus = 10016,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorInvalidRemovalKey = 10017,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationOfferRejectedPlatform = 10018,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationOfferRejectedExpired = 10019,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationOfferDeferredSlowLink = 10020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorProgramErrorRestart = 10021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationPreliminaryNoProgramError = 10022,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationDownloadStarted = 10023,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationDownloadCompleted = 10024,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorDownloadFailed = 10025,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationContentRemoved = 10026,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationCacheSizeModified = 10027,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationCachePurged = 10028,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationCacheLocationModified = 10029,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorHashMismatch = 10030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationDownloadCanceled = 10031,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationProgramCanceled = 10034,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationWaitingForContent = 10035,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationWaitingForUserEnvironment = 10036,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationWaitingForAnotherProgram = 10037,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationProgramHasRunBeforeWithoutFailure = 10040,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationProgramHasRunBeforeWithoutSuccess = 10041,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationProgramHasRunBefore = 10042,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationProgramHasNotRunBefore = 10043,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaWarningInsufficientCache = 10045,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorNoElevatedMsi = 10046,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorInsufficientCacheSize = 10050,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorNoContent = 10051,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorInvalidPolicy = 10052,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorAdvertisementDownloadFailed = 10053,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorInsufficientCache = 10054,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaWarningBadEnvironment = 10055,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaWarningUnableToExecuteProgram = 10056,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorAdvertisementHashMismatch = 10057,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorLocationAndDownloadFailed = 10058,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaWarningNoContent = 10060,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaWarningAdvertisementDownloadFailed = 10061,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaWarningLocationAndDownloadFailed = 10062,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorMaximumRuntimeExceeded = 10070,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorCannotMonitor = 10071,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaWarningProgramError = 10072,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaInformationMsiSourceUpdateSuccess = 10090,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaWarningMsiSourceUpdateError = 10091,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorMsiSourceUpdateError = 10092,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaWarningMsiSourceUpdateLSError = 10093,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientMessageApaErrorMsiSourceUpdateLSError = 10094,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationAgentSettingsReceived = 11000,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorInvalidAgentSettings = 11001,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorAgentSettingsNotTrusted = 11002,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationSoftwareDistributionPolicyReceived = 11010,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorBadSoftwareDistributionPOLICY = 11011,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorSoftwareDistributionPolicyNotTrusted = 11012,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationLocationResponseReceived = 11020,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorBadLocationResponse = 11021,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationDownloadStart = 11030,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationDownloadSuccess = 11031,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorDownloadFail = 11032,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageWarningDownloadAborted = 11033,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationStartExecution = 11034,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationExecutionSuccess = 11035,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorExecutionFail = 11036,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorHashVerificationFail = 11037,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationHardwareInventoryStart = 11070,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorHardwareInventoryFail = 11071,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationHardwareInventorySuccess = 11072,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationSoftwareInventoryStart = 11080,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorSoftwareInventoryFail = 11081,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationSoftwareInventorySuccess = 11082,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationFileCollectionStart = 11090,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationFileCollectionSuccess = 11091,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageErrorFileCollectionFail = 11095,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DeviceClientMessageInformationRegistrationSuccess = 11096,
    }
    
    /// <summary>
    /// A query exception status.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SmsQueryException.Status", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.Man" +
        "agementProvider")]
    public enum SmsQueryExceptionStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Failed = -2147217407,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotFound = -2147217406,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AccessDenied = -2147217405,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProviderFailure = -2147217404,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TypeMismatch = -2147217403,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutOfMemory = -2147217402,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidContext = -2147217401,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        FolderNotEmpty = -2147217407,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidParameter = -2147217400,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotAvailable = -2147217399,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CriticalError = -2147217398,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidStream = -2147217397,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotSupported = -2147217396,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidSuperclass = -2147217395,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidNamespace = -2147217394,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidObject = -2147217393,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidClass = -2147217392,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProviderNotFound = -2147217391,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidProviderRegistration = -2147217390,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProviderLoadFailure = -2147217389,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InitializationFailure = -2147217388,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TransportFailure = -2147217387,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidOperation = -2147217386,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidQuery = -2147217385,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidQueryType = -2147217384,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AlreadyExists = -2147217383,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OverrideNotAllowed = -2147217382,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PropagatedQualifier = -2147217381,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PropagatedProperty = -2147217380,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unexpected = -2147217379,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IllegalOperation = -2147217378,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CannotBeKey = -2147217377,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IncompleteClass = -2147217376,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidSyntax = -2147217375,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NondecoratedObject = -2147217374,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReadOnly = -2147217373,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ProviderNotCapable = -2147217372,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClassHasChildren = -2147217371,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClassHasInstances = -2147217370,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QueryNotImplemented = -2147217369,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IllegalNull = -2147217368,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidQualifierType = -2147217367,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPropertyType = -2147217366,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ValueOutOfRange = -2147217365,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CannotBeSingleton = -2147217364,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidCimType = -2147217363,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidMethod = -2147217362,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidMethodParameters = -2147217361,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SystemProperty = -2147217360,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidProperty = -2147217359,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CallCanceled = -2147217358,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ShuttingDown = -2147217357,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PropagatedMethod = -2147217356,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnsupportedParameter = -2147217355,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MissingParameterId = -2147217354,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidParameterId = -2147217353,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NonconsecutiveParameterIds = -2147217352,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ParameterIdOnRetval = -2147217351,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidObjectPath = -2147217350,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutOfDiskSpace = -2147217349,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BufferTooSmall = -2147217348,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnsupportedPutExtension = -2147217347,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownObjectType = -2147217346,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnknownPacketType = -2147217345,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MarshalVersionMismatch = -2147217344,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MarshalInvalidSignature = -2147217343,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidQualifier = -2147217342,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidDuplicateParameter = -2147217341,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooMuchData = -2147217340,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ServerTooBusy = -2147217339,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidFlavor = -2147217338,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CircularReference = -2147217337,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnsupportedClassUpdate = -2147217336,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CannotChangeKeyInheritance = -2147217335,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CannotChangeIndexInheritance = -2147217328,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        TooManyProperties = -2147217327,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateTypeMismatch = -2147217326,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdateOverrideNotAllowed = -2147217325,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UpdatePropagatedMethod = -2147217324,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MethodNotImplemented = -2147217323,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MethodDisabled = -2147217322,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RefresherBusy = -2147217321,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UnparsableQuery = -2147217320,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NotEventClass = -2147217319,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MissingGroupWithin = -2147217318,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MissingAggregationList = -2147217317,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PropertyNotAnObject = -2147217316,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AggregatingByObject = -2147217315,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UninterpretableProviderQuery = -2147217313,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        BackupRestoreWinmgmtRunning = -2147217312,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        QueueOverflow = -2147217311,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PrivilegeNotHeld = -2147217310,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidOperator = -2147217309,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LocalCredentials = -2147217308,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CannotBeAbstract = -2147217307,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AmendedObject = -2147217306,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ClientTooSlow = -2147217305,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationTooBroad = -2147213311,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RegistrationTooPrecise = -2147213310,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoError = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        False = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ResetToDefault = 262146,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Different = 262147,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timedout = 262148,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoMoreData = 262149,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperationCanceled = 262150,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pending = 262151,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DuplicateObjects = 262152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PartialResults = 262160,
    }
}
