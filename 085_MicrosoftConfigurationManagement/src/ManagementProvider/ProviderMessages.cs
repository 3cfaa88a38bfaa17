/*
 * Defines ProviderMessages, a long-backed flags enumeration of numeric message identifiers that
 * DataContractSerializer can read and write by member name. The values form separate groups: three
 * computer members (1 to 3), the GeneralMessage InsStr and Attribute members in the 300s and 400s,
 * and two long runs of message identifiers. In those runs each value is a high part of 1073741824
 * (2^30), 2147483648 (2^31) or 3221225472 (3·2^30) plus a low sequence number. So value >> 30
 * yields 1, 2 or 3, and value & 0x3FFFFFFF yields the sequence number. The type holds no logic;
 * callers compare, store or serialize these constants.
 */
using System;

namespace Microsoft.ConfigurationManagement.ManagementProvider
{
/// <summary>
/// The Name and Namespace given here fix the XML element name and namespace under which this enum
/// appears in data contracts, so both must match what the other side of an exchange expects.
/// Renaming the C# type alone does not change them, but editing either string does. Every member
/// also carries EnumMemberAttribute with no Value, so its serialized form is the member name
/// itself. Renaming a member therefore changes the text on the wire even though its number stays
/// the same.
/// </summary>
[global::System.Runtime.Serialization.DataContractAttribute(Name = "ProviderMessages", Namespace = "http://schemas.datacontract.org/2004/07/Microsoft.ConfigurationManagement.ManagementProvider")]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[global::System.FlagsAttribute()]
public enum ProviderMessages : long
{
    
    /// <summary>
    /// The three computer members use the plain values 1, 2 and 3 with no high part, so value
    /// &gt;&gt; 30 is 0 for them. They cannot equal any member of the runs below, whose smallest
    /// value is 300.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageComputerUnknown = 1,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageComputerAdministratorConsole = 2,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageComputerRemoteTools = 3,
    
    /// <summary>
    /// The provider run starts here: 1073771824 is 1073741824 (2^30) plus 30000, and each following
    /// member adds one. ModifiedPackage is therefore 30001 and DeletedPackage 30002 above the same
    /// base. Most object kinds in this run take three consecutive numbers in Created, Modified,
    /// Deleted order.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedPackage = 1073771824,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedPackage = 1073771825,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedPackage = 1073771826,
    
    /// <summary>
    /// Programs follow packages directly: CreatedProgram is 30003 above 2^30, ModifiedProgram 30004
    /// and DeletedProgram 30005, keeping the step of one per member.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedProgram = 1073771827,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedProgram = 1073771828,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedProgram = 1073771829,
    
    /// <summary>
    /// Advertisements take low parts 30006 to 30008 (1073771830 − 1073741824 = 30006), again as
    /// Created, Modified, Deleted.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedAdvertisement = 1073771830,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedAdvertisement = 1073771831,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedAdvertisement = 1073771832,
    
    /// <summary>
    /// Distribution points take 30009 to 30011. Subtracting 1073741824 from any value in this run
    /// gives its position in the shared count; for example, 1073771833 gives 30009.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedDistributionPoint = 1073771833,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedDistributionPoint = 1073771834,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedDistributionPoint = 1073771835,
    
    /// <summary>
    /// Sites take 30012 to 30014, all with high part 2^30, so value &gt;&gt; 30 is 1 for each of
    /// them.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSite = 1073771836,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSite = 1073771837,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSite = 1073771838,
    
    /// <summary>
    /// Collections take 30015 to 30017, closing the plain object kinds before the
    /// SiteControlInformation group begins.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedCollection = 1073771839,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedCollection = 1073771840,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedCollection = 1073771841,
    
    /// <summary>
    /// The SiteControlInformation members begin here at low part 30018 (Address). FileDefinition
    /// follows at 30021 and Property at 30024, each as a Created, Modified, Deleted triple sharing
    /// the 2^30 high part.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationAddress = 1073771842,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationAddress = 1073771843,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationAddress = 1073771844,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationFileDefinition = 1073771845,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationFileDefinition = 1073771846,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationFileDefinition = 1073771847,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationProperty = 1073771848,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationProperty = 1073771849,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationProperty = 1073771850,
    
    /// <summary>
    /// The Propertylist members have low parts 30028 and 30029 (1073771852 − 1073741824 = 30028),
    /// so the count steps from 30026 (DeletedSiteControlInformationProperty) to 30028. Every member
    /// carries an explicit value, so reordering or inserting members in the source shifts no other
    /// number.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationPropertylist = 1073771852,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationPropertylist = 1073771853,
    
    /// <summary>
    /// SiteDefinition takes 30030 to 30032, and the Component triple that follows takes 30033 to
    /// 30035.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationSiteDefinition = 1073771854,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationSiteDefinition = 1073771855,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationSiteDefinition = 1073771856,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationComponent = 1073771857,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationComponent = 1073771858,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationComponent = 1073771859,
    
    /// <summary>
    /// SystemUserResource takes 30036 to 30038, and Configuration after it takes 30039 to 30041.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationSystemUserResource = 1073771860,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationSystemUserResource = 1073771861,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationSystemUserResource = 1073771862,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationConfiguration = 1073771863,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationConfiguration = 1073771864,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationConfiguration = 1073771865,
    
    /// <summary>
    /// ClientComponent takes 30042 to 30044, and ClientConfiguration after it takes 30045 to 30047.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationClientComponent = 1073771866,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationClientComponent = 1073771867,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationClientComponent = 1073771868,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationClientConfiguration = 1073771869,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationClientConfiguration = 1073771870,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationClientConfiguration = 1073771871,
    
    /// <summary>
    /// SqlCommand takes 30048 to 30050 (1073771872 − 1073741824 = 30048), and SqlTask takes 30051
    /// to 30053.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationSqlCommand = 1073771872,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationSqlCommand = 1073771873,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationSqlCommand = 1073771874,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationSqlTask = 1073771875,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationSqlTask = 1073771876,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationSqlTask = 1073771877,
    
    /// <summary>
    /// SiteAssignment takes 30054 to 30056, the last triple with SiteControlInformation in its
    /// name.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationSiteAssignment = 1073771878,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationSiteAssignment = 1073771879,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationSiteAssignment = 1073771880,
    
    /// <summary>
    /// Security users take 30057 to 30059, and security instances after them take 30060 to 30062.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSecurityUser = 1073771881,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSecurityUser = 1073771882,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSecurityUser = 1073771883,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSecurityInstance = 1073771884,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSecurityInstance = 1073771885,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSecurityInstance = 1073771886,
    
    /// <summary>
    /// Queries take 30063 to 30065. The three members that follow take 30066, 30067 and 30068
    /// singly rather than as a triple.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedQuery = 1073771887,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedQuery = 1073771888,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedQuery = 1073771889,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedResource = 1073771890,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedResourcesCollection = 1073771891,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationUpdatedistributionPointsPackage = 1073771892,
    
    /// <summary>
    /// The remote members from here use low parts 30069 (RemoteToolsStart) through 30084
    /// (RemoteConnect), mostly as Start and End pairs on adjacent numbers. For example,
    /// RemoteControlStart is 30076 and RemoteControlEnd is 30077.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteToolsStart = 1073771893,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteToolsEnd = 1073771894,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteExecuteStart = 1073771895,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteExecuteEnd = 1073771896,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteRebootStart = 1073771897,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteFileTransferStart = 1073771898,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteFileTransferEnd = 1073771899,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteControlStart = 1073771900,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteControlEnd = 1073771901,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteDiagnosticsStart = 1073771902,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteDiagnosticsEnd = 1073771903,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteChatStart = 1073771904,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteChatEnd = 1073771905,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemotePingStart = 1073771906,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemotePingEnd = 1073771907,
    
    /// <summary>
    /// RemoteConnect is 1073771908, low part 30084, still with high part 2^30.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteConnect = 1073771908,
    
    /// <summary>
    /// The five RemoteConnectFailed members continue the count at 30085 to 30089 but with high part
    /// 2^31: 2147513733 − 2147483648 = 30085. Their value &gt;&gt; 30 is 2, while RemoteConnect
    /// gives 1. Sorting by raw value places them after every member whose high part is 2^30.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteConnectFailed = 2147513733,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteConnectFailedAccessDenied = 2147513734,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteConnectFailedBusy = 2147513735,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteConnectFailedLostConnection = 2147513736,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteConnectFailedLostConnectionAccessDenied = 2147513737,
    
    /// <summary>
    /// RemoteShuttingDown returns to high part 2^30 with low part 30090, resuming the count right
    /// after the last RemoteConnectFailed member (30089).
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRemoteShuttingDown = 1073771914,
    
    /// <summary>
    /// Reports take 30091 to 30093. CreatedMeeteringRule and ModifiedMeeteringRule follow at 30094
    /// and 30095.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedReport = 1073771915,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedReport = 1073771916,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedReport = 1073771917,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedMeeteringRule = 1073771918,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedMeeteringRule = 1073771919,
    
    /// <summary>
    /// RoamingBoundary takes 30096 to 30098, and ManagementTask takes 30099 to 30101.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationRoamingBoundary = 1073771920,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationRoamingBoundary = 1073771921,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationRoamingBoundary = 1073771922,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedSiteControlInformationManagementTask = 1073771923,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedSiteControlInformationManagementTask = 1073771924,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedSiteControlInformationManagementTask = 1073771925,
    
    /// <summary>
    /// ConnectedUISiteControl and ReleasedUISiteControl take 30102 and 30103.
    /// RefreshMembershipCollection follows at 30104.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationConnectedUISiteControl = 1073771926,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationReleasedUISiteControl = 1073771927,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationRefreshMembershipCollection = 1073771928,
    
    /// <summary>
    /// DeletedMeeteringRule is 30105, not adjacent to its Created and Modified partners at 30094
    /// and 30095. Code that finds related members by neighbouring numbers cannot assume every
    /// triple is contiguous.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedMeeteringRule = 1073771929,
    
    /// <summary>
    /// The six install-client members take 30106 through 30111 (1073771935 − 1073741824 = 30111 for
    /// ResourceInstallClientNone).
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationQueryInstallClient = 1073771930,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCollectionInstallClient = 1073771931,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationResourceInstallClient = 1073771932,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationQueryInstallClientPartial = 1073771933,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCollectionInstallClientPartial = 1073771934,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationResourceInstallClientNone = 1073771935,
    
    /// <summary>
    /// PatchAuthorize is 30112; PatchAuthorize2 appears later at 30124, so the two share no
    /// adjacent numbers.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationPatchAuthorize = 1073771936,
    
    /// <summary>
    /// Folders take 30113 to 30115, and FolderMember has a Created at 30116 and a Deleted at 30117.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedFolder = 1073771937,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedFolder = 1073771938,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedFolder = 1073771939,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedFolderMember = 1073771940,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedFolderMember = 1073771941,
    
    /// <summary>
    /// UpdatePackage takes 30118 to 30120, and Update takes 30121 to 30123.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedUpdatePackage = 1073771942,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedUpdatePackage = 1073771943,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedUpdatePackage = 1073771944,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedUpdate = 1073771945,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedUpdate = 1073771946,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedUpdate = 1073771947,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationPatchAuthorize2 = 1073771948,
    
    /// <summary>
    /// AddDistributionPointsPackage is 30125, one above PatchAuthorize2 and one below the device
    /// translation triples.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationAddDistributionPointsPackage = 1073771949,
    
    /// <summary>
    /// DeviceHardwareInventoryTranslation takes 30126 to 30128, DeviceDiscoveryTranslation 30129 to
    /// 30131, and DeviceFqdn 30132 to 30134.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedDeviceHardwareInventoryTranslation = 1073771950,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedDeviceHardwareInventoryTranslation = 1073771951,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedDeviceHardwareInventoryTranslation = 1073771952,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedDeviceDiscoveryTranslation = 1073771953,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedDeviceDiscoveryTranslation = 1073771954,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedDeviceDiscoveryTranslation = 1073771955,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedDeviceFqdn = 1073771956,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedDeviceFqdn = 1073771957,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedDeviceFqdn = 1073771958,
    
    /// <summary>
    /// UpdateRelation takes 30135 to 30137; 1073771961 is the highest member value whose low part
    /// lies in the 30000s.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationCreatedUpdateRelation = 1073771959,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationModifiedUpdateRelation = 1073771960,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationDeletedUpdateRelation = 1073771961,
    
    /// <summary>
    /// These three user-message members share no low part: 39997, 39998 and 39999. Their high parts
    /// are 1, 2 and 3: 1073781821 &gt;&gt; 30 = 1, 2147523646 &gt;&gt; 30 = 2, and 3221265471
    /// &gt;&gt; 30 = 3. Masking with 0x3FFFFFFF separates them as 39997, 39998 and 39999.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderInformationUserMessage = 1073781821,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderWarningUserMessage = 2147523646,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    ProviderMessageSmsProviderErrorUserMessage = 3221265471,
    
    /// <summary>
    /// The GeneralMessage members start with two plain values, 300 and 301, which have no high part
    /// and so give 0 for value &gt;&gt; 30.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageNextToLastInsStr = 300,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageLastInsStr = 301,
    
    /// <summary>
    /// The Attribute members take the consecutive plain values 400 to 413. Every member of the long
    /// runs is at least 2^30, so none of these values can equal a run member.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributePackageId = 400,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeOfferId = 401,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeCollectionId = 402,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeUserName = 403,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeDistributionPoint = 404,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributePolicyId = 405,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributePolicyAssignmentId = 406,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeMeterRuleId = 407,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeClientGuid = 408,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeSiteCode = 409,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributePackageVersionN = 410,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeTimeKey = 411,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeUniqueUpdateId = 412,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageAttributeProductId = 413,
    
    /// <summary>
    /// The general run starts at 1073742324, which is 2^30 plus 500. The next four computer members
    /// take 501 to 504.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationComputerStarted = 1073742324,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationComputerIsStopping = 1073742325,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationComputerStopped = 1073742326,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationComputerPaused = 1073742327,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationComputerResume = 1073742328,
    
    /// <summary>
    /// ErrorNetworkServerIsDown is 3221225977 − 3221225472 = 505, so the low-part count runs
    /// straight through the change of high part. The next member, InformationFileCopy, is 506 above
    /// 2^30. New members in this run must be checked against the low part rather than the raw
    /// value.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorNetworkServerIsDown = 3221225977,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationFileCopy = 1073742330,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationFileMove = 1073742331,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationFileDelete = 1073742332,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationFileLock = 1073742333,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationFileUnlock = 1073742334,
    
    /// <summary>
    /// The directory information members take 511 to 516. The last of them,
    /// ChangeNotificationClosed, is 1073742340.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDirectoryCreate = 1073742335,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDirectoryResourceMove = 1073742336,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDirectorySetCurrent = 1073742337,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDirectoryChangeNotificationOpened = 1073742338,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDirectoryChangeNotificationRemote = 1073742339,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDirectoryChangeNotificationClosed = 1073742340,
    
    /// <summary>
    /// The warning members for files and directories begin at 517 (2147484165 − 2147483648). The
    /// file warnings run to 524 and the directory warnings to 529.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningFileOpenRead = 2147484165,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningFileOpenReadWrite = 2147484166,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningFileRead = 2147484167,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningFileWrite = 2147484168,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningFileCopy = 2147484169,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningFileMove = 2147484170,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningFileDelete = 2147484171,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningFileLock = 2147484172,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningDirectoryCreate = 2147484173,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningDirectoryResourceMove = 2147484174,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningDirectorySetCurrent = 2147484175,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningDirectoryChangeNotificationOpen = 2147484176,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningDirectoryChangeNotificationWait = 2147484177,
    
    /// <summary>
    /// The matching error members begin at 530 (3221226002 − 3221225472) and run to 542 for
    /// DirectoryChangeNotificationWait.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorFileOpenRead = 3221226002,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorFileOpenReadWrite = 3221226003,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorFileRead = 3221226004,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorFileWrite = 3221226005,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorFileCopy = 3221226006,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorFileMove = 3221226007,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorFileDelete = 3221226008,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorFileLock = 3221226009,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorDirectoryCreate = 3221226010,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorDirectoryResourceMove = 3221226011,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorDirectorySetCurrent = 3221226012,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorDirectoryChangeNotificationOpen = 3221226013,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorDirectoryChangeNotificationWait = 3221226014,
    
    /// <summary>
    /// The Scf members continue at 543 and 544 with high part 2^30, then take 545 to 549 with high
    /// part 3·2^30.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationScfParsed = 1073742367,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationScfWroteDelta = 1073742368,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorScfReadFailed = 3221226017,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorScfIsCorrupt = 3221226018,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorScfNoEndOfMarker = 3221226019,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorScfNoFileDefinition = 3221226020,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorScfWriteFailed = 3221226021,
    
    /// <summary>
    /// InstallMapParsed is 550 with high part 2^30, and its two error members follow at 551 and
    /// 552.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInstallMapParsed = 1073742374,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInstallMapReadFailed = 3221226023,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInstallMapIsCorrupt = 3221226024,
    
    /// <summary>
    /// The registry information members take 553 to 560, all with high part 2^30.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationRegistryKeyRead = 1073742377,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationRegistryKeyWrite = 1073742378,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationRegistryKeyDelete = 1073742379,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationRegistryValueRead = 1073742380,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationRegistryValueWrite = 1073742381,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationRegistryValueDelete = 1073742382,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationRegistryKeyChangeNotificationOpened = 1073742383,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationRegistryKeyChangeNotificationClosed = 1073742384,
    
    /// <summary>
    /// The registry warning members start at 561 (2147484209 − 2147483648) and their low parts run
    /// to 574 for RegistryValueIsInvalid.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryConnect = 2147484209,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryKeyOpenRead = 2147484210,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryKeyOpenReadWrite = 2147484211,
    
    /// <summary>
    /// 1073742388 − 1073741824 = 564, and the next member gives 565. These two continue the
    /// registry warning count while their high part is 2^30, so value &gt;&gt; 30 is 1 for both.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryKeyRead = 1073742388,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryKeyWrite = 1073742389,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryKeyDelete = 2147484214,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryKeyEnumerate = 2147484215,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryKeyChangeNotification = 2147484216,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryKeyIsInvalid = 2147484217,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryValueRead = 2147484218,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryValueWrite = 2147484219,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryValueDelete = 2147484220,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryValueEnumerate = 2147484221,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningRegistryValueIsInvalid = 2147484222,
    
    /// <summary>
    /// The registry error members take 575 (3221226047 − 3221225472) to 588, in the same
    /// key-then-value order as the warning members above.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryConnect = 3221226047,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryKeyOpenRead = 3221226048,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryKeyOpenReadWrite = 3221226049,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryKeyRead = 3221226050,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryKeyWrite = 3221226051,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryKeyDelete = 3221226052,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryKeyEnumerate = 3221226053,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryKeyChangeNotification = 3221226054,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryKeyIsInvalid = 3221226055,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryValueRead = 3221226056,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryValueWrite = 3221226057,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryValueDelete = 3221226058,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryValueEnumerate = 3221226059,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryValueIsInvalid = 3221226060,
    
    /// <summary>
    /// The trigger, table, index, procedure and view members take 589 to 598 in Creating, Dropping
    /// pairs with high part 2^30.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationCreatingTrigger = 1073742413,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDroppingTrigger = 1073742414,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationCreatingTable = 1073742415,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDroppingTable = 1073742416,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationCreatingIndex = 1073742417,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDroppingIndex = 1073742418,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationCreatingProcedure = 1073742419,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDroppingProcedure = 1073742420,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationCreatingView = 1073742421,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationDroppingView = 1073742422,
    
    /// <summary>
    /// The SQL error members take 599 to 614. ErrorSqlDropTrigger at 3221226086 is the last of
    /// them.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlLoginData = 3221226071,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlConnect = 3221226072,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlCommand = 3221226073,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlTimeout = 3221226074,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlNewTableName = 3221226075,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlCreateTable = 3221226076,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlResourceNameTable = 3221226077,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlAlterTable = 3221226078,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorDropTable = 3221226079,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlCreateIndex = 3221226080,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlCreateProcedure = 3221226081,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlCreateView = 3221226082,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlCreateTrigger = 3221226083,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlDropProcedure = 3221226084,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlDropView = 3221226085,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlDropTrigger = 3221226086,
    
    /// <summary>
    /// InformationSqlError is 615, with high part 2^30.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationSqlError = 1073742439,
    
    /// <summary>
    /// WarningSqlErrorObsolete (1073742440) and WarningSqlError (2147484264) share low part 616 but
    /// have high parts 1 and 2. Masking with 0x3FFFFFFF maps both to 616, while the full values and
    /// the serialized names differ.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningSqlErrorObsolete = 1073742440,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningSqlError = 2147484264,
    
    /// <summary>
    /// ErrorSqlErrorObsolete (1073742441) and ErrorSqlError (3221226089) likewise share low part
    /// 617, with high parts 1 and 3.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlErrorObsolete = 1073742441,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlError = 3221226089,
    
    /// <summary>
    /// The SqlMessage members repeat that pattern: Information is 618, both warning members have
    /// low part 619, and both error members have low part 620, each pair split by high part.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationSqlMessage = 1073742442,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningSqlMessageObsolete = 1073742443,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningSqlMessage = 2147484267,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlMessageObsolete = 1073742444,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSqlMessage = 3221226092,
    
    /// <summary>
    /// The inbox definition members take 621 to 629: four Create members, four Read members, then
    /// Delete, all with high part 2^30.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionCreateOnSiteserver = 1073742445,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionCreateOnSqlServer = 1073742446,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionCreateOnCap = 1073742447,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionCreateOnExport = 1073742448,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionReadOnSiteserver = 1073742449,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionReadOnSqlServer = 1073742450,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionReadOnCap = 1073742451,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionReadOnExport = 1073742452,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionDelete = 1073742453,
    
    /// <summary>
    /// The inbox rule members take 630 to 647 as three blocks of six (Create, Read, Delete), each
    /// ordered CopyFiles, CopyDirectories, MoveFiles, MoveDirectories, MirrorFiles,
    /// MirrorDirectories.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleCreateCopyFiles = 1073742454,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleCreateCopyDirectories = 1073742455,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleCreateMoveFiles = 1073742456,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleCreateMoveDirectories = 1073742457,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleCreateMirrorFiles = 1073742458,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleCreateMirrorDirectories = 1073742459,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleReadCopyFiles = 1073742460,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleReadCopyDirectories = 1073742461,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleReadMoveFiles = 1073742462,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleReadMoveDirectories = 1073742463,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleReadMirrorFiles = 1073742464,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleReadMirrorDirectories = 1073742465,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleDeleteCopyFiles = 1073742466,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleDeleteCopyDirectories = 1073742467,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleDeleteMoveFiles = 1073742468,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleDeleteMoveDirectories = 1073742469,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleDeleteMirrorFiles = 1073742470,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRuleDeleteMirrorDirectories = 1073742471,
    
    /// <summary>
    /// InboxRead is 648, followed by two ReadFailed members at 649 and 650 that keep high part
    /// 2^30.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxRead = 1073742472,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxDefinitionReadFailed = 1073742473,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationInboxReadFailed = 1073742474,
    
    /// <summary>
    /// The inbox warning members take 651 and 652. The error members that follow start at 653 and
    /// run to 662 for InboxRuleCreateMirrorDirectories.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningInboxDefinitionReadFailed = 2147484299,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningInboxReadFailed = 2147484300,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxDefinitionReadFailed = 3221226125,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxReadFailed = 3221226126,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxSourceConnect = 3221226127,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxDefinitionCreateFailed = 3221226128,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxRuleCreateCopyFiles = 3221226129,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxRuleCreateCopyDirectories = 3221226130,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxRuleCreateMoveFiles = 3221226131,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxRuleCreateMoveDirectories = 3221226132,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxRuleCreateMirrorFiles = 3221226133,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxRuleCreateMirrorDirectories = 3221226134,
    
    /// <summary>
    /// The file replication members take 663 to 665 with high part 2^30. Warning is at 666 and
    /// Error at 667.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationFileReplicationLow = 1073742487,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationFileReplicationNormal = 1073742488,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageInformationFileReplicationHigh = 1073742489,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningFileReplication = 2147484314,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorFileReplication = 3221226139,
    
    /// <summary>
    /// WarningOutOfMemory is 668 (2147484316 − 2147483648). From the next member on, every value
    /// carries high part 3·2^30, with low parts 669 onward.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageWarningOutOfMemory = 2147484316,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorUnhandledException = 3221226141,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorUpdateScf = 3221226142,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorReadScf = 3221226143,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryRead = 3221226144,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorCopyFile = 3221226145,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorOpenFile = 3221226146,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorInboxConnect = 3221226147,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorNoInbox = 3221226148,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryValueBlank = 3221226149,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorRegistryWrite = 3221226150,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorSiteEnumeration = 3221226151,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorDeleteFile = 3221226152,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorMoveFile = 3221226153,
    
    /// <summary>
    /// The three authorization members take low parts 682, 683 and 684. At 3221226156,
    /// AuthorizationNoKeyNeeded has the largest low part of the general run.
    /// </summary>
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorAuthorizationKeyMismatch = 3221226154,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorAuthorizationKeyNeeded = 3221226155,
    
    [global::System.Runtime.Serialization.EnumMemberAttribute()]
    GeneralMessageErrorAuthorizationNoKeyNeeded = 3221226156,
}
}
