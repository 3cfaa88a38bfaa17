/*
 * Implements the asynchronous Begin/End pairs of the scanner service contract on a nested client
 * channel. Each pair forwards one named operation over the WCF channel. A Begin method packs the
 * user context and its other inputs into an object array, in the operation's parameter order. It
 * hands that array, with the caller's callback and state, to the channel's BeginInvoke and returns
 * the IAsyncResult. The matching End method gives that IAsyncResult back to EndInvoke under the
 * same operation name, with an empty array, and casts the reply to the declared return type.
 * Callers must call Begin first and then End with the result it returned.
 */
namespace Decisions.Tasks.Service.CMDB {
    public partial class ScannerServiceWCFClient : System.ServiceModel.ClientBase<IScannerService>, IScannerService {
private partial class ScannerServiceClientChannel : System.ServiceModel.ClientBase<IScannerService>.ChannelBase<IScannerService>, IScannerService {
/// <summary>
/// Starts HasHistoryFolder without blocking; the user context goes in slot 0, as in every Begin
/// method here, and the returned IAsyncResult must be kept and passed to EndHasHistoryFolder to get
/// the answer.
/// </summary>
public System.IAsyncResult BeginHasHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
// The length equals the operation's input count, three here; the channel matches arguments to the
// contract's parameters by position, not by name, so length and order must agree with the
// operation.
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = entityId;
_args[2] = entityTypeName;
// The string names the contract operation; BeginInvoke returns at once, and the callback, if
// given, runs when the reply or a failure arrives, with asyncState available through the
// IAsyncResult.
System.IAsyncResult _result = base.BeginInvoke("HasHistoryFolder", _args, callback, asyncState);
return _result;
}

/// <summary>
/// Blocks until the HasHistoryFolder reply is in if the call has not finished yet, and rethrows any
/// fault or communication error raised during the call.
/// </summary>
public bool EndHasHistoryFolder(System.IAsyncResult result) {
// Empty because the reply comes back only through the return value; EndInvoke would fill this
// array with out or ref values if the operation had any.
object[] _args = new object[0];
// EndInvoke yields object, so the boolean reply is unboxed here; the operation name must match the
// one given to BeginInvoke for the same IAsyncResult.
bool _result = ((bool)(base.EndInvoke("HasHistoryFolder", _args, result)));
return _result;
}

/// <summary>
/// Sends folderBehaviorType as a fourth input after entityTypeName; the string that
/// EndCreateHistoryFolder returns comes straight from the service reply.
/// </summary>
public System.IAsyncResult BeginCreateHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[4];
_args[0] = userContext;
_args[1] = entityId;
_args[2] = entityTypeName;
_args[3] = folderBehaviorType;
System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolder", _args, callback, asyncState);
return _result;
}

/// <summary>
/// The reply is cast from object to string; a null reply stays null after the cast, so callers
/// should not assume a value.
/// </summary>
public string EndCreateHistoryFolder(System.IAsyncResult result) {
object[] _args = new object[0];
string _result = ((string)(base.EndInvoke("CreateHistoryFolder", _args, result)));
return _result;
}

/// <summary>
/// Sends the same three inputs as BeginHasHistoryFolder; no behavior type is passed, so none is
/// chosen on this side.
/// </summary>
public System.IAsyncResult BeginCreateDefaultHistoryFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = entityId;
_args[2] = entityTypeName;
System.IAsyncResult _result = base.BeginInvoke("CreateDefaultHistoryFolder", _args, callback, asyncState);
return _result;
}

public string EndCreateDefaultHistoryFolder(System.IAsyncResult result) {
object[] _args = new object[0];
string _result = ((string)(base.EndInvoke("CreateDefaultHistoryFolder", _args, result)));
return _result;
}

public System.IAsyncResult BeginCreateHistoryFolderWithId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState) {
// Five slots: 0 userContext, 1 entityId, 2 historyFolderId, 3 entityTypeName, 4
// folderBehaviorType; swapping slots 2 and 3 would still compile because both are strings, so only
// this order keeps them right.
object[] _args = new object[5];
_args[0] = userContext;
_args[1] = entityId;
_args[2] = historyFolderId;
_args[3] = entityTypeName;
_args[4] = folderBehaviorType;
System.IAsyncResult _result = base.BeginInvoke("CreateHistoryFolderWithId", _args, callback, asyncState);
return _result;
}

/// <summary>
/// Completes CreateHistoryFolderWithId; like the other create calls, it returns the service's
/// string reply.
/// </summary>
public string EndCreateHistoryFolderWithId(System.IAsyncResult result) {
object[] _args = new object[0];
string _result = ((string)(base.EndInvoke("CreateHistoryFolderWithId", _args, result)));
return _result;
}

/// <summary>
/// Sends a parent folder id and a behavior type name; EndGetFoldersByBehaviorType later casts the
/// reply to a Folder array.
/// </summary>
public System.IAsyncResult BeginGetFoldersByBehaviorType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = parentFolderId;
_args[2] = folderBehaviorTypeName;
System.IAsyncResult _result = base.BeginInvoke("GetFoldersByBehaviorType", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetFoldersByBehaviorType(System.IAsyncResult result) {
object[] _args = new object[0];
// The cast needs the reply to deserialize as Folder[]; a null reply passes through as null and an
// empty array stays empty.
TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetFoldersByBehaviorType", _args, result)));
return _result;
}

/// <summary>
/// The actionTypes array fills slot 1 as one argument; it is not spread across slots, so the whole
/// array is serialized as a single parameter.
/// </summary>
public System.IAsyncResult BeginGetCreateRootFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = actionTypes;
System.IAsyncResult _result = base.BeginInvoke("GetCreateRootFolderActions", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateRootFolderActions(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateRootFolderActions", _args, result)));
return _result;
}

/// <summary>
/// Same as the root-folder variant, with folderId added in slot 2 after actionTypes.
/// </summary>
public System.IAsyncResult BeginGetCreateSubFolderActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = actionTypes;
_args[2] = folderId;
System.IAsyncResult _result = base.BeginInvoke("GetCreateSubFolderActions", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Actions.BaseActionType[] EndGetCreateSubFolderActions(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Actions.BaseActionType[] _result = ((TorveNor.ServiceLayer.Actions.BaseActionType[])(base.EndInvoke("GetCreateSubFolderActions", _args, result)));
return _result;
}

/// <summary>
/// data is an array of DataPair sent as one argument; the operation has no reply value, so its End
/// method only completes the call.
/// </summary>
public System.IAsyncResult BeginCommitAdditionalFolderData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, TorveNor.ServiceLayer.Services.ContextData.DataPair[] data, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = folderId;
_args[2] = data;
System.IAsyncResult _result = base.BeginInvoke("CommitAdditionalFolderData", _args, callback, asyncState);
return _result;
}

/// <summary>
/// Still needed although nothing is returned: this is where a fault from CommitAdditionalFolderData
/// surfaces, and the async pattern expects each Begin to be paired with its End.
/// </summary>
public void EndCommitAdditionalFolderData(System.IAsyncResult result) {
object[] _args = new object[0];
// The object that EndInvoke returns is discarded because the operation returns nothing.
base.EndInvoke("CommitAdditionalFolderData", _args, result);
}

/// <summary>
/// Sends one tag name; EndGetTaggedEntities returns the matching entity headers as an
/// EntityHeaderData array.
/// </summary>
public System.IAsyncResult BeginGetTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = tagName;
System.IAsyncResult _result = base.BeginInvoke("GetTaggedEntities", _args, callback, asyncState);
return _result;
}

public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetTaggedEntities(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetTaggedEntities", _args, result)));
return _result;
}

/// <summary>
/// Mirrors BeginGetTaggedEntities with tagToSearch in slot 1; the two calls differ only in the
/// operation name they send.
/// </summary>
public System.IAsyncResult BeginSearchTaggedEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = tagToSearch;
System.IAsyncResult _result = base.BeginInvoke("SearchTaggedEntities", _args, callback, asyncState);
return _result;
}

public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchTaggedEntities(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchTaggedEntities", _args, result)));
return _result;
}

/// <summary>
/// preserveSubFolders is a bool, boxed as it is stored into the object array, and travels as the
/// third argument of DeleteFolder.
/// </summary>
public System.IAsyncResult BeginDeleteFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool preserveSubFolders, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = folderID;
_args[2] = preserveSubFolders;
System.IAsyncResult _result = base.BeginInvoke("DeleteFolder", _args, callback, asyncState);
return _result;
}

public void EndDeleteFolder(System.IAsyncResult result) {
object[] _args = new object[0];
base.EndInvoke("DeleteFolder", _args, result);
}

/// <summary>
/// Instead of a flag, a second folder id goes in slot 2 next to the id of the folder being deleted.
/// </summary>
public System.IAsyncResult BeginDeleteFolderMoveChildFoldersToNewFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, string newParentFolderID, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = folderID;
_args[2] = newParentFolderID;
System.IAsyncResult _result = base.BeginInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, callback, asyncState);
return _result;
}

public void EndDeleteFolderMoveChildFoldersToNewFolder(System.IAsyncResult result) {
object[] _args = new object[0];
base.EndInvoke("DeleteFolderMoveChildFoldersToNewFolder", _args, result);
}

/// <summary>
/// isRootFolder travels as a boxed bool in slot 3, after the parent id and the name;
/// EndEnsureFolderName unboxes a bool reply.
/// </summary>
public System.IAsyncResult BeginEnsureFolderName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string parentFolderId, string name, bool isRootFolder, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[4];
_args[0] = userContext;
_args[1] = parentFolderId;
_args[2] = name;
_args[3] = isRootFolder;
System.IAsyncResult _result = base.BeginInvoke("EnsureFolderName", _args, callback, asyncState);
return _result;
}

public bool EndEnsureFolderName(System.IAsyncResult result) {
object[] _args = new object[0];
bool _result = ((bool)(base.EndInvoke("EnsureFolderName", _args, result)));
return _result;
}

/// <summary>
/// Sends only the folder id after the context; MoveAsRootFolder returns nothing, so
/// EndMoveAsRootFolder serves to complete the call and surface failures.
/// </summary>
public System.IAsyncResult BeginMoveAsRootFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = folderId;
System.IAsyncResult _result = base.BeginInvoke("MoveAsRootFolder", _args, callback, asyncState);
return _result;
}

public void EndMoveAsRootFolder(System.IAsyncResult result) {
object[] _args = new object[0];
base.EndInvoke("MoveAsRootFolder", _args, result);
}

/// <summary>
/// state is sent as a plain string, with no check on its value before sending.
/// </summary>
public System.IAsyncResult BeginSetFolderState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string state, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = folderId;
_args[2] = state;
System.IAsyncResult _result = base.BeginInvoke("SetFolderState", _args, callback, asyncState);
return _result;
}

public void EndSetFolderState(System.IAsyncResult result) {
object[] _args = new object[0];
base.EndInvoke("SetFolderState", _args, result);
}

/// <summary>
/// Asks for the entity summaries of one folder; EndGetFolderEntitySummaries casts the reply to
/// FolderEntitySummaryData[].
/// </summary>
public System.IAsyncResult BeginGetFolderEntitySummaries(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = folderId;
System.IAsyncResult _result = base.BeginInvoke("GetFolderEntitySummaries", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] EndGetFolderEntitySummaries(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderEntitySummaryData[])(base.EndInvoke("GetFolderEntitySummaries", _args, result)));
return _result;
}

/// <summary>
/// isEnabled is boxed into slot 2; BeginAddRootNodeFolderObject, by contrast, sends a whole
/// RootNodeFolder object instead of an id and a flag.
/// </summary>
public System.IAsyncResult BeginAddRootNodeFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool isEnabled, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = folderID;
_args[2] = isEnabled;
System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolder", _args, callback, asyncState);
return _result;
}

public void EndAddRootNodeFolder(System.IAsyncResult result) {
object[] _args = new object[0];
base.EndInvoke("AddRootNodeFolder", _args, result);
}

public System.IAsyncResult BeginAddRootNodeFolderObject(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder rootNodeFolder, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = rootNodeFolder;
System.IAsyncResult _result = base.BeginInvoke("AddRootNodeFolderObject", _args, callback, asyncState);
return _result;
}

/// <summary>
/// Completes the call and surfaces failures only; AddRootNodeFolderObject has no reply value.
/// </summary>
public void EndAddRootNodeFolderObject(System.IAsyncResult result) {
object[] _args = new object[0];
base.EndInvoke("AddRootNodeFolderObject", _args, result);
}

public System.IAsyncResult BeginGetRootNodeByFolderId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = folderID;
System.IAsyncResult _result = base.BeginInvoke("GetRootNodeByFolderId", _args, callback, asyncState);
return _result;
}

/// <summary>
/// Returns one RootNodeFolder, not an array; the cast yields null if the reply is null.
/// </summary>
public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder EndGetRootNodeByFolderId(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder)(base.EndInvoke("GetRootNodeByFolderId", _args, result)));
return _result;
}

public System.IAsyncResult BeginGetAllEnabledRootNodeFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
// Only the user context is sent, so the array has a single slot.
object[] _args = new object[1];
_args[0] = userContext;
System.IAsyncResult _result = base.BeginInvoke("GetAllEnabledRootNodeFolders", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] EndGetAllEnabledRootNodeFolders(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[] _result = ((TorveNor.ServiceLayer.Services.RootNodes.RootNodeFolder[])(base.EndInvoke("GetAllEnabledRootNodeFolders", _args, result)));
return _result;
}

public System.IAsyncResult BeginGetSubFolderInfo(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = folderId;
System.IAsyncResult _result = base.BeginInvoke("GetSubFolderInfo", _args, callback, asyncState);
return _result;
}

/// <summary>
/// The reply is cast to SubFolderInfo[], a different element type from the Folder[] that
/// GetSubFolders returns.
/// </summary>
public TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] EndGetSubFolderInfo(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[] _result = ((TorveNor.ServiceLayer.Services.Folder.SubFolderInfo[])(base.EndInvoke("GetSubFolderInfo", _args, result)));
return _result;
}

public System.IAsyncResult BeginGetFolderPath(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = folderId;
System.IAsyncResult _result = base.BeginInvoke("GetFolderPath", _args, callback, asyncState);
return _result;
}

/// <summary>
/// The folder path comes back as one string, cast from the object EndInvoke returns.
/// </summary>
public string EndGetFolderPath(System.IAsyncResult result) {
object[] _args = new object[0];
string _result = ((string)(base.EndInvoke("GetFolderPath", _args, result)));
return _result;
}

public System.IAsyncResult BeginSearchEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string textToSearch, string[] filterNames, System.AsyncCallback callback, object asyncState) {
// Five inputs in order: userContext, types, folderId, textToSearch, filterNames;
// BeginGetEntitiesWithFilters sends the same inputs without textToSearch, so its filterNames sits
// in slot 3 instead of 4.
object[] _args = new object[5];
_args[0] = userContext;
_args[1] = types;
_args[2] = folderId;
_args[3] = textToSearch;
_args[4] = filterNames;
System.IAsyncResult _result = base.BeginInvoke("SearchEntitiesWithFilters", _args, callback, asyncState);
return _result;
}

public TorveNor.Data.ORMapper.EntityHeaderData[] EndSearchEntitiesWithFilters(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("SearchEntitiesWithFilters", _args, result)));
return _result;
}

public System.IAsyncResult BeginGetEntitiesWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[4];
_args[0] = userContext;
_args[1] = types;
_args[2] = folderId;
_args[3] = filterNames;
System.IAsyncResult _result = base.BeginInvoke("GetEntitiesWithFilters", _args, callback, asyncState);
return _result;
}

public TorveNor.Data.ORMapper.EntityHeaderData[] EndGetEntitiesWithFilters(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.Data.ORMapper.EntityHeaderData[] _result = ((TorveNor.Data.ORMapper.EntityHeaderData[])(base.EndInvoke("GetEntitiesWithFilters", _args, result)));
return _result;
}

public System.IAsyncResult BeginGetRootFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState) {
// With no folder id, filterNames moves up to slot 2 here.
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = types;
_args[2] = filterNames;
System.IAsyncResult _result = base.BeginInvoke("GetRootFoldersWithFilters", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFoldersWithFilters(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFoldersWithFilters", _args, result)));
return _result;
}

/// <summary>
/// Same inputs and slots as BeginGetEntitiesWithFilters, but it sends GetSubFoldersWithFilters and
/// the reply is cast to Folder[] rather than EntityHeaderData[].
/// </summary>
public System.IAsyncResult BeginGetSubFoldersWithFilters(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, string folderId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[4];
_args[0] = userContext;
_args[1] = types;
_args[2] = folderId;
_args[3] = filterNames;
System.IAsyncResult _result = base.BeginInvoke("GetSubFoldersWithFilters", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFoldersWithFilters(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFoldersWithFilters", _args, result)));
return _result;
}

/// <summary>
/// Sends one entity id and the filter names; EndFilterEntity unboxes a bool reply.
/// </summary>
public System.IAsyncResult BeginFilterEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, string[] filterNames, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = entityId;
_args[2] = filterNames;
System.IAsyncResult _result = base.BeginInvoke("FilterEntity", _args, callback, asyncState);
return _result;
}

public bool EndFilterEntity(System.IAsyncResult result) {
object[] _args = new object[0];
bool _result = ((bool)(base.EndInvoke("FilterEntity", _args, result)));
return _result;
}

/// <summary>
/// GetFolderSummary and GetFolderStateSummary send the same two inputs; they differ in operation
/// name and in reply type, FolderSummary[] versus FolderStateSummary[].
/// </summary>
public System.IAsyncResult BeginGetFolderSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = folderID;
System.IAsyncResult _result = base.BeginInvoke("GetFolderSummary", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummary(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummary", _args, result)));
return _result;
}

public System.IAsyncResult BeginGetFolderStateSummary(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = folderID;
System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummary", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummary(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummary", _args, result)));
return _result;
}

/// <summary>
/// Adds includeHidden as a boxed bool in slot 2; otherwise it matches BeginGetFolderSummary.
/// </summary>
public System.IAsyncResult BeginGetFolderSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = folderID;
_args[2] = includeHidden;
System.IAsyncResult _result = base.BeginInvoke("GetFolderSummaryByVisibility", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.FolderSummary[] EndGetFolderSummaryByVisibility(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.FolderSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderSummary[])(base.EndInvoke("GetFolderSummaryByVisibility", _args, result)));
return _result;
}

/// <summary>
/// State-summary counterpart of BeginGetFolderSummaryByVisibility, with the same three slots.
/// </summary>
public System.IAsyncResult BeginGetFolderStateSummaryByVisibility(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderID, bool includeHidden, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[3];
_args[0] = userContext;
_args[1] = folderID;
_args[2] = includeHidden;
System.IAsyncResult _result = base.BeginInvoke("GetFolderStateSummaryByVisibility", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] EndGetFolderStateSummaryByVisibility(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderStateSummary[])(base.EndInvoke("GetFolderStateSummaryByVisibility", _args, result)));
return _result;
}

/// <summary>
/// Sends only the user context; GetAllMyFolders, GetRootFolders and GetMyRootFolders all take this
/// one input and differ only in the operation name.
/// </summary>
public System.IAsyncResult BeginGetAllMyFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[1];
_args[0] = userContext;
System.IAsyncResult _result = base.BeginInvoke("GetAllMyFolders", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllMyFolders(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllMyFolders", _args, result)));
return _result;
}

/// <summary>
/// accountId goes in slot 1; EndGetAllFoldersByAccountId casts the reply to Folder[].
/// </summary>
public System.IAsyncResult BeginGetAllFoldersByAccountId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = accountId;
System.IAsyncResult _result = base.BeginInvoke("GetAllFoldersByAccountId", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetAllFoldersByAccountId(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetAllFoldersByAccountId", _args, result)));
return _result;
}

public System.IAsyncResult BeginGetRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[1];
_args[0] = userContext;
System.IAsyncResult _result = base.BeginInvoke("GetRootFolders", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetRootFolders(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetRootFolders", _args, result)));
return _result;
}

public System.IAsyncResult BeginGetMyRootFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[1];
_args[0] = userContext;
System.IAsyncResult _result = base.BeginInvoke("GetMyRootFolders", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetMyRootFolders(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetMyRootFolders", _args, result)));
return _result;
}

/// <summary>
/// Takes the same single input as GetMyRootFolders, but EndGetMyRootFoldersForTree casts the reply
/// to FolderForTree[] rather than Folder[].
/// </summary>
public System.IAsyncResult BeginGetMyRootFoldersForTree(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[1];
_args[0] = userContext;
System.IAsyncResult _result = base.BeginInvoke("GetMyRootFoldersForTree", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.FolderForTree[] EndGetMyRootFoldersForTree(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.FolderForTree[] _result = ((TorveNor.ServiceLayer.Services.Folder.FolderForTree[])(base.EndInvoke("GetMyRootFoldersForTree", _args, result)));
return _result;
}

/// <summary>
/// The id parameter goes in slot 1; EndGetSubFolders casts the reply to Folder[].
/// </summary>
public System.IAsyncResult BeginGetSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[2];
_args[0] = userContext;
_args[1] = id;
System.IAsyncResult _result = base.BeginInvoke("GetSubFolders", _args, callback, asyncState);
return _result;
}

public TorveNor.ServiceLayer.Services.Folder.Folder[] EndGetSubFolders(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("GetSubFolders", _args, result)));
return _result;
}

/// <summary>
/// matchType is a QueryMatchType value, boxed into slot 3 after searchFor and rootfolderId and sent
/// unchanged.
/// </summary>
public System.IAsyncResult BeginSearchSubFolders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string searchFor, string rootfolderId, TorveNor.Data.ORMapper.QueryMatchType matchType, System.AsyncCallback callback, object asyncState) {
object[] _args = new object[4];
_args[0] = userContext;
_args[1] = searchFor;
_args[2] = rootfolderId;
_args[3] = matchType;
System.IAsyncResult _result = base.BeginInvoke("SearchSubFolders", _args, callback, asyncState);
return _result;
}

/// <summary>
/// The callback receives the IAsyncResult, so this End call can be made from inside it, on whatever
/// thread the callback runs.
/// </summary>
public TorveNor.ServiceLayer.Services.Folder.Folder[] EndSearchSubFolders(System.IAsyncResult result) {
object[] _args = new object[0];
TorveNor.ServiceLayer.Services.Folder.Folder[] _result = ((TorveNor.ServiceLayer.Services.Folder.Folder[])(base.EndInvoke("SearchSubFolders", _args, result)));
return _result;
}
}
}
}
