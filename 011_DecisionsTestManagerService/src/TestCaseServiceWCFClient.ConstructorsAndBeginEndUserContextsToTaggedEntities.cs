using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ServiceModel;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.TestManager.Service
{
    /// <summary>
    /// This class acts as an interface between the consumer of this service and
    /// the actual test case service client which will interface with the
    /// actual service layer.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class TestCaseServiceWCFClient : System.ServiceModel.ClientBase<ITestCaseService>, ITestCaseService
    {
        System.ServiceModel.ClientBase<ITestCaseService>.BeginOperationDelegate onBeginOpenDelegate;
        System.ServiceModel.ClientBase<ITestCaseService>.EndOperationDelegate onEndOpenDelegate;
        System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        System.ServiceModel.ClientBase<ITestCaseService>.BeginOperationDelegate onBeginCloseDelegate;
        System.ServiceModel.ClientBase<ITestCaseService>.EndOperationDelegate onEndCloseDelegate;
        System.Threading.SendOrPostCallback onCloseCompletedDelegate;

        /// <summary>
        /// Holds the handlers of the OpenCompleted event.
        /// </summary>
        private EventHandler<AsyncCompletedEventArgs> OpenCompletedEvent;

        /// <summary>
        /// Holds the handlers of the CloseCompleted event.
        /// </summary>
        private EventHandler<AsyncCompletedEventArgs> CloseCompletedEvent;

        /// <summary>
        /// Initializes a new instance of the <see cref="TestCaseServiceWCFClient"/> class.
        /// </summary>
        public TestCaseServiceWCFClient()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TestCaseServiceWCFClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        public TestCaseServiceWCFClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TestCaseServiceWCFClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TestCaseServiceWCFClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TestCaseServiceWCFClient"/> class.
        /// </summary>
        /// <param name="endpointConfigurationName">Name of the endpoint configuration.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TestCaseServiceWCFClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TestCaseServiceWCFClient"/> class.
        /// </summary>
        /// <param name="binding">The binding.</param>
        /// <param name="remoteAddress">The remote address.</param>
        public TestCaseServiceWCFClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Gets or sets the cookie container.
        /// </summary>
        /// <value>The cookie container.</value>
        public System.Net.CookieContainer CookieContainer
        {

            get
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    return httpCookieContainerManager.CookieContainer;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null))
                {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else
                {
                    throw new System.InvalidOperationException("Unable to set the CookieContainer. Please make sure the binding contains an H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }

        /// <summary>
        /// Occurs when [open completed].
        /// </summary>
        public event System.EventHandler<AsyncCompletedEventArgs> OpenCompleted
        {
            add
            {
                System.EventHandler<AsyncCompletedEventArgs> oldOpenCompletedEvent = this.OpenCompletedEvent;
                System.EventHandler<AsyncCompletedEventArgs> newOpenCompletedEvent;
                System.EventHandler<AsyncCompletedEventArgs> comparandOpenCompletedEvent;
                do
                {
                    comparandOpenCompletedEvent = oldOpenCompletedEvent;
                    newOpenCompletedEvent = oldOpenCompletedEvent;
                    System.EventHandler<AsyncCompletedEventArgs> handler = value as System.EventHandler<AsyncCompletedEventArgs>;
                    newOpenCompletedEvent = (System.EventHandler<AsyncCompletedEventArgs>)System.Delegate.Combine(newOpenCompletedEvent, handler);
                    oldOpenCompletedEvent = System.Threading.Interlocked.CompareExchange<System.EventHandler<AsyncCompletedEventArgs>>(ref this.OpenCompletedEvent, newOpenCompletedEvent, comparandOpenCompletedEvent);
                } while (((object)oldOpenCompletedEvent != (object)comparandOpenCompletedEvent));
            }
            remove
            {
                System.EventHandler<AsyncCompletedEventArgs> oldOpenCompletedEvent = this.OpenCompletedEvent;
                System.EventHandler<AsyncCompletedEventArgs> newOpenCompletedEvent;
                System.EventHandler<AsyncCompletedEventArgs> comparandOpenCompletedEvent;
                do
                {
                    comparandOpenCompletedEvent = oldOpenCompletedEvent;
                    newOpenCompletedEvent = oldOpenCompletedEvent;
                    System.EventHandler<AsyncCompletedEventArgs> handler = value as System.EventHandler<AsyncCompletedEventArgs>;
                    newOpenCompletedEvent = (System.EventHandler<AsyncCompletedEventArgs>)System.Delegate.Remove(newOpenCompletedEvent, handler);
                    oldOpenCompletedEvent = System.Threading.Interlocked.CompareExchange<System.EventHandler<AsyncCompletedEventArgs>>(ref this.OpenCompletedEvent, newOpenCompletedEvent, comparandOpenCompletedEvent);
                } while (((object)oldOpenCompletedEvent != (object)comparandOpenCompletedEvent));
            }
        }

        /// <summary>
        /// Occurs when [close completed].
        /// </summary>
        public event System.EventHandler<AsyncCompletedEventArgs> CloseCompleted
        {
            add
            {
                System.EventHandler<AsyncCompletedEventArgs> oldCloseCompletedEvent = this.CloseCompletedEvent;
                System.EventHandler<AsyncCompletedEventArgs> newCloseCompletedEvent;
                System.EventHandler<AsyncCompletedEventArgs> comparandCloseCompletedEvent;
                do
                {
                    comparandCloseCompletedEvent = oldCloseCompletedEvent;
                    newCloseCompletedEvent = oldCloseCompletedEvent;
                    System.EventHandler<AsyncCompletedEventArgs> handler = value as System.EventHandler<AsyncCompletedEventArgs>;
                    newCloseCompletedEvent = (System.EventHandler<AsyncCompletedEventArgs>)System.Delegate.Combine(newCloseCompletedEvent, handler);
                    oldCloseCompletedEvent = System.Threading.Interlocked.CompareExchange<System.EventHandler<AsyncCompletedEventArgs>>(ref this.CloseCompletedEvent, newCloseCompletedEvent, comparandCloseCompletedEvent);
                } while (((object)oldCloseCompletedEvent != (object)comparandCloseCompletedEvent));
            }
            remove
            {
                System.EventHandler<AsyncCompletedEventArgs> oldCloseCompletedEvent = this.CloseCompletedEvent;
                System.EventHandler<AsyncCompletedEventArgs> newCloseCompletedEvent;
                System.EventHandler<AsyncCompletedEventArgs> comparandCloseCompletedEvent;
                do
                {
                    comparandCloseCompletedEvent = oldCloseCompletedEvent;
                    newCloseCompletedEvent = oldCloseCompletedEvent;
                    System.EventHandler<AsyncCompletedEventArgs> handler = value as System.EventHandler<AsyncCompletedEventArgs>;
                    newCloseCompletedEvent = (System.EventHandler<AsyncCompletedEventArgs>)System.Delegate.Remove(newCloseCompletedEvent, handler);
                    oldCloseCompletedEvent = System.Threading.Interlocked.CompareExchange<System.EventHandler<AsyncCompletedEventArgs>>(ref this.CloseCompletedEvent, newCloseCompletedEvent, comparandCloseCompletedEvent);
                } while (((object)oldCloseCompletedEvent != (object)comparandCloseCompletedEvent));
            }
        }

        System.IAsyncResult ITestCaseService.BeginGetSessionUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetSessionUserContext(userId, password, callback, asyncState);
        }

        SessionUserContext ITestCaseService.EndGetSessionUserContext(System.IAsyncResult result)
        {
            return base.Channel.EndGetSessionUserContext(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetPasswordUserContext(string userId, string password, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetPasswordUserContext(userId, password, callback, asyncState);
        }

        PasswordCredentialsUserContext ITestCaseService.EndGetPasswordUserContext(System.IAsyncResult result)
        {
            return base.Channel.EndGetPasswordUserContext(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetGuestUserContext(System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetGuestUserContext(callback, asyncState);
        }

        GuestUserContext ITestCaseService.EndGetGuestUserContext(System.IAsyncResult result)
        {
            return base.Channel.EndGetGuestUserContext(result);
        }

        System.IAsyncResult ITestCaseService.BeginExists(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginExists(userContext, id, callback, asyncState);
        }

        bool ITestCaseService.EndExists(System.IAsyncResult result)
        {
            return base.Channel.EndExists(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetByFolderID(AbstractUserContext userContext, string folderID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetByFolderID(userContext, folderID, callback, asyncState);
        }

        Folder[] ITestCaseService.EndGetByFolderID(System.IAsyncResult result)
        {
            return base.Channel.EndGetByFolderID(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetByID(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetByID(userContext, id, callback, asyncState);
        }

        Folder ITestCaseService.EndGetByID(System.IAsyncResult result)
        {
            return base.Channel.EndGetByID(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetAll(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetAll(userContext, callback, asyncState);
        }

        Folder[] ITestCaseService.EndGetAll(System.IAsyncResult result)
        {
            return base.Channel.EndGetAll(result);
        }

        System.IAsyncResult ITestCaseService.BeginSave(AbstractUserContext userContext, Folder entity, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSave(userContext, entity, callback, asyncState);
        }

        void ITestCaseService.EndSave(System.IAsyncResult result)
        {
            base.Channel.EndSave(result);
        }

        System.IAsyncResult ITestCaseService.BeginDelete(AbstractUserContext userContext, string id, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDelete(userContext, id, callback, asyncState);
        }

        void ITestCaseService.EndDelete(System.IAsyncResult result)
        {
            base.Channel.EndDelete(result);
        }

        System.IAsyncResult ITestCaseService.BeginSearch(AbstractUserContext userContext, string searchFor, QueryMatchType matchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearch(userContext, searchFor, matchType, callback, asyncState);
        }

        Folder[] ITestCaseService.EndSearch(System.IAsyncResult result)
        {
            return base.Channel.EndSearch(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetMyRecentFoldersForTree(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyRecentFoldersForTree(userContext, callback, asyncState);
        }

        FolderForTree[] ITestCaseService.EndGetMyRecentFoldersForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyRecentFoldersForTree(result);
        }

        System.IAsyncResult ITestCaseService.BeginAddFolderToFavorites(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginAddFolderToFavorites(userContext, folderId, callback, asyncState);
        }

        void ITestCaseService.EndAddFolderToFavorites(System.IAsyncResult result)
        {
            base.Channel.EndAddFolderToFavorites(result);
        }

        System.IAsyncResult ITestCaseService.BeginRemoveFolderFromFavorites(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRemoveFolderFromFavorites(userContext, folderId, callback, asyncState);
        }

        void ITestCaseService.EndRemoveFolderFromFavorites(System.IAsyncResult result)
        {
            base.Channel.EndRemoveFolderFromFavorites(result);
        }

        System.IAsyncResult ITestCaseService.BeginFolderInFavorites(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFolderInFavorites(userContext, folderId, callback, asyncState);
        }

        bool ITestCaseService.EndFolderInFavorites(System.IAsyncResult result)
        {
            return base.Channel.EndFolderInFavorites(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetMyFavorites(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyFavorites(userContext, callback, asyncState);
        }

        Folder[] ITestCaseService.EndGetMyFavorites(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyFavorites(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetMyFavoritesForTree(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyFavoritesForTree(userContext, callback, asyncState);
        }

        FolderForTree[] ITestCaseService.EndGetMyFavoritesForTree(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyFavoritesForTree(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetMyFavoriteEntities(AbstractUserContext userContext, EntityTypeInfo[] types, string[] filterNames, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyFavoriteEntities(userContext, types, filterNames, callback, asyncState);
        }

        FavoriteReturn[] ITestCaseService.EndGetMyFavoriteEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyFavoriteEntities(result);
        }

        System.IAsyncResult ITestCaseService.BeginRecentIsEmpty(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginRecentIsEmpty(userContext, callback, asyncState);
        }

        bool ITestCaseService.EndRecentIsEmpty(System.IAsyncResult result)
        {
            return base.Channel.EndRecentIsEmpty(result);
        }

        System.IAsyncResult ITestCaseService.BeginFavoritesIsEmpty(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginFavoritesIsEmpty(userContext, callback, asyncState);
        }

        bool ITestCaseService.EndFavoritesIsEmpty(System.IAsyncResult result)
        {
            return base.Channel.EndFavoritesIsEmpty(result);
        }

        System.IAsyncResult ITestCaseService.BeginMoveToFolder(AbstractUserContext userContext, string entityTypeName, string entityId, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginMoveToFolder(userContext, entityTypeName, entityId, folderId, callback, asyncState);
        }

        void ITestCaseService.EndMoveToFolder(System.IAsyncResult result)
        {
            base.Channel.EndMoveToFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginEnablePermissionInheritance(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginEnablePermissionInheritance(userContext, folderId, callback, asyncState);
        }

        void ITestCaseService.EndEnablePermissionInheritance(System.IAsyncResult result)
        {
            base.Channel.EndEnablePermissionInheritance(result);
        }

        System.IAsyncResult ITestCaseService.BeginDisablePermissionInheritance(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginDisablePermissionInheritance(userContext, folderId, callback, asyncState);
        }

        void ITestCaseService.EndDisablePermissionInheritance(System.IAsyncResult result)
        {
            base.Channel.EndDisablePermissionInheritance(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetDefaultFolderViewDataForAccount(AbstractUserContext userContext, string accountId, EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDefaultFolderViewDataForAccount(userContext, accountId, actionTypes, callback, asyncState);
        }

        FolderViewData ITestCaseService.EndGetDefaultFolderViewDataForAccount(System.IAsyncResult result)
        {
            return base.Channel.EndGetDefaultFolderViewDataForAccount(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetMyDefaultFolderViewData(AbstractUserContext userContext, EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyDefaultFolderViewData(userContext, actionTypes, callback, asyncState);
        }

        FolderViewData ITestCaseService.EndGetMyDefaultFolderViewData(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyDefaultFolderViewData(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetDefaultFolderIDForAccount(AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDefaultFolderIDForAccount(userContext, accountId, callback, asyncState);
        }

        string ITestCaseService.EndGetDefaultFolderIDForAccount(System.IAsyncResult result)
        {
            return base.Channel.EndGetDefaultFolderIDForAccount(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetMyDefaultFolderID(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyDefaultFolderID(userContext, callback, asyncState);
        }

        string ITestCaseService.EndGetMyDefaultFolderID(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyDefaultFolderID(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetHomeFolderIDForAccount(AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHomeFolderIDForAccount(userContext, accountId, callback, asyncState);
        }

        string ITestCaseService.EndGetHomeFolderIDForAccount(System.IAsyncResult result)
        {
            return base.Channel.EndGetHomeFolderIDForAccount(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetMyHomeFolderID(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetMyHomeFolderID(userContext, callback, asyncState);
        }

        string ITestCaseService.EndGetMyHomeFolderID(System.IAsyncResult result)
        {
            return base.Channel.EndGetMyHomeFolderID(result);
        }

        System.IAsyncResult ITestCaseService.BeginSetMyDefaultFolder(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetMyDefaultFolder(userContext, folderId, callback, asyncState);
        }

        void ITestCaseService.EndSetMyDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndSetMyDefaultFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginSetAccountDefaultFolder(AbstractUserContext userContext, string accountId, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetAccountDefaultFolder(userContext, accountId, folderId, callback, asyncState);
        }

        void ITestCaseService.EndSetAccountDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndSetAccountDefaultFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginSetGroupDefaultFolder(AbstractUserContext userContext, string groupId, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetGroupDefaultFolder(userContext, groupId, folderId, callback, asyncState);
        }

        void ITestCaseService.EndSetGroupDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndSetGroupDefaultFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginSetPortalDefaultFolder(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetPortalDefaultFolder(userContext, folderId, callback, asyncState);
        }

        void ITestCaseService.EndSetPortalDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndSetPortalDefaultFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginClearMyDefaultFolder(AbstractUserContext userContext, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginClearMyDefaultFolder(userContext, callback, asyncState);
        }

        void ITestCaseService.EndClearMyDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndClearMyDefaultFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginClearGroupDefaultFolder(AbstractUserContext userContext, string groupId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginClearGroupDefaultFolder(userContext, groupId, callback, asyncState);
        }

        void ITestCaseService.EndClearGroupDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndClearGroupDefaultFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginClearAccountDefaultFolder(AbstractUserContext userContext, string accountId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginClearAccountDefaultFolder(userContext, accountId, callback, asyncState);
        }

        void ITestCaseService.EndClearAccountDefaultFolder(System.IAsyncResult result)
        {
            base.Channel.EndClearAccountDefaultFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginSetNameAndDescription(AbstractUserContext userContext, string folderId, string name, string description, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSetNameAndDescription(userContext, folderId, name, description, callback, asyncState);
        }

        void ITestCaseService.EndSetNameAndDescription(System.IAsyncResult result)
        {
            base.Channel.EndSetNameAndDescription(result);
        }

        System.IAsyncResult ITestCaseService.BeginSearchForActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID, string[] searchActionText, ActionSearchType searchType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchForActionsForAnyEntity(userContext, actionTypes, typeName, entityID, searchActionText, searchType, callback, asyncState);
        }

        BaseActionType[] ITestCaseService.EndSearchForActionsForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndSearchForActionsForAnyEntity(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetDescriptionAndActionsForAnyEntity(AbstractUserContext userContext, EntityActionType[] actionTypes, string typeName, string entityID, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetDescriptionAndActionsForAnyEntity(userContext, actionTypes, typeName, entityID, callback, asyncState);
        }

        EntityDescriptionAndActions ITestCaseService.EndGetDescriptionAndActionsForAnyEntity(System.IAsyncResult result)
        {
            return base.Channel.EndGetDescriptionAndActionsForAnyEntity(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetFolderUrl(AbstractUserContext userContext, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFolderUrl(userContext, folderId, callback, asyncState);
        }

        string ITestCaseService.EndGetFolderUrl(System.IAsyncResult result)
        {
            return base.Channel.EndGetFolderUrl(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetHistoryFolderId(AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetHistoryFolderId(userContext, entityId, entityTypeName, callback, asyncState);
        }

        string ITestCaseService.EndGetHistoryFolderId(System.IAsyncResult result)
        {
            return base.Channel.EndGetHistoryFolderId(result);
        }

        System.IAsyncResult ITestCaseService.BeginHasHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginHasHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }

        bool ITestCaseService.EndHasHistoryFolder(System.IAsyncResult result)
        {
            return base.Channel.EndHasHistoryFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginCreateHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateHistoryFolder(userContext, entityId, entityTypeName, folderBehaviorType, callback, asyncState);
        }

        string ITestCaseService.EndCreateHistoryFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateHistoryFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginCreateDefaultHistoryFolder(AbstractUserContext userContext, string entityId, string entityTypeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateDefaultHistoryFolder(userContext, entityId, entityTypeName, callback, asyncState);
        }

        string ITestCaseService.EndCreateDefaultHistoryFolder(System.IAsyncResult result)
        {
            return base.Channel.EndCreateDefaultHistoryFolder(result);
        }

        System.IAsyncResult ITestCaseService.BeginCreateHistoryFolderWithId(AbstractUserContext userContext, string entityId, string historyFolderId, string entityTypeName, string folderBehaviorType, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCreateHistoryFolderWithId(userContext, entityId, historyFolderId, entityTypeName, folderBehaviorType, callback, asyncState);
        }

        string ITestCaseService.EndCreateHistoryFolderWithId(System.IAsyncResult result)
        {
            return base.Channel.EndCreateHistoryFolderWithId(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetFoldersByBehaviorType(AbstractUserContext userContext, string parentFolderId, string folderBehaviorTypeName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetFoldersByBehaviorType(userContext, parentFolderId, folderBehaviorTypeName, callback, asyncState);
        }

        Folder[] ITestCaseService.EndGetFoldersByBehaviorType(System.IAsyncResult result)
        {
            return base.Channel.EndGetFoldersByBehaviorType(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetCreateRootFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCreateRootFolderActions(userContext, actionTypes, callback, asyncState);
        }

        BaseActionType[] ITestCaseService.EndGetCreateRootFolderActions(System.IAsyncResult result)
        {
            return base.Channel.EndGetCreateRootFolderActions(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetCreateSubFolderActions(AbstractUserContext userContext, EntityActionType[] actionTypes, string folderId, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetCreateSubFolderActions(userContext, actionTypes, folderId, callback, asyncState);
        }

        BaseActionType[] ITestCaseService.EndGetCreateSubFolderActions(System.IAsyncResult result)
        {
            return base.Channel.EndGetCreateSubFolderActions(result);
        }

        System.IAsyncResult ITestCaseService.BeginCommitAdditionalFolderData(AbstractUserContext userContext, string folderId, DataPair[] data, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginCommitAdditionalFolderData(userContext, folderId, data, callback, asyncState);
        }

        void ITestCaseService.EndCommitAdditionalFolderData(System.IAsyncResult result)
        {
            base.Channel.EndCommitAdditionalFolderData(result);
        }

        System.IAsyncResult ITestCaseService.BeginGetTaggedEntities(AbstractUserContext userContext, string tagName, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginGetTaggedEntities(userContext, tagName, callback, asyncState);
        }

        EntityHeaderData[] ITestCaseService.EndGetTaggedEntities(System.IAsyncResult result)
        {
            return base.Channel.EndGetTaggedEntities(result);
        }

        System.IAsyncResult ITestCaseService.BeginSearchTaggedEntities(AbstractUserContext userContext, string tagToSearch, System.AsyncCallback callback, object asyncState)
        {
            return base.Channel.BeginSearchTaggedEntities(userContext, tagToSearch, callback, asyncState);
        }

        EntityHeaderData[] ITestCaseService.EndSearchTaggedEntities(System.IAsyncResult result)
        {
            return base.Channel.EndSearchTaggedEntities(result);
        }
    }
}
