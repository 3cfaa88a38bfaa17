/*
 * Client-side proxy operations for the application store service: each public method packages its
 * arguments into a call description, hands it to a shared helper that performs the remote call,
 * and casts the returned object to the method's declared type. Every method runs the same
 * sequence: open a profiling entry, pick the endpoint, start a timer, log, mark the profiler as
 * calling, build the call info from the method name, the reply type and named, typed parameters,
 * invoke, and in finally log the elapsed seconds and close the profiling entry. Failures are
 * logged and rethrown unchanged. The methods read the instance Url and log members and static
 * factory defaults, and keep nothing between calls.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ApplicationStoreServiceClient 
	{
		/// <summary>
		/// Requests the entities of folder folderid, filtered by typeNames and limited by
		/// desiredCount. The four arguments are sent in signature order and the reply is cast to
		/// EntitySearchReturn, so a null reply comes back as null while a reply of any other type
		/// throws InvalidCastException.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] typeNames, int desiredCount)
		{
			// The profile key is built from the service interface name and the operation name
			// before the try block, so if this line throws, neither CallingApi nor Done runs for
			// this call. It uses the same operation name as MethodName below.
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetEntitiesForFolder");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		// A non-null Url is used even when it is empty. Otherwise the endpoint is the factory
    		// BaseUrl with the service name appended directly with no separator, so BaseUrl must
    		// already end with whatever separator the address needs.
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			// Captured before the try so the finally block can compute a duration for failed calls
			// as well as successful ones.
			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetEntitiesForFolder] calling");

			// Placed inside the try so that the matching Done in finally still runs if CallingApi
			// or anything after it throws.
			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			callInfo.MethodName = "GetEntitiesForFolder";
			// The expected reply type is recorded next to the method name because this operation
			// returns a value. The void operations further down leave ReturnType unset.
			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn);

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			// Each parameter carries its name as a string literal and its declared type from
			// typeof, not from the value. A null argument therefore still has a type attached, and
			// renaming the C# parameter does not change the name that is passed.
			TorveNor.Net.WCFCallParameterInfo userContextParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameters.Add(userContextParam);

			TorveNor.Net.WCFCallParameterInfo folderidParam = new TorveNor.Net.WCFCallParameterInfo("folderid", typeof(System.String), folderid);
			parameters.Add(folderidParam);

			TorveNor.Net.WCFCallParameterInfo typeNamesParam = new TorveNor.Net.WCFCallParameterInfo("typeNames", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), typeNames);
			parameters.Add(typeNamesParam);

			// desiredCount is boxed into the parameter's object value. Its range is not checked
			// here, so zero or negative counts go out unchanged.
			TorveNor.Net.WCFCallParameterInfo desiredCountParam = new TorveNor.Net.WCFCallParameterInfo("desiredCount", typeof(System.Int32), desiredCount);
			parameters.Add(desiredCountParam);

			// The list becomes an array in insertion order, which is the order of the method
			// signature. Adding a parameter means adding it here in the right position.
			callInfo.ParameterInfos = parameters.ToArray();
			// This method waits for the helper to return, and the reply arrives typed as object.
			object returnVal = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);

			// A direct cast lets null pass through. A reply of the wrong type raises
			// InvalidCastException, which the catch below logs and rethrows.
			return (TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)returnVal;
			}
			catch (System.Exception e)
			{
				// The error is logged with the operation name. The bare throw then rethrows it, so
				// the caller receives the original exception and its stack trace rather than a
				// wrapped one.
				log.Error(e, "[CLIENT] [GetEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				// Elapsed seconds are rounded to two decimals with Math.Round's default
				// round-half-to-even rule. For example, 1.2345 s logs as 1.23s and 0.125 s logs as
				// 0.12s.
				log.Debug("[CLIENT] [GetEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // Closes the profiling entry opened by CreateApiCall, after both success and
                // failure.
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// The same folder search as GetEntitiesForFolder with one extra elementTypes filter, which
		/// is sent between types and desiredCount. The reply is cast to EntitySearchReturn with the
		/// same null and wrong-type behaviour.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn GetElementRegistrationEntitiesForFolder(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderid, TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[] types, TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[] elementTypes, int desiredCount)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetElementRegistrationEntitiesForFolder");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetElementRegistrationEntitiesForFolder] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			callInfo.MethodName = "GetElementRegistrationEntitiesForFolder";
			callInfo.ReturnType = typeof(TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn);

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo userContextParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameters.Add(userContextParam);

			TorveNor.Net.WCFCallParameterInfo folderidParam = new TorveNor.Net.WCFCallParameterInfo("folderid", typeof(System.String), folderid);
			parameters.Add(folderidParam);

			// This operation sends its entity-type filter under the name types, while
			// GetEntitiesForFolder uses typeNames. The literal passed here, not the C# identifier,
			// is what distinguishes them.
			TorveNor.Net.WCFCallParameterInfo typesParam = new TorveNor.Net.WCFCallParameterInfo("types", typeof(TorveNor.ServiceLayer.Services.Folder.EntityTypeInfo[]), types);
			parameters.Add(typesParam);

			// elementTypes is passed unchanged with its array type. Whether it is null or empty is
			// not checked on this side.
			TorveNor.Net.WCFCallParameterInfo elementTypesParam = new TorveNor.Net.WCFCallParameterInfo("elementTypes", typeof(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType[]), elementTypes);
			parameters.Add(elementTypesParam);

			TorveNor.Net.WCFCallParameterInfo desiredCountParam = new TorveNor.Net.WCFCallParameterInfo("desiredCount", typeof(System.Int32), desiredCount);
			parameters.Add(desiredCountParam);

			callInfo.ParameterInfos = parameters.ToArray();
			// The parameter array has five entries in signature order: userContext, folderid,
			// types, elementTypes, desiredCount.
			object returnVal = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);

			return (TorveNor.ServiceLayer.Services.Folder.EntitySearchReturn)returnVal;
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Sends name, description, parentFolderID and data for the Create operation and returns
		/// the string the service replies with. The five arguments go out in signature order.
		/// </summary>
		public virtual string Create(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string name, string description, string parentFolderID, ApplicationStoreData data)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "Create");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [Create] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			callInfo.MethodName = "Create";
			// A string reply type, so a null reply is returned to the caller as null.
			callInfo.ReturnType = typeof(System.String);

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			// This operation sends its context under the name context, whereas the two folder
			// search methods above use userContext. Each operation carries its own literal.
			TorveNor.Net.WCFCallParameterInfo contextParam = new TorveNor.Net.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
			parameters.Add(contextParam);

			TorveNor.Net.WCFCallParameterInfo nameParam = new TorveNor.Net.WCFCallParameterInfo("name", typeof(System.String), name);
			parameters.Add(nameParam);

			TorveNor.Net.WCFCallParameterInfo descriptionParam = new TorveNor.Net.WCFCallParameterInfo("description", typeof(System.String), description);
			parameters.Add(descriptionParam);

			TorveNor.Net.WCFCallParameterInfo parentFolderIDParam = new TorveNor.Net.WCFCallParameterInfo("parentFolderID", typeof(System.String), parentFolderID);
			parameters.Add(parentFolderIDParam);

			// The type sent is ApplicationStoreData even when a derived instance is passed,
			// because it comes from typeof rather than from the value's runtime type.
			TorveNor.Net.WCFCallParameterInfo dataParam = new TorveNor.Net.WCFCallParameterInfo("data", typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData), data);
			parameters.Add(dataParam);

			callInfo.ParameterInfos = parameters.ToArray();
			object returnVal = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);

			return (System.String)returnVal;
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [Create] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Create] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Sends context and folderEntityID and returns the reply cast to ApplicationStoreData. A
		/// null reply reaches the caller as null.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData FetchData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "FetchData");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [FetchData] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			callInfo.MethodName = "FetchData";
			// Recorded so the helper is told the expected reply type for FetchData.
			callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData);

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo contextParam = new TorveNor.Net.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
			parameters.Add(contextParam);

			TorveNor.Net.WCFCallParameterInfo folderEntityIDParam = new TorveNor.Net.WCFCallParameterInfo("folderEntityID", typeof(System.String), folderEntityID);
			parameters.Add(folderEntityIDParam);

			callInfo.ParameterInfos = parameters.ToArray();
			// Two parameters, context then folderEntityID, are handed to the helper in this order.
			object returnVal = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);

			return (Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData)returnVal;
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [FetchData] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [FetchData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Void operation taking a context and folderEntityID. Success is signalled only by the
		/// method returning without an exception, because no reply is read.
		/// </summary>
		public virtual void DeleteFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "DeleteFolderWithData");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [DeleteFolderWithData] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			// No ReturnType is set for this void operation.
			callInfo.MethodName = "DeleteFolderWithData";

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo contextParam = new TorveNor.Net.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
			parameters.Add(contextParam);

			TorveNor.Net.WCFCallParameterInfo folderEntityIDParam = new TorveNor.Net.WCFCallParameterInfo("folderEntityID", typeof(System.String), folderEntityID);
			parameters.Add(folderEntityIDParam);

			callInfo.ParameterInfos = parameters.ToArray();
			// The helper's return value is discarded here. Only an exception from this call
			// reaches the catch.
			TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [DeleteFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Void operation that sends data for folderEntityID. The data object is passed as is, with
		/// no null check on this side.
		/// </summary>
		public virtual void SaveFolderWithData(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string folderEntityID, ApplicationStoreData data)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "SaveFolderWithData");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [SaveFolderWithData] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			// No ReturnType is set, matching the other void operations.
			callInfo.MethodName = "SaveFolderWithData";

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo contextParam = new TorveNor.Net.WCFCallParameterInfo("context", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), context);
			parameters.Add(contextParam);

			TorveNor.Net.WCFCallParameterInfo folderEntityIDParam = new TorveNor.Net.WCFCallParameterInfo("folderEntityID", typeof(System.String), folderEntityID);
			parameters.Add(folderEntityIDParam);

			// data is sent last, after context and folderEntityID, under the name data.
			TorveNor.Net.WCFCallParameterInfo dataParam = new TorveNor.Net.WCFCallParameterInfo("data", typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData), data);
			parameters.Add(dataParam);

			callInfo.ParameterInfos = parameters.ToArray();
			// The result is ignored. Any failure surfaces as the logged and rethrown exception.
			TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [SaveFolderWithData] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Sends appStoreData and returns the service's string reply. Unlike Create, it takes no
		/// name, description or parent folder, only the context and the data object.
		/// </summary>
		public virtual string CreateAppStoreItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData appStoreData)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "CreateAppStoreItem");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [CreateAppStoreItem] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			callInfo.MethodName = "CreateAppStoreItem";
			// String reply type, cast directly below.
			callInfo.ReturnType = typeof(System.String);

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo userContextParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameters.Add(userContextParam);

			// The data object goes out under the name appStoreData, unlike Create and
			// SaveFolderWithData, which use data.
			TorveNor.Net.WCFCallParameterInfo appStoreDataParam = new TorveNor.Net.WCFCallParameterInfo("appStoreData", typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData), appStoreData);
			parameters.Add(appStoreDataParam);

			callInfo.ParameterInfos = parameters.ToArray();
			object returnVal = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);

			return (System.String)returnVal;
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [CreateAppStoreItem] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [CreateAppStoreItem] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Requests all items visible to the given context and returns them as an
		/// ApplicationStoreData array. The single parameter goes out under the name
		/// abstractUserContext, following this signature rather than the userContext name used
		/// elsewhere.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData[] GetAllApplicationStoreItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext abstractUserContext)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetAllApplicationStoreItems");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetAllApplicationStoreItems] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			callInfo.MethodName = "GetAllApplicationStoreItems";
			// The expected reply is an array type, not a single ApplicationStoreData.
			callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData[]);

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo abstractUserContextParam = new TorveNor.Net.WCFCallParameterInfo("abstractUserContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), abstractUserContext);
			parameters.Add(abstractUserContextParam);

			callInfo.ParameterInfos = parameters.ToArray();
			object returnVal = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);

			// The array cast returns null as null and an empty array as empty, so callers receive
			// whichever the service sent.
			return (Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData[])returnVal;
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [GetAllApplicationStoreItems] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAllApplicationStoreItems] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Looks up one item by applicationId and returns it cast to ApplicationStoreData. A null
		/// reply is returned as null.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData GetApplicationStoreItemById(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetApplicationStoreItemById");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetApplicationStoreItemById] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			callInfo.MethodName = "GetApplicationStoreItemById";
			callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData);

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo userContextParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameters.Add(userContextParam);

			// applicationId is sent as given, with no validation or trimming here.
			TorveNor.Net.WCFCallParameterInfo applicationIdParam = new TorveNor.Net.WCFCallParameterInfo("applicationId", typeof(System.String), applicationId);
			parameters.Add(applicationIdParam);

			callInfo.ParameterInfos = parameters.ToArray();
			object returnVal = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);

			return (Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData)returnVal;
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [GetApplicationStoreItemById] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetApplicationStoreItemById] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Looks up one item by applicationName. The name is passed unchanged, with no trimming or
		/// case change, so any matching rules are the service's.
		/// </summary>
		public virtual Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData GetApplicationStoreItemByName(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationName)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetApplicationStoreItemByName");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetApplicationStoreItemByName] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			callInfo.MethodName = "GetApplicationStoreItemByName";
			callInfo.ReturnType = typeof(Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData);

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo userContextParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameters.Add(userContextParam);

			// The name parameter goes out under the literal applicationName.
			TorveNor.Net.WCFCallParameterInfo applicationNameParam = new TorveNor.Net.WCFCallParameterInfo("applicationName", typeof(System.String), applicationName);
			parameters.Add(applicationNameParam);

			callInfo.ParameterInfos = parameters.ToArray();
			object returnVal = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);

			return (Decisions.ApplicationStore.Service.AppStore.ApplicationStoreData)returnVal;
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [GetApplicationStoreItemByName] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetApplicationStoreItemByName] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Requests icon content for applicationId and returns it cast to FileData. A null reply
		/// reaches the caller as null.
		/// </summary>
		public virtual TorveNor.Data.DataTypes.FileData GetIconData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string applicationId)
		{
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "GetIconData");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [GetIconData] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			callInfo.MethodName = "GetIconData";
			// The expected reply type is FileData, unlike the neighbouring lookups, which return
			// ApplicationStoreData.
			callInfo.ReturnType = typeof(TorveNor.Data.DataTypes.FileData);

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo userContextParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameters.Add(userContextParam);

			TorveNor.Net.WCFCallParameterInfo applicationIdParam = new TorveNor.Net.WCFCallParameterInfo("applicationId", typeof(System.String), applicationId);
			parameters.Add(applicationIdParam);

			callInfo.ParameterInfos = parameters.ToArray();
			// The object reply is cast to FileData on the return line.
			object returnVal = TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);

			return (TorveNor.Data.DataTypes.FileData)returnVal;
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [GetIconData] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetIconData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
		/// <summary>
		/// Void operation that sends a TitleDescriptionAndFile for entityId. As with the other void
		/// methods, completion without an exception is the only success signal.
		/// </summary>
		public virtual void AddIconFile(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string entityId, TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile file)
        {
			string profileString = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IApplicationStoreService", "AddIconFile");
			System.ServiceModel.Channels.Binding callBinding;
  			if (Binding != null) 
				callBinding = Binding;
    		else 
				callBinding = TorveNor.ServiceClientFactory.Binding;

			string callEndpoint;
    		if (Url != null) 
				callEndpoint = Url;
    		else 
				callEndpoint = TorveNor.ServiceClientFactory.BaseUrl + "ApplicationStoreService";

			DateTime start = TorveNor.Utilities.DateUtilities.Now();
			try
			{
			log.Debug("[CLIENT] [AddIconFile] calling");

			TorveNor.ClientsProfiler.CallingApi(profileString);

			TorveNor.Net.WCFCallInfo callInfo = new TorveNor.Net.WCFCallInfo();
			callInfo.ServiceUrl = callEndpoint;
			// No ReturnType is set, since nothing is read back.
			callInfo.MethodName = "AddIconFile";

			System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo> parameters = new System.Collections.Generic.List<TorveNor.Net.WCFCallParameterInfo>();

			TorveNor.Net.WCFCallParameterInfo userContextParam = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
			parameters.Add(userContextParam);

			TorveNor.Net.WCFCallParameterInfo entityIdParam = new TorveNor.Net.WCFCallParameterInfo("entityId", typeof(System.String), entityId);
			parameters.Add(entityIdParam);

			// The file object is passed whole under the name file, with its declared type, after
			// userContext and entityId.
			TorveNor.Net.WCFCallParameterInfo fileParam = new TorveNor.Net.WCFCallParameterInfo("file", typeof(TorveNor.ServiceLayer.Actions.Common.TitleDescriptionAndFile), file);
			parameters.Add(fileParam);

			callInfo.ParameterInfos = parameters.ToArray();
			// The helper's return value is discarded.
			TorveNor.Net.WCFCallHelper.MakeWCFCall(callInfo);
			}
			catch (System.Exception e)
			{
				log.Error(e, "[CLIENT] [AddIconFile] error calling");
				// The bare throw keeps the original exception after it is logged.
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [AddIconFile] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - start).TotalSeconds, 2) + "s");
                // The profiling entry is closed here whether the upload succeeded or failed.
                TorveNor.ClientsProfiler.Done(profileString);
            }
        }
	}
}
