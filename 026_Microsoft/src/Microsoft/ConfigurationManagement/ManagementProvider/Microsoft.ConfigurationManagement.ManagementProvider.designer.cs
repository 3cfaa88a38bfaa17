namespace Microsoft.ConfigurationManagement.ManagementProvider {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="ProviderMessages", Namespace="http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement" +
        ".ManagementProvider")]
    [System.Flags()]
    public enum ProviderMessages : long {
        
        [EnumMemberAttribute()]
        ProviderMessageComputerUnknown = 1L,
        
        [EnumMemberAttribute()]
        ProviderMessageComputerAdministratorConsole = 2L,
        
        [EnumMemberAttribute()]
        ProviderMessageComputerRemoteTools = 3L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedPackage = 1073771824L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedPackage = 1073771825L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedPackage = 1073771826L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedProgram = 1073771827L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedProgram = 1073771828L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedProgram = 1073771829L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedAdvertisement = 1073771830L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedAdvertisement = 1073771831L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedAdvertisement = 1073771832L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedDistributionPoint = 1073771833L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedDistributionPoint = 1073771834L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedDistributionPoint = 1073771835L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSite = 1073771836L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSite = 1073771837L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSite = 1073771838L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedCollection = 1073771839L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedCollection = 1073771840L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedCollection = 1073771841L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationAddress = 1073771842L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationAddress = 1073771843L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationAddress = 1073771844L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationFileDefinition = 1073771845L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationFileDefinition = 1073771846L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationFileDefinition = 1073771847L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationProperty = 1073771848L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationProperty = 1073771849L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationProperty = 1073771850L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationPropertylist = 1073771852L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationPropertylist = 1073771853L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationSiteDefinition = 1073771854L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationSiteDefinition = 1073771855L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationSiteDefinition = 1073771856L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationComponent = 1073771857L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationComponent = 1073771858L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationComponent = 1073771859L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationSystemUserResource = 1073771860L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationSystemUserResource = 1073771861L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationSystemUserResource = 1073771862L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationConfiguration = 1073771863L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationConfiguration = 1073771864L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationConfiguration = 1073771865L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationClientComponent = 1073771866L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationClientComponent = 1073771867L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationClientComponent = 1073771868L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationClientConfiguration = 1073771869L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationClientConfiguration = 1073771870L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationClientConfiguration = 1073771871L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationSqlCommand = 1073771872L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationSqlCommand = 1073771873L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationSqlCommand = 1073771874L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationSqlTask = 1073771875L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationSqlTask = 1073771876L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationSqlTask = 1073771877L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationSiteAssignment = 1073771878L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationSiteAssignment = 1073771879L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationSiteAssignment = 1073771880L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSecurityUser = 1073771881L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSecurityUser = 1073771882L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSecurityUser = 1073771883L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSecurityInstance = 1073771884L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSecurityInstance = 1073771885L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSecurityInstance = 1073771886L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedQuery = 1073771887L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedQuery = 1073771888L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedQuery = 1073771889L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedResource = 1073771890L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedResourcesCollection = 1073771891L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationUpdatedistributionPointsPackage = 1073771892L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteToolsStart = 1073771893L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteToolsEnd = 1073771894L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteExecuteStart = 1073771895L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteExecuteEnd = 1073771896L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteRebootStart = 1073771897L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteFileTransferStart = 1073771898L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteFileTransferEnd = 1073771899L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteControlStart = 1073771900L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteControlEnd = 1073771901L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteDiagnosticsStart = 1073771902L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteDiagnosticsEnd = 1073771903L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteChatStart = 1073771904L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteChatEnd = 1073771905L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemotePingStart = 1073771906L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemotePingEnd = 1073771907L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteConnect = 1073771908L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteConnectFailed = 2147513733L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteConnectFailedAccessDenied = 2147513734L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteConnectFailedBusy = 2147513735L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteConnectFailedLostConnection = 2147513736L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteConnectFailedLostConnectionAccessDenied = 2147513737L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRemoteShuttingDown = 1073771914L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedReport = 1073771915L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedReport = 1073771916L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedReport = 1073771917L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedMeeteringRule = 1073771918L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedMeeteringRule = 1073771919L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationRoamingBoundary = 1073771920L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationRoamingBoundary = 1073771921L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationRoamingBoundary = 1073771922L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedSiteControlInformationManagementTask = 1073771923L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedSiteControlInformationManagementTask = 1073771924L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedSiteControlInformationManagementTask = 1073771925L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationConnectedUISiteControl = 1073771926L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationReleasedUISiteControl = 1073771927L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationRefreshMembershipCollection = 1073771928L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedMeeteringRule = 1073771929L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationQueryInstallClient = 1073771930L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCollectionInstallClient = 1073771931L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationResourceInstallClient = 1073771932L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationQueryInstallClientPartial = 1073771933L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCollectionInstallClientPartial = 1073771934L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationResourceInstallClientNone = 1073771935L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationPatchAuthorize = 1073771936L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedFolder = 1073771937L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedFolder = 1073771938L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedFolder = 1073771939L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedFolderMember = 1073771940L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedFolderMember = 1073771941L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedUpdatePackage = 1073771942L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedUpdatePackage = 1073771943L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedUpdatePackage = 1073771944L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedUpdate = 1073771945L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedUpdate = 1073771946L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedUpdate = 1073771947L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationPatchAuthorize2 = 1073771948L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationAddDistributionPointsPackage = 1073771949L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedDeviceHardwareInventoryTranslation = 1073771950L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedDeviceHardwareInventoryTranslation = 1073771951L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedDeviceHardwareInventoryTranslation = 1073771952L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedDeviceDiscoveryTranslation = 1073771953L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedDeviceDiscoveryTranslation = 1073771954L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedDeviceDiscoveryTranslation = 1073771955L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedDeviceFqdn = 1073771956L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedDeviceFqdn = 1073771957L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedDeviceFqdn = 1073771958L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationCreatedUpdateRelation = 1073771959L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationModifiedUpdateRelation = 1073771960L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationDeletedUpdateRelation = 1073771961L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderInformationUserMessage = 1073781821L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderWarningUserMessage = 2147523646L,
        
        [EnumMemberAttribute()]
        ProviderMessageSmsProviderErrorUserMessage = 3221265471L,
        
        [EnumMemberAttribute()]
        GeneralMessageNextToLastInsStr = 300L,
        
        [EnumMemberAttribute()]
        GeneralMessageLastInsStr = 301L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributePackageId = 400L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeOfferId = 401L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeCollectionId = 402L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeUserName = 403L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeDistributionPoint = 404L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributePolicyId = 405L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributePolicyAssignmentId = 406L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeMeterRuleId = 407L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeClientGuid = 408L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeSiteCode = 409L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributePackageVersionN = 410L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeTimeKey = 411L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeUniqueUpdateId = 412L,
        
        [EnumMemberAttribute()]
        GeneralMessageAttributeProductId = 413L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationComputerStarted = 1073742324L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationComputerIsStopping = 1073742325L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationComputerStopped = 1073742326L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationComputerPaused = 1073742327L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationComputerResume = 1073742328L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorNetworkServerIsDown = 3221225977L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationFileCopy = 1073742330L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationFileMove = 1073742331L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationFileDelete = 1073742332L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationFileLock = 1073742333L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationFileUnlock = 1073742334L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDirectoryCreate = 1073742335L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDirectoryResourceMove = 1073742336L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDirectorySetCurrent = 1073742337L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDirectoryChangeNotificationOpened = 1073742338L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDirectoryChangeNotificationRemote = 1073742339L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDirectoryChangeNotificationClosed = 1073742340L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningFileOpenRead = 2147484165L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningFileOpenReadWrite = 2147484166L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningFileRead = 2147484167L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningFileWrite = 2147484168L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningFileCopy = 2147484169L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningFileMove = 2147484170L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningFileDelete = 2147484171L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningFileLock = 2147484172L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningDirectoryCreate = 2147484173L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningDirectoryResourceMove = 2147484174L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningDirectorySetCurrent = 2147484175L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningDirectoryChangeNotificationOpen = 2147484176L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningDirectoryChangeNotificationWait = 2147484177L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorFileOpenRead = 3221226002L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorFileOpenReadWrite = 3221226003L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorFileRead = 3221226004L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorFileWrite = 3221226005L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorFileCopy = 3221226006L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorFileMove = 3221226007L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorFileDelete = 3221226008L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorFileLock = 3221226009L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorDirectoryCreate = 3221226010L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorDirectoryResourceMove = 3221226011L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorDirectorySetCurrent = 3221226012L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorDirectoryChangeNotificationOpen = 3221226013L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorDirectoryChangeNotificationWait = 3221226014L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationScfParsed = 1073742367L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationScfWroteDelta = 1073742368L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorScfReadFailed = 3221226017L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorScfIsCorrupt = 3221226018L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorScfNoEndOfMarker = 3221226019L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorScfNoFileDefinition = 3221226020L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorScfWriteFailed = 3221226021L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInstallMapParsed = 1073742374L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInstallMapReadFailed = 3221226023L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInstallMapIsCorrupt = 3221226024L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationRegistryKeyRead = 1073742377L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationRegistryKeyWrite = 1073742378L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationRegistryKeyDelete = 1073742379L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationRegistryValueRead = 1073742380L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationRegistryValueWrite = 1073742381L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationRegistryValueDelete = 1073742382L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationRegistryKeyChangeNotificationOpened = 1073742383L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationRegistryKeyChangeNotificationClosed = 1073742384L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryConnect = 2147484209L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryKeyOpenRead = 2147484210L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryKeyOpenReadWrite = 2147484211L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryKeyRead = 1073742388L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryKeyWrite = 1073742389L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryKeyDelete = 2147484214L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryKeyEnumerate = 2147484215L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryKeyChangeNotification = 2147484216L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryKeyIsInvalid = 2147484217L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryValueRead = 2147484218L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryValueWrite = 2147484219L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryValueDelete = 2147484220L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryValueEnumerate = 2147484221L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningRegistryValueIsInvalid = 2147484222L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryConnect = 3221226047L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryKeyOpenRead = 3221226048L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryKeyOpenReadWrite = 3221226049L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryKeyRead = 3221226050L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryKeyWrite = 3221226051L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryKeyDelete = 3221226052L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryKeyEnumerate = 3221226053L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryKeyChangeNotification = 3221226054L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryKeyIsInvalid = 3221226055L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryValueRead = 3221226056L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryValueWrite = 3221226057L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryValueDelete = 3221226058L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryValueEnumerate = 3221226059L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryValueIsInvalid = 3221226060L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationCreatingTrigger = 1073742413L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDroppingTrigger = 1073742414L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationCreatingTable = 1073742415L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDroppingTable = 1073742416L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationCreatingIndex = 1073742417L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDroppingIndex = 1073742418L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationCreatingProcedure = 1073742419L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDroppingProcedure = 1073742420L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationCreatingView = 1073742421L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationDroppingView = 1073742422L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlLoginData = 3221226071L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlConnect = 3221226072L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlCommand = 3221226073L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlTimeout = 3221226074L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlNewTableName = 3221226075L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlCreateTable = 3221226076L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlResourceNameTable = 3221226077L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlAlterTable = 3221226078L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorDropTable = 3221226079L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlCreateIndex = 3221226080L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlCreateProcedure = 3221226081L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlCreateView = 3221226082L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlCreateTrigger = 3221226083L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlDropProcedure = 3221226084L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlDropView = 3221226085L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlDropTrigger = 3221226086L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationSqlError = 1073742439L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningSqlErrorObsolete = 1073742440L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningSqlError = 2147484264L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlErrorObsolete = 1073742441L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlError = 3221226089L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationSqlMessage = 1073742442L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningSqlMessageObsolete = 1073742443L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningSqlMessage = 2147484267L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlMessageObsolete = 1073742444L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSqlMessage = 3221226092L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionCreateOnSiteserver = 1073742445L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionCreateOnSqlServer = 1073742446L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionCreateOnCap = 1073742447L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionCreateOnExport = 1073742448L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionReadOnSiteserver = 1073742449L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionReadOnSqlServer = 1073742450L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionReadOnCap = 1073742451L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionReadOnExport = 1073742452L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionDelete = 1073742453L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleCreateCopyFiles = 1073742454L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleCreateCopyDirectories = 1073742455L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleCreateMoveFiles = 1073742456L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleCreateMoveDirectories = 1073742457L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleCreateMirrorFiles = 1073742458L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleCreateMirrorDirectories = 1073742459L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleReadCopyFiles = 1073742460L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleReadCopyDirectories = 1073742461L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleReadMoveFiles = 1073742462L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleReadMoveDirectories = 1073742463L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleReadMirrorFiles = 1073742464L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleReadMirrorDirectories = 1073742465L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleDeleteCopyFiles = 1073742466L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleDeleteCopyDirectories = 1073742467L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleDeleteMoveFiles = 1073742468L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleDeleteMoveDirectories = 1073742469L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleDeleteMirrorFiles = 1073742470L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRuleDeleteMirrorDirectories = 1073742471L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxRead = 1073742472L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxDefinitionReadFailed = 1073742473L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationInboxReadFailed = 1073742474L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningInboxDefinitionReadFailed = 2147484299L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningInboxReadFailed = 2147484300L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxDefinitionReadFailed = 3221226125L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxReadFailed = 3221226126L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxSourceConnect = 3221226127L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxDefinitionCreateFailed = 3221226128L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxRuleCreateCopyFiles = 3221226129L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxRuleCreateCopyDirectories = 3221226130L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxRuleCreateMoveFiles = 3221226131L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxRuleCreateMoveDirectories = 3221226132L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxRuleCreateMirrorFiles = 3221226133L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxRuleCreateMirrorDirectories = 3221226134L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationFileReplicationLow = 1073742487L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationFileReplicationNormal = 1073742488L,
        
        [EnumMemberAttribute()]
        GeneralMessageInformationFileReplicationHigh = 1073742489L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningFileReplication = 2147484314L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorFileReplication = 3221226139L,
        
        [EnumMemberAttribute()]
        GeneralMessageWarningOutOfMemory = 2147484316L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorUnhandledException = 3221226141L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorUpdateScf = 3221226142L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorReadScf = 3221226143L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryRead = 3221226144L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorCopyFile = 3221226145L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorOpenFile = 3221226146L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorInboxConnect = 3221226147L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorNoInbox = 3221226148L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryValueBlank = 3221226149L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorRegistryWrite = 3221226150L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorSiteEnumeration = 3221226151L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorDeleteFile = 3221226152L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorMoveFile = 3221226153L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorAuthorizationKeyMismatch = 3221226154L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorAuthorizationKeyNeeded = 3221226155L,
        
        [EnumMemberAttribute()]
        GeneralMessageErrorAuthorizationNoKeyNeeded = 3221226156L,
    }
}
