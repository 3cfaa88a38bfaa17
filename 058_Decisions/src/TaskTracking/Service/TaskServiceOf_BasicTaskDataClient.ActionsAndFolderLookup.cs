using TorveNor.ServiceLayer;
using System;
using System.ServiceModel;

namespace Decisions.TaskTracking.Service
{
    public partial class TaskServiceOf_BasicTaskDataClient
    {
        public virtual System.String GetDescriptionForAnyEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String typeName, System.String entityID)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetDescriptionForAnyEntity");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetDescriptionForAnyEntity(userContext, typeName, entityID, null, null);
                return channel.EndGetDescriptionForAnyEntity(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetDescriptionForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetDescriptionForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Actions.BaseActionType[] GetActionsForAnyEntity(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, System.String typeName, System.String entityID)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetActionsForAnyEntity");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetActionsForAnyEntity(userContext, actionTypes, typeName, entityID, null, null);
                return channel.EndGetActionsForAnyEntity(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetActionsForAnyEntity] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetActionsForAnyEntity] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Services.Folder.GroupAction[] GetGroupActionsForEntities(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes, global::TorveNor.ServiceLayer.Services.Folder.EntityTypeAndId[] entities)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetGroupActionsForEntities");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetGroupActionsForEntities(userContext, actionTypes, entities, null, null);
                return channel.EndGetGroupActionsForEntities(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGroupActionsForEntities] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGroupActionsForEntities] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Actions.BaseActionType[] GetGlobalActions(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetGlobalActions");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetGlobalActions(userContext, actionTypes, null, null);
                return channel.EndGetGlobalActions(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGlobalActions] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Actions.ActionHeader[] GetGlobalActionHeaders(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, global::TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetGlobalActionHeaders");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetGlobalActionHeaders(userContext, actionTypes, null, null);
                return channel.EndGetGlobalActionHeaders(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetGlobalActionHeaders] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetGlobalActionHeaders] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual void AddSubFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String subFolderId)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "AddSubFolder");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginAddSubFolder(userContext, parentFolderId, subFolderId, null, null);
                channel.EndAddSubFolder(callResult);
                return;
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [AddSubFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [AddSubFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByParentIDAndName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderName)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return channel.EndGetFolderByParentIDAndName(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual System.Boolean ExistsFolderByParentIDAndName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String parentFolderId, System.String folderName)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "ExistsFolderByParentIDAndName");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginExistsFolderByParentIDAndName(userContext, parentFolderId, folderName, null, null);
                return channel.EndExistsFolderByParentIDAndName(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [ExistsFolderByParentIDAndName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [ExistsFolderByParentIDAndName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Services.Folder.Folder GetRootFolderByName(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderName)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetRootFolderByName");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetRootFolderByName(userContext, folderName, null, null);
                return channel.EndGetRootFolderByName(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetRootFolderByName] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetRootFolderByName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderByPath");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetFolderByPath(userContext, folderPath, null, null);
                return channel.EndGetFolderByPath(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderForTreeByPath");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetFolderForTreeByPath(userContext, folderPath, null, null);
                return channel.EndGetFolderForTreeByPath(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderForTreeByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Services.Folder.FolderForTree GetFolderForTreeById(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderForTreeById");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetFolderForTreeById(userContext, folderId, null, null);
                return channel.EndGetFolderForTreeById(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderForTreeById] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderForTreeById] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Services.Folder.Folder GetFolderByPathIfHaveAccess(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFolderByPathIfHaveAccess");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetFolderByPathIfHaveAccess(userContext, folderPath, null, null);
                return channel.EndGetFolderByPathIfHaveAccess(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderByPathIfHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFolderByPathIfHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual System.Boolean VerifyFolderPathExistsAndHaveAccess(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderPath)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "VerifyFolderPathExistsAndHaveAccess");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginVerifyFolderPathExistsAndHaveAccess(userContext, folderPath, null, null);
                return channel.EndVerifyFolderPathExistsAndHaveAccess(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [VerifyFolderPathExistsAndHaveAccess] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual System.Boolean VerifyIHavePermissionToFolder(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String folderId, global::TorveNor.ServiceLayer.Services.Folder.FolderPermission permission)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "VerifyIHavePermissionToFolder");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginVerifyIHavePermissionToFolder(userContext, folderId, permission, null, null);
                return channel.EndVerifyIHavePermissionToFolder(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [VerifyIHavePermissionToFolder] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [VerifyIHavePermissionToFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
        public virtual global::TorveNor.ServiceLayer.Services.Folder.SubFolderData[] GetFoldersByPath(global::TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String path)
        {
            System.String apiCallId = TorveNor.ClientsProfiler.CreateApiCall("Decisions.TaskTracking.Service.ITaskServiceOf_BasicTaskData", "GetFoldersByPath");
            System.ServiceModel.Channels.Binding binding;

            if (Binding != null)
            {
                binding = Binding;
            }
            else
            {
            #if SILVERLIGHT
                binding = TorveNor.SL.ServiceClientFactory.Binding;
            #else
                binding = TorveNor.ServiceClientFactory.Binding;
            #endif
            }

            System.String endpointUrl;

            if (Url != null)
            {
                endpointUrl = Url;
            }
            else
            {
            #if SILVERLIGHT
                endpointUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #else
                endpointUrl = TorveNor.ServiceClientFactory.BaseUrl + "BasicTaskService";
            #endif
            }
            ITaskServiceOf_BasicTaskData channel = new TaskServiceOf_BasicTaskDataWCFClient(binding, new System.ServiceModel.EndpointAddress(endpointUrl));
            System.DateTime startTime = TorveNor.Utilities.DateUtilities.Now();
             try
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] calling");
                TorveNor.ClientsProfiler.CallingApi(apiCallId);
                System.IAsyncResult callResult = channel.BeginGetFoldersByPath(userContext, path, null, null);
                return channel.EndGetFoldersByPath(callResult);
            }
            catch (System.Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFoldersByPath] error calling");
                throw;
            }
            finally
            {
                log.LogDebug(null, "[CLIENT] [GetFoldersByPath] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(apiCallId);
                CloseClient(channel);
            }
        }
    }
}
