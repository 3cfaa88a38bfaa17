using System;
using System.ComponentModel;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.SL;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Services.Context;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Contract;
using TorveNor.ServiceLayer.Services.Deployment;
using TorveNor.ServiceLayer.Services.Error;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Folder.ListDataOperations;
using TorveNor.ServiceLayer.Services.Form;
using TorveNor.ServiceLayer.Services.ImportExport;
using TorveNor.ServiceLayer.Services.Layout;
using TorveNor.ServiceLayer.Services.Query;
using TorveNor.ServiceLayer.Services.ServiceConsumer;
using TorveNor.ServiceLayer.Services.Form.ListDataOperations;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Data.ORMapper;
using TorveNor;
using WelriFen;

namespace WelriFen
{
    /// <summary>
	/// The service provides some functions for HL7 Interfaces
	/// </summary>
	public partial class HL7InterfaceServiceClient
	{
        #region Methods

			    /// <summary>
        /// This method retrieves a list of user IDs based off of a given path.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="path">The path to search for user IDs</param>
        /// <returns>A list of string representing the user IDs.</returns>
        public virtual string[] GetAllUsersIDsByPath(AbstractUserContext userContext, string path)
        {
			
			// The profiler handle is created first, before binding and endpoint setup, so the
			// profiled span covers proxy construction as well as the request. The operation name
			// here is kept the same as the bracketed name in this method's log lines, so profiler
			// entries and log entries for one operation carry one name.
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetAllUsersIDsByPath");
			
            // A Binding set on this instance takes precedence. Only when it is null does the
            // shared factory binding apply, so a single client can use a different binding without
            // touching the factory.
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            // A Url set on this instance wins. Otherwise the factory BaseUrl is joined to
            // "HL7InterfaceService" by plain concatenation with no separator added. BaseUrl must
            // therefore already end with whatever separator the service path needs, or the
            // endpoint address is wrong.
            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            // A new channel proxy is built on every call and never reused. A change to Binding,
            // Url or the factory defaults takes effect on the next call, with no cached proxy to
            // reset.
            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            // Start is read before the debug log and the profiler notification, so the logged
            // duration includes both along with the round trip to the service.
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] calling");
        		// CallingApi marks the moment the request is about to go out. This separates setup
        		// time from time spent waiting on the service within this handle.
        		ClientsProfiler.CallingApi(perfHandle);
                // The Begin call passes no callback and no state, and End follows at once. End
                // blocks the calling thread until the reply or fault arrives, so this method
                // behaves synchronously for its caller. Any fault the service returns is raised
                // here, as an exception out of End.
                IAsyncResult asyncResult = proxy.BeginGetAllUsersIDsByPath(userContext, path, null, null);
                // The value from End is returned inside the try, so the finally block still logs
                // the duration after the result is produced and before the caller receives it.
                return proxy.EndGetAllUsersIDsByPath(asyncResult);
            }           
            catch (Exception e)
            {
                // The error is logged with its exception and rethrown with a bare throw, which
                // keeps the original stack trace. Logging here does not handle the error; callers
                // still receive the exception.
                log.LogError(null, e, "[CLIENT] [GetAllUsersIDsByPath] error calling");                
                throw;
            }
            finally
            {
                // This block runs on both success and failure, so every call that reaches the try
                // logs a duration and passes its handle to Done exactly once.
                TimeSpan span = DateUtilities.Now() - start;
                // The duration is rounded to two decimals with Math.Round's default
                // midpoint-to-even rule. So 1.2349s logs as "1.23s", and a 3ms call logs as "0s".
                // A zero in the log means under about five milliseconds, not that no request was
                // made.
                log.LogDebug(null, "[CLIENT] [GetAllUsersIDsByPath] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Searches all entities within  the workspace that match the search criteria.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="textToSearch">Substring to search for within the entity's Name and Description.</param>
        /// <param name="entityType">Type of the entities to search for. In the case of Flows and Services, will return all flow and service types.</param>
        /// <param name="excludeHidden">Whether or not hidden entities should be excluded.</param>
        /// <param name="searchDescription">Whether or not to search the description for the search string.</param>
        /// <param name="createdBefore">Indicates a date to search for entities created before that date.</param>
        /// <param name="createdAfter">Indicates a date to search for entities created after that date.</param>
        /// <param name="createdByMe">Indicates to search for entities created by the current user.</param>
        /// <param name="lastUpdatedByMe">Indicates to search for entities updated by the current user.</param>
        /// <param name="updatedAfter">Indicates a date to search for entities updated after that date.</param>
        /// <param name="notUpdatedAfter">Indicates a date to search for entities not updated after that date.</param>
        /// <param name="tags">Tags to search. Multiple tags will have an or relationship between them</param>
        /// <param name="rootFolderId">Directory Id to use as a starting point. Searching will be done recursively</param>
        /// <param name="folderSearchType">Selects the type of folders to search, exact path, all parent folders or all subfolders.</param>
        /// <returns>An array of EntityHeaderData representing matching entities.</returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] SearchEntities(AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, Nullable<System.DateTime> createdBefore, Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, Nullable<System.DateTime> updatedAfter, Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchEntities");
			
            // Same precedence rule as the other operations: an instance Binding overrides the
            // factory binding only when it is set.
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            // Same URL rule: an instance Url overrides the factory BaseUrl plus the fixed service
            // name.
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            // A fresh proxy per call, as elsewhere. No state from an earlier search carries over
            // to this one.
            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchEntities] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // Arguments go to the contract by position, in the order of this method's
                // parameters. Several neighbours share a type: createdBefore and createdAfter,
                // createdByMe and lastUpdatedByMe, and updatedAfter and notUpdatedAfter. Swapping
                // two of them still compiles but silently changes the query.
                IAsyncResult asyncResult = proxy.BeginSearchEntities(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, null, null);
                return proxy.EndSearchEntities(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SearchEntities] error calling");                
                throw;
            }
            finally
            {
                // Measured from the start read above, so this includes the wait inside End for the
                // search reply.
                TimeSpan span = DateUtilities.Now() - start;
                // The logged seconds use the same two-decimal, midpoint-to-even rounding as the
                // other operations.
                log.LogDebug(null, "[CLIENT] [SearchEntities] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        // Done is always called for this handle here, whether the search returned or
		        // threw.
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Searches all entities within  the workspace that match the search criteria.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="textToSearch">Substring to search for within the entity's Name and Description.</param>
        /// <param name="entityType">Type of the entities to search for. In the case of Flows and Services, will return all flow and service types.</param>
        /// <param name="excludeHidden">Whether or not hidden entities should be excluded.</param>
        /// <param name="searchDescription">Whether or not to search the description for the search string.</param>
        /// <param name="createdBefore">Indicates a date to search for entities created before that date.</param>
        /// <param name="createdAfter">Indicates a date to search for entities created after that date.</param>
        /// <param name="createdByMe">Indicates to search for entities created by the current user.</param>
        /// <param name="lastUpdatedByMe">Indicates to search for entities updated by the current user.</param>
        /// <param name="updatedAfter">Indicates a date to search for entities updated after that date.</param>
        /// <param name="notUpdatedAfter">Indicates a date to search for entities not updated after that date.</param>
        /// <param name="tags">Tags to search. Multiple tags will have an or relationship between them</param>
        /// <param name="rootFolderId">Directory Id to use as a starting point. Searching will be done recursively</param>
        /// <param name="folderSearchType">Selects the type of folders to search, exact path, all parent folders or all subfolders.</param>
        /// <param name="desiredResultCount">A hint on how many results are expected.</param>
        /// <returns>An array of PlatformEntityData representing matching entities.</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.PlatformEntityData[] SearchPlatformEntity(AbstractUserContext userContext, string textToSearch, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] entityType, bool excludeHidden, bool searchDescription, Nullable<System.DateTime> createdBefore, Nullable<System.DateTime> createdAfter, bool createdByMe, bool lastUpdatedByMe, Nullable<System.DateTime> updatedAfter, Nullable<System.DateTime> notUpdatedAfter, string[] tags, string rootFolderId, Nullable<TorveNor.ServiceLayer.Services.ConfigurationStorage.FolderSearchType> folderSearchType, int desiredResultCount)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SearchPlatformEntity");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // Same positional order as SearchEntities, with desiredResultCount added just
                // before the callback and state arguments. The count is passed as given, with no
                // range check on this side.
                IAsyncResult asyncResult = proxy.BeginSearchPlatformEntity(userContext, textToSearch, entityType, excludeHidden, searchDescription, createdBefore, createdAfter, createdByMe, lastUpdatedByMe, updatedAfter, notUpdatedAfter, tags, rootFolderId, folderSearchType, desiredResultCount, null, null);
                return proxy.EndSearchPlatformEntity(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [SearchPlatformEntity] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [SearchPlatformEntity] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Gets the ID of the specified system folder
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="systemFolder">The system folder that you would like the ID for</param>
        /// <returns>The folder ID of the requested system folder</returns>
        public virtual string GetSystemFolderID(AbstractUserContext userContext, TorveNor.ServiceLayer.Services.Folder.SystemFolder systemFolder)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetSystemFolderID");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // The systemFolder value is forwarded as is. An enum value the service does not
                // recognise becomes a fault raised from End, not a null return.
                IAsyncResult asyncResult = proxy.BeginGetSystemFolderID(userContext, systemFolder, null, null);
                return proxy.EndGetSystemFolderID(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetSystemFolderID] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [GetSystemFolderID] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Returns a folder view data (a bootstrap for the folder browser) for a folder and its contents.  
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="folderID"></param>
        /// <param name="actionTypes"></param>
        /// <returns></returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.FolderViewData GetFolderViewData(AbstractUserContext userContext, string folderID, TorveNor.ServiceLayer.Actions.EntityActionType[] actionTypes)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetFolderViewData");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // The actionTypes array is forwarded unchanged; this method does not substitute a
                // default set when it is null.
                IAsyncResult asyncResult = proxy.BeginGetFolderViewData(userContext, folderID, actionTypes, null, null);
                return proxy.EndGetFolderViewData(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetFolderViewData] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [GetFolderViewData] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Returns an entity by ID.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="entityID">The ID of the entity to retrieve</param>
        /// <returns></returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData GetEntityByID(AbstractUserContext userContext, string entityID)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetEntityByID");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntityByID] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                IAsyncResult asyncResult = proxy.BeginGetEntityByID(userContext, entityID, null, null);
                // Whatever EndGetEntityByID yields is returned directly. An unknown ID gives the
                // service's reply, either a null or a fault raised from End, and this method adds
                // no lookup of its own.
                return proxy.EndGetEntityByID(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetEntityByID] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [GetEntityByID] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Gets the specified entities if the user has read permission for them
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="entityID">The IDs of the entities to retrieve</param>
        /// <returns>The requested entities the user has permission for</returns>
        public virtual TorveNor.Data.ORMapper.EntityHeaderData[] GetEntitiesEnsuringPermission(AbstractUserContext userContext, string[] entityID)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetEntitiesEnsuringPermission");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // The ID array is sent as given. A null or empty array is not rejected on this
                // side, and the service decides what an empty request returns.
                IAsyncResult asyncResult = proxy.BeginGetEntitiesEnsuringPermission(userContext, entityID, null, null);
                return proxy.EndGetEntitiesEnsuringPermission(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetEntitiesEnsuringPermission] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [GetEntitiesEnsuringPermission] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Gets the top N entities of the specified TypeName within the specified folder.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="folderid">The folder id to retrieve the targeted entities</param>
        /// <param name="typeNames">The type name of the of entities to retrieve</param>
        /// <param name="desiredCount">The rough number of search returns to return</param>
        /// <returns>A list of entities within the folder and subfolders</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetEntitiesForFolder");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // desiredCount goes to the service unchecked, so zero or a negative value is the
                // service's to interpret, not this client's.
                IAsyncResult asyncResult = proxy.BeginGetEntitiesForFolder(userContext, folderid, typeNames, desiredCount, null, null);
                return proxy.EndGetEntitiesForFolder(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetEntitiesForFolder] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Gets the top N element registrations of the specified type within the specified folder.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="folderid">The folder id to retrieve the targeted entities</param>
        /// <param name="types">The entity types to retrieve</param>
        /// <param name="elementTypes">The Element Types to search</param>
        /// <param name="desiredCount">The number of desired results</param>
        /// <returns>A list of entities within the folder and subfolders</returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetElementRegistrationEntitiesForFolder");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // The types and elementTypes arrays and desiredCount are forwarded in this order.
                // Both arrays are independent filters passed as given, with no checks here.
                IAsyncResult asyncResult = proxy.BeginGetElementRegistrationEntitiesForFolder(userContext, folderid, types, elementTypes, desiredCount, null, null);
                return proxy.EndGetElementRegistrationEntitiesForFolder(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Gets all entities of a specified type name. This will return the entities as their generic figure type
        /// </summary>
        /// <remarks>
        /// As this pulls back ALL entities from the database that are of a specific type, this kind of query should
        /// not be used for entities that will have a lot created (i.e. Cases or any other runtime created entity)
        /// </remarks>
        /// <param name="userContext"></param>
        /// <param name="typeName">The name of the type, generally this comes from the EntitySearchReturn class from a folder query</param>
        /// <returns>Returns entities of the specified type name. This will return entities as their generic versions (i.e. flow, not regular flow)</returns>
        public virtual object[] GetTypeEntities(AbstractUserContext userContext, string typeName)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetTypeEntities");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // The result is typed only as object, so callers must test or cast each element. A
                // single call returns every entity of the given type name, so the reply size grows
                // with the number stored.
                IAsyncResult asyncResult = proxy.BeginGetTypeEntities(userContext, typeName, null, null);
                return proxy.EndGetTypeEntities(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetTypeEntities] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [GetTypeEntities] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Searches a folder and all of its subfolders for a folder with a child folder.
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="folderId">The folder ID to search from</param>
        /// <returns>Returns whether or not a folder has at least one subfolder</returns>
        public virtual bool HasSubFoldersInTree(AbstractUserContext userContext, string folderId)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "HasSubFoldersInTree");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // A failed call never reports false: the catch rethrows, so false only ever comes
                // from a reply that completed.
                IAsyncResult asyncResult = proxy.BeginHasSubFoldersInTree(userContext, folderId, null, null);
                return proxy.EndHasSubFoldersInTree(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [HasSubFoldersInTree] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [HasSubFoldersInTree] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Gets an action by its unique name
        /// </summary>
        /// <param name="userContext"></param>
        /// <param name="actionUniqueName"></param>
        /// <returns></returns>
        public virtual TorveNor.ServiceLayer.Actions.BaseActionType GetActionByUniqueName(AbstractUserContext userContext, string actionUniqueName)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetActionByUniqueName");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                IAsyncResult asyncResult = proxy.BeginGetActionByUniqueName(userContext, actionUniqueName, null, null);
                // The unique name is passed unchanged, with no trimming or case change, so the
                // caller must supply it exactly as the service stores it.
                return proxy.EndGetActionByUniqueName(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetActionByUniqueName] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [GetActionByUniqueName] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Gets all instances of folders that the user has recently visited.
        /// </summary>
        /// <param name="userContext"></param>
        /// <returns></returns>
        public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetMyRecentFolders(AbstractUserContext userContext)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetMyRecentFolders");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // Only the user context is sent. Which folders count as recent is decided on the
                // service side for that context.
                IAsyncResult asyncResult = proxy.BeginGetMyRecentFolders(userContext, null, null);
                return proxy.EndGetMyRecentFolders(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [GetMyRecentFolders] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [GetMyRecentFolders] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Create a new entity of this type in the specified folder's path
        /// </summary>
        /// <param name="context">User context</param>
        /// <param name="name">Entity name</param>
        /// <param name="description">Entity description</param>
        /// <param name="parentFolderID">Folder ID where entity is to be placed</param>
        /// <param name="data">Data for the entity</param>
        /// <returns>Path for the created entity</returns>
        public virtual string Create(AbstractUserContext context, string name, string description, string parentFolderID, HL7InterfaceData data)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "Create");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [Create] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // Name, description and parentFolderID are sent exactly as given. Null or empty
                // values are not checked here and reach the service unchanged, and the returned
                // path is whatever EndCreate yields.
                IAsyncResult asyncResult = proxy.BeginCreate(context, name, description, parentFolderID, data, null, null);
                // End completes the create. A rejected create surfaces here as an exception, after
                // which no path is returned.
                return proxy.EndCreate(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [Create] error calling");                
                throw;
            }
            finally
            {
                // The elapsed time covers setup, logging, the request and the wait inside End.
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [Create] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// This method retrieves the data for an entity
        /// </summary>
        /// <param name="context"></param>
        /// <param name="folderEntityID">Entity ID</param>
        /// <returns>Folder Entity data for the specified entity</returns>
        public virtual HL7InterfaceData FetchData(AbstractUserContext context, string folderEntityID)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "FetchData");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [FetchData] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                IAsyncResult asyncResult = proxy.BeginFetchData(context, folderEntityID, null, null);
                // The returned interface data comes straight from EndFetchData, without any
                // copying or checks on this side.
                return proxy.EndFetchData(asyncResult);
            }           
            catch (Exception e)
            {
                log.LogError(null, e, "[CLIENT] [FetchData] error calling");                
                throw;
            }
            finally
            {
                // The fetch duration is recorded even when the fetch throws.
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [FetchData] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Delete a folder and the data
        /// </summary>
        /// <param name="context"></param>
        /// <param name="folderEntityID"></param>
        public virtual void DeleteFolderWithData(AbstractUserContext context, string folderEntityID)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "DeleteFolderWithData");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                IAsyncResult asyncResult = proxy.BeginDeleteFolderWithData(context, folderEntityID, null, null);
                // End returns nothing here, but it must still be called. It is the point where a
                // service fault is raised, and without it a failed delete would return normally
                // and look the same as a successful one.
                proxy.EndDeleteFolderWithData(asyncResult);
				// This explicit return still runs the finally block, so the duration log and Done
				// happen on success too.
				return;
            }           
            catch (Exception e)
            {
                // The delete failure is logged under the operation's bracketed name before
                // rethrowing, matching the profiler operation name.
                log.LogError(null, e, "[CLIENT] [DeleteFolderWithData] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
			    /// <summary>
        /// Save the entity's data and folder
        /// </summary>
        /// <param name="context"></param>
        /// <param name="folderEntityID"></param>
        /// <param name="data"></param>
        public virtual void SaveFolderWithData(AbstractUserContext context, string folderEntityID, HL7InterfaceData data)
        {
			
			string perfHandle = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "SaveFolderWithData");
			
            Binding realBinding = null;
            if (Binding == null)
                realBinding = TorveNor.SL.ServiceClientFactory.Binding;
            else
                realBinding = Binding;

            string realUrl = null;
            if (Url == null)
                realUrl = TorveNor.SL.ServiceClientFactory.BaseUrl + "HL7InterfaceService";
            else
                realUrl = Url;

            IHL7InterfaceService proxy = new HL7InterfaceServiceWCFClient(realBinding, new System.ServiceModel.EndpointAddress(realUrl));
        
            DateTime start = DateUtilities.Now();
            try
            {
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] calling");
        		ClientsProfiler.CallingApi(perfHandle);
                // The data object is serialized when Begin is called. Changes the caller makes to
                // it after this method returns do not reach the service.
                IAsyncResult asyncResult = proxy.BeginSaveFolderWithData(context, folderEntityID, data, null, null);
                // End must be called even with no return value. A save the service rejects only
                // becomes an exception at this call, so removing it would let the caller assume
                // the data was stored.
                proxy.EndSaveFolderWithData(asyncResult);
				// As with the delete, returning from the try still runs the finally block, so
				// timing and profiler completion are recorded for a successful save.
				return;
            }           
            catch (Exception e)
            {
                // The save failure is logged and rethrown unchanged, so the caller sees the same
                // exception the End call raised.
                log.LogError(null, e, "[CLIENT] [SaveFolderWithData] error calling");                
                throw;
            }
            finally
            {
                TimeSpan span = DateUtilities.Now() - start;
                log.LogDebug(null, "[CLIENT] [SaveFolderWithData] [END] : " + Math.Round(span.TotalSeconds, 2) + "s");
		        ClientsProfiler.Done(perfHandle);
            }
              

          
        }
		#endregion
		
	}
}
