/*
 * Forwards calls from a local client to a remote HL7InterfaceService endpoint, with one method per
 * service operation: entity descriptions and images, action lookups, and folder operations. Every
 * method follows the same path. It opens a profiler record and resolves the target address from
 * the instance Url or the factory base address. It then packs its arguments into a WCFCallInfo of
 * named, typed parameter entries, passes that to WCFCallHelper.MakeWCFCall and casts the returned
 * object to its declared result type. Failures are logged and rethrown unchanged, and a finally
 * block logs elapsed time and closes the profiler record whether the call succeeded or not.
 */
namespace WelriFen
{
    using System;
    using System.Collections.Generic;
    using System.ServiceModel;
    using System.ServiceModel.Channels;
    using TorveNor;
    using TorveNor.Net;
    using TorveNor.Utilities;
    using TorveNor.ServiceLayer;
    using TorveNor.ServiceLayer.Actions;
    using TorveNor.ServiceLayer.Utilities;
    using TorveNor.ServiceLayer.Services;
    using TorveNor.ServiceLayer.Services.ConfigurationStorage;
    using TorveNor.ServiceLayer.Services.Email;
    using TorveNor.ServiceLayer.Services.Folder;
    using TorveNor.ServiceLayer.Services.Image;
    using TorveNor.ServiceLayer.Services.Statistics;
    using TorveNor.ServiceLayer.Services.Tagging;
    using WelriFen;

    
    public partial class HL7InterfaceServiceClient
    {

        /// <summary>
        /// Returns the string the remote operation produces for the given type name and entity ID.
        /// No argument is checked here, so null or empty values are packed into the call exactly as
        /// received.
        /// </summary>
        public virtual System.String GetDescriptionForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName, System.String entityID)
        {
            // The profiler record is created before the try block so that the finally block can
            // always reach it. CallingApi marks the start inside the try, and Done in finally
            // closes the record even when packing or the remote call throws.
            var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetDescriptionForAnyEntity");
            var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            // A Url set on this client instance wins. Otherwise the factory's BaseUrl gets the
            // service name appended by plain concatenation with no separator added, so a base of
            // "base/" gives "base/HL7InterfaceService" while "base" gives
            // "baseHL7InterfaceService".
            var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            // Start time for the duration logged in finally. It is taken before the try block, so
            // the logged time covers parameter packing as well as the remote round trip.
            var dt = DateUtilities.Now();

            try
            {
                // The debug line precedes CallingApi, so a log showing "calling" without a
                // matching "[END]" line points to a call that is still in progress.
                this.log.Debug("[CLIENT] [GetDescriptionForAnyEntity] calling");
                ClientsProfiler.CallingApi(profile);
                WCFCallInfo call = new WCFCallInfo();
                call.ServiceUrl = url;
                call.MethodName = "GetDescriptionForAnyEntity";
                // ReturnType travels with the call to the helper, and the cast on the result must
                // agree with it. If the helper hands back an object of another type, the cast
                // throws InvalidCastException, which the catch block logs and rethrows.
                call.ReturnType = typeof(System.String);
                List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
                // Each entry carries a parameter name, its declared type and its value. Names and
                // order follow the method signature and are the only description of the
                // operation's arguments the helper receives, so renaming or reordering them
                // changes what is sent.
                WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                list.Add(info);
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("typeName", typeof(System.String), typeName);
                list.Add(info2);
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("entityID", typeof(System.String), entityID);
                list.Add(info3);
                // ToArray copies the list into a new array held by the call object, so the list
                // itself is not what the helper sees.
                call.ParameterInfos = list.ToArray();
                // A reference-type cast lets null through, so callers can receive a null
                // description and must handle it themselves.
                System.String ret = (System.String)WCFCallHelper.MakeWCFCall(call);
                return ret;
            }
            catch (Exception exception)
            {
                // A bare throw rethrows the original exception with its type and stack trace
                // intact, so callers see the helper's own failure rather than a wrapper. The
                // finally block still runs after this.
                this.log.Error(exception, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally 
            {
                // Elapsed seconds are rounded to two decimals, so 1.23456 s is logged as "1.23s".
                // Math.Round's default round-half-to-even rule sends an exact midpoint such as
                // 0.125 down to 0.12. This line runs after both success and failure.
                this.log.Debug("[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(profile);
            }
        }
    
        /// <summary>
        /// Follows the same steps as GetDescriptionForAnyEntity with a fourth argument, imageType,
        /// appended last. The result is cast to ImageInfo and may be null.
        /// </summary>
        public virtual TorveNor.ServiceLayer.Services.Image.ImageInfo GetImageForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName, System.String entityID, TorveNor.ServiceLayer.EntityImageType imageType)
        {
            // Each method passes its own operation name here, so profiler records stay separated
            // per operation even though they share the interface name.
            var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetImageForAnyEntity");
            var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
            var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
            var dt = DateUtilities.Now();

            try
            {
                this.log.Debug("[CLIENT] [GetImageForAnyEntity] calling");
                ClientsProfiler.CallingApi(profile);
                WCFCallInfo call = new WCFCallInfo();
                call.ServiceUrl = url;
                call.MethodName = "GetImageForAnyEntity";
                call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Image.ImageInfo);
                List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
                WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
                list.Add(info);
                WCFCallParameterInfo info2 = new WCFCallParameterInfo("typeName", typeof(System.String), typeName);
                list.Add(info2);
                WCFCallParameterInfo info3 = new WCFCallParameterInfo("entityID", typeof(System.String), entityID);
                list.Add(info3);
                // The enum value is boxed and declared with its enum type rather than as an
                // integer, so the helper receives the type the operation declares.
                WCFCallParameterInfo info4 = new WCFCallParameterInfo("imageType", typeof(TorveNor.ServiceLayer.EntityImageType), imageType);
                list.Add(info4);
                call.ParameterInfos = list.ToArray();
                // Casting to the reference type ImageInfo passes a null result through unchanged
                // instead of throwing.
                TorveNor.ServiceLayer.Services.Image.ImageInfo ret = (TorveNor.ServiceLayer.Services.Image.ImageInfo)WCFCallHelper.MakeWCFCall(call);
                return ret;
            }
            catch (Exception exception)
            {
                this.log.Error(exception, "[CLIENT] [GetImageForAnyEntity] error calling");
                throw;
            }
            finally 
            {
                // Same timing rule as the other methods: rounded to two decimals and logged
                // whether or not the call threw.
                this.log.Debug("[CLIENT] [GetImageForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
                 ClientsProfiler.Done(profile);
            }
        }
    }

public partial class HL7InterfaceServiceClient
{

    /// <summary>
    /// Returns the actions available for one entity, filtered by the given action types. The filter
    /// array is forwarded as given, so a null or empty array reaches the service unchanged.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID)
    {
        var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetActionsForAnyEntity");
        var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
        // The address is recomputed on every call, so changing Url between calls redirects
        // subsequent requests without rebuilding the client.
        var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
        var dt = DateUtilities.Now();

        try
        {
            this.log.Debug("[CLIENT] [GetActionsForAnyEntity] calling");
            ClientsProfiler.CallingApi(profile);
            WCFCallInfo call = new WCFCallInfo();
            call.ServiceUrl = url;
            call.MethodName = "GetActionsForAnyEntity";
            call.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
            List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
            WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            list.Add(info);
            // The whole array becomes one parameter entry typed as EntityActionType[], not one
            // entry per element, so its length does not change the parameter count.
            WCFCallParameterInfo info2 = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
            list.Add(info2);
            WCFCallParameterInfo info3 = new WCFCallParameterInfo("typeName", typeof(System.String), typeName);
            list.Add(info3);
            WCFCallParameterInfo info4 = new WCFCallParameterInfo("entityID", typeof(System.String), entityID);
            list.Add(info4);
            call.ParameterInfos = list.ToArray();
            // The array comes back as the helper produced it; no empty array is substituted when
            // the result is null.
            TorveNor.ServiceLayer.Actions.BaseActionType[] ret = (TorveNor.ServiceLayer.Actions.BaseActionType[])WCFCallHelper.MakeWCFCall(call);
            return ret;
        }
        catch (Exception exception)
        {
            this.log.Error(exception, "[CLIENT] [GetActionsForAnyEntity] error calling");
            throw;
        }
        finally 
        {
            this.log.Debug("[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
             ClientsProfiler.Done(profile);
        }
    }

    /// <summary>
    /// Takes the same four arguments as GetActionsForAnyEntity plus clientActionId, and returns a
    /// single action instead of an array.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByClientActionId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID, System.String clientActionId)
    {
        var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetActionByClientActionId");
        var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
        var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
        var dt = DateUtilities.Now();

        try
        {
            this.log.Debug("[CLIENT] [GetActionByClientActionId] calling");
            ClientsProfiler.CallingApi(profile);
            WCFCallInfo call = new WCFCallInfo();
            call.ServiceUrl = url;
            call.MethodName = "GetActionByClientActionId";
            call.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType);
            List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
            WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            list.Add(info);
            WCFCallParameterInfo info2 = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
            list.Add(info2);
            WCFCallParameterInfo info3 = new WCFCallParameterInfo("typeName", typeof(System.String), typeName);
            list.Add(info3);
            WCFCallParameterInfo info4 = new WCFCallParameterInfo("entityID", typeof(System.String), entityID);
            list.Add(info4);
            // clientActionId is appended last to keep the entry order identical to the method
            // signature.
            WCFCallParameterInfo info5 = new WCFCallParameterInfo("clientActionId", typeof(System.String), clientActionId);
            list.Add(info5);
            call.ParameterInfos = list.ToArray();
            // A single BaseActionType cast; a null result passes through, so callers must handle a
            // missing action themselves.
            TorveNor.ServiceLayer.Actions.BaseActionType ret = (TorveNor.ServiceLayer.Actions.BaseActionType)WCFCallHelper.MakeWCFCall(call);
            return ret;
        }
        catch (Exception exception)
        {
            this.log.Error(exception, "[CLIENT] [GetActionByClientActionId] error calling");
            throw;
        }
        finally 
        {
            this.log.Debug("[CLIENT] [GetActionByClientActionId] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
             ClientsProfiler.Done(profile);
        }
    }

    /// <summary>
    /// Requests group actions for a batch of entity type and ID pairs instead of a single type name
    /// and ID. The entities array travels as one parameter entry.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
    {
        var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGroupActionsForEntities");
        var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
        var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
        var dt = DateUtilities.Now();

        try
        {
            this.log.Debug("[CLIENT] [GetGroupActionsForEntities] calling");
            ClientsProfiler.CallingApi(profile);
            WCFCallInfo call = new WCFCallInfo();
            call.ServiceUrl = url;
            call.MethodName = "GetGroupActionsForEntities";
            call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.GroupAction[]);
            List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
            WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            list.Add(info);
            WCFCallParameterInfo info2 = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
            list.Add(info2);
            // The declared type is EntityTypeAndId[], matching the signature, even when the array
            // is empty or null.
            WCFCallParameterInfo info3 = new WCFCallParameterInfo("entities", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[]), entities);
            list.Add(info3);
            call.ParameterInfos = list.ToArray();
            TorveNor.ServiceLayer.Services.Folder.GroupAction[] ret = (TorveNor.ServiceLayer.Services.Folder.GroupAction[])WCFCallHelper.MakeWCFCall(call);
            return ret;
        }
        catch (Exception exception)
        {
            this.log.Error(exception, "[CLIENT] [GetGroupActionsForEntities] error calling");
            throw;
        }
        finally 
        {
            this.log.Debug("[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
             ClientsProfiler.Done(profile);
        }
    }

    /// <summary>
    /// Sends only the user context and the action-type filter, because global actions are requested
    /// without any entity type or ID.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
    {
        var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGlobalActions");
        var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
        var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
        var dt = DateUtilities.Now();

        try
        {
            this.log.Debug("[CLIENT] [GetGlobalActions] calling");
            ClientsProfiler.CallingApi(profile);
            WCFCallInfo call = new WCFCallInfo();
            call.ServiceUrl = url;
            call.MethodName = "GetGlobalActions";
            call.ReturnType = typeof(TorveNor.ServiceLayer.Actions.BaseActionType[]);
            List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
            WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            list.Add(info);
            WCFCallParameterInfo info2 = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
            list.Add(info2);
            call.ParameterInfos = list.ToArray();
            // Cast to the array type; a null or empty result is returned exactly as the helper
            // gives it.
            TorveNor.ServiceLayer.Actions.BaseActionType[] ret = (TorveNor.ServiceLayer.Actions.BaseActionType[])WCFCallHelper.MakeWCFCall(call);
            return ret;
        }
        catch (Exception exception)
        {
            this.log.Error(exception, "[CLIENT] [GetGlobalActions] error calling");
            throw;
        }
        finally 
        {
            this.log.Debug("[CLIENT] [GetGlobalActions] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
             ClientsProfiler.Done(profile);
        }
    }

    /// <summary>
    /// Takes the same two arguments as GetGlobalActions, but the result is declared and cast as
    /// ActionHeader[] instead of BaseActionType[].
    /// </summary>
    public virtual TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
    {
        var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetGlobalActionHeaders");
        var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
        var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
        var dt = DateUtilities.Now();

        try
        {
            this.log.Debug("[CLIENT] [GetGlobalActionHeaders] calling");
            ClientsProfiler.CallingApi(profile);
            WCFCallInfo call = new WCFCallInfo();
            call.ServiceUrl = url;
            call.MethodName = "GetGlobalActionHeaders";
            // ReturnType is what distinguishes this request from GetGlobalActions apart from the
            // method name, so the two must stay in step with the cast below.
            call.ReturnType = typeof(TorveNor.ServiceLayer.Actions.ActionHeader[]);
            List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
            WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            list.Add(info);
            WCFCallParameterInfo info2 = new WCFCallParameterInfo("actionTypes", typeof(TorveNor.ServiceLayer.Actions.EntityActionType[]), actionTypes);
            list.Add(info2);
            call.ParameterInfos = list.ToArray();
            TorveNor.ServiceLayer.Actions.ActionHeader[] ret = (TorveNor.ServiceLayer.Actions.ActionHeader[])WCFCallHelper.MakeWCFCall(call);
            return ret;
        }
        catch (Exception exception)
        {
            this.log.Error(exception, "[CLIENT] [GetGlobalActionHeaders] error calling");
            throw;
        }
        finally 
        {
            this.log.Debug("[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
             ClientsProfiler.Done(profile);
        }
    }
}

public partial class HL7InterfaceServiceClient
{

    /// <summary>
    /// Void operation: no ReturnType is set and whatever MakeWCFCall returns is discarded. The
    /// caller learns only that the call completed or that it threw.
    /// </summary>
    public virtual void AddSubFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String subFolderId)
    {
        var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "AddSubFolder");
        var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
        var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
        var dt = DateUtilities.Now();

        try
        {
            this.log.Debug("[CLIENT] [AddSubFolder] calling");
            ClientsProfiler.CallingApi(profile);
            WCFCallInfo call = new WCFCallInfo();
            call.ServiceUrl = url;
            call.MethodName = "AddSubFolder";
            List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
            WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            list.Add(info);
            WCFCallParameterInfo info2 = new WCFCallParameterInfo("parentFolderId", typeof(System.String), parentFolderId);
            list.Add(info2);
            WCFCallParameterInfo info3 = new WCFCallParameterInfo("subFolderId", typeof(System.String), subFolderId);
            list.Add(info3);
            call.ParameterInfos = list.ToArray();
            // The result is not read, so success is judged only by the absence of an exception.
            WCFCallHelper.MakeWCFCall(call);
        }
        catch (Exception exception)
        {
            this.log.Error(exception, "[CLIENT] [AddSubFolder] error calling");
            throw;
        }
        finally 
        {
            // Timing and profiler closing run for this void call exactly as for the
            // value-returning ones.
            this.log.Debug("[CLIENT] [AddSubFolder] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
             ClientsProfiler.Done(profile);
        }
    }

    /// <summary>
    /// Looks up a folder by its parent folder ID and name. A null result is returned as null rather
    /// than turned into an exception here.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderName)
    {
        var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderByParentIDAndName");
        var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
        var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
        var dt = DateUtilities.Now();

        try
        {
            this.log.Debug("[CLIENT] [GetFolderByParentIDAndName] calling");
            ClientsProfiler.CallingApi(profile);
            WCFCallInfo call = new WCFCallInfo();
            call.ServiceUrl = url;
            call.MethodName = "GetFolderByParentIDAndName";
            call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
            List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
            WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            list.Add(info);
            WCFCallParameterInfo info2 = new WCFCallParameterInfo("parentFolderId", typeof(System.String), parentFolderId);
            list.Add(info2);
            // The folder name goes second, after the parent ID, in the same order as the
            // signature.
            WCFCallParameterInfo info3 = new WCFCallParameterInfo("folderName", typeof(System.String), folderName);
            list.Add(info3);
            call.ParameterInfos = list.ToArray();
            TorveNor.ServiceLayer.Services.Folder.Folder ret = (TorveNor.ServiceLayer.Services.Folder.Folder)WCFCallHelper.MakeWCFCall(call);
            return ret;
        }
        catch (Exception exception)
        {
            this.log.Error(exception, "[CLIENT] [GetFolderByParentIDAndName] error calling");
            throw;
        }
        finally 
        {
            this.log.Debug("[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
             ClientsProfiler.Done(profile);
        }
    }

    /// <summary>
    /// Returns the service's boolean answer for whether a folder with this name exists under the
    /// parent.
    /// </summary>
    public virtual System.Boolean ExistsFolderByParentIDAndName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderName)
    {
        var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "ExistsFolderByParentIDAndName");
        var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
        var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
        var dt = DateUtilities.Now();

        try
        {
            this.log.Debug("[CLIENT] [ExistsFolderByParentIDAndName] calling");
            ClientsProfiler.CallingApi(profile);
            WCFCallInfo call = new WCFCallInfo();
            call.ServiceUrl = url;
            call.MethodName = "ExistsFolderByParentIDAndName";
            call.ReturnType = typeof(System.Boolean);
            List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
            WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            list.Add(info);
            WCFCallParameterInfo info2 = new WCFCallParameterInfo("parentFolderId", typeof(System.String), parentFolderId);
            list.Add(info2);
            WCFCallParameterInfo info3 = new WCFCallParameterInfo("folderName", typeof(System.String), folderName);
            list.Add(info3);
            call.ParameterInfos = list.ToArray();
            // Casting object to bool unboxes it. A null result throws NullReferenceException and a
            // boxed value of another type throws InvalidCastException, and either is logged and
            // rethrown by the catch block below.
            System.Boolean ret = (System.Boolean)WCFCallHelper.MakeWCFCall(call);
            return ret;
        }
        catch (Exception exception)
        {
            this.log.Error(exception, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
            throw;
        }
        finally 
        {
            this.log.Debug("[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
             ClientsProfiler.Done(profile);
        }
    }

    /// <summary>
    /// Sends only the folder name with no parent ID, so the lookup is by name alone among root
    /// folders as the service defines them.
    /// </summary>
    public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderName)
    {
        var profile = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetRootFolderByName");
        var binding = (Binding == null ? ServiceClientFactory.Binding : Binding);
        var url = (Url == null) ? ServiceClientFactory.BaseUrl + "HL7InterfaceService" : Url;
        var dt = DateUtilities.Now();

        try
        {
            this.log.Debug("[CLIENT] [GetRootFolderByName] calling");
            ClientsProfiler.CallingApi(profile);
            WCFCallInfo call = new WCFCallInfo();
            call.ServiceUrl = url;
            call.MethodName = "GetRootFolderByName";
            call.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.Folder);
            List<WCFCallParameterInfo> list = new List<WCFCallParameterInfo>();
            WCFCallParameterInfo info = new WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
            list.Add(info);
            WCFCallParameterInfo info2 = new WCFCallParameterInfo("folderName", typeof(System.String), folderName);
            list.Add(info2);
            call.ParameterInfos = list.ToArray();
            // A reference-type cast, so a null result is returned to the caller unchanged.
            TorveNor.ServiceLayer.Services.Folder.Folder ret = (TorveNor.ServiceLayer.Services.Folder.Folder)WCFCallHelper.MakeWCFCall(call);
            return ret;
        }
        catch (Exception exception)
        {
            // As in every method here, the error is logged with the operation name in the message
            // and then rethrown without changing its type.
            this.log.Error(exception, "[CLIENT] [GetRootFolderByName] error calling");
            throw;
        }
        finally 
        {
            // The duration log and Done run last, after any rethrow has been scheduled, so every
            // profiler record opened by this method is closed.
            this.log.Debug("[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
             ClientsProfiler.Done(profile);
        }
    }
}

}
