/*
 * Wraps remote contract service operations as client methods. Each one describes a single call by
 * operation name, return type and named arguments, and hands that description to
 * WCFCallHelper.MakeWCFCall. Each method first works out where to send the call: the instance Url
 * and Binding when set, otherwise the ServiceClientFactory defaults, with the default address
 * built by appending the service name to BaseUrl. Around the call, each method opens a
 * ClientsProfiler entry, logs the start, any failure and the elapsed time, and rethrows exceptions
 * unchanged. The profiler entry is closed in a finally block, so it closes whether the call
 * returns or throws. The only state kept between calls is the two settable properties, which each
 * call reads afresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Security.Principal;
using TorveNor.ServiceLayer.Runners;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;
using TorveNor.ServiceLayer.Utilities;
using TorveNor;
using TorveNor.Design.Form;
using TorveNor.Utilities;
using TorveNor.SL;
using TorveNor.Serialization.SL;

namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ContractServiceClient
	{
		/// <summary>
		/// Endpoint override for this instance; null means each call falls back to
		/// ServiceClientFactory.BaseUrl plus the service name.
		/// </summary>
		private string url;
		/// <summary>
		/// Transport binding override for this instance; null means each call uses
		/// ServiceClientFactory.Binding.
		/// </summary>
		private Binding binding;
		/// <summary>
		/// Read at the start of every call, so a change applies to the next call made on this
		/// instance, and setting it back to null restores the factory-derived address.
		/// </summary>
		public virtual string Url
		{
			get
			{
				return url;
			}
			set 
			{
				this.url = value;
			}
		}
		/// <summary>
		/// Looked up per call in the same way as Url: a non-null value replaces
		/// ServiceClientFactory.Binding for every later call on this instance.
		/// </summary>
		public virtual Binding Binding
		{
			get
			{
				return binding;
			}
			set
			{
				this.binding = value;
			}
		}
		
		/// <summary>
		/// Sends userId and password, in that order, under those argument names. The result is cast
		/// straight to SessionUserContext, so a result of another type raises InvalidCastException
		/// here, while a null result is returned as null.
		/// </summary>
		public virtual SessionUserContext GetSessionUserContext(string userId,string password)
		{
// The profiler key is created before the try block, so if creating it throws, neither the error
// log nor ClientsProfiler.Done runs for this call.
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetSessionUserContext");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			// The default address is plain concatenation: a BaseUrl of "base/" gives
			// "base/ContractService", so BaseUrl must carry its own trailing separator. This and
			// the endpoint construction below sit outside the try, so a malformed address throws
			// without the error log or the end-of-call timing line.
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			// Start time for the elapsed-seconds figure written in the finally block.
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetSessionUserContext] calling");
				// Marks the start of the actual call for the profiler entry; it is paired with
				// Done in the finally block.
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="GetSessionUserContext";
				// Set to the same type the result is cast to on the return line; if either
				// changes, the other must change too.
				wcfCallInfo.ReturnType=typeof(SessionUserContext);
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				// Each argument is recorded with its name as a string, its declared type and its
				// boxed value, in the order of the method's own parameters.
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userId",typeof(string),(object)userId);
				wcfParameterInfos.Add(parInfo0);
				WCFCallParameterInfo parInfo1 = new WCFCallParameterInfo("password",typeof(string),(object)password);
				wcfParameterInfos.Add(parInfo1);
				// The array is taken once all arguments have been added; anything added to the
				// list after this line would not reach the call.
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				return (SessionUserContext)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception e) 
			{
				// Logs the exception with the operation name, then the bare throw rethrows the
				// same exception to the caller with its original stack trace.
				log.Error(e,"[CLIENT] [GetSessionUserContext] error calling");
				throw;
			}
			finally
			{
				// Runs on success and on failure alike. Elapsed seconds are rounded to two
				// decimals, so a call lasting 1.2345 s logs "1.23s".
				log.Debug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
// Closes the profiler entry opened by CreateApiCall; because it sits in finally, it runs even when
// the call throws.
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Same flow and the same userId and password arguments as GetSessionUserContext, but it
		/// names the remote operation GetPasswordUserContext and casts the result to
		/// PasswordCredentialsUserContext.
		/// </summary>
		public virtual PasswordCredentialsUserContext GetPasswordUserContext(string userId,string password)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetPasswordUserContext");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			// Timing starts after address and binding resolution, so the logged seconds cover only
			// the logging, profiler bookkeeping and the remote call itself.
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetPasswordUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				// MethodName, the profiler name and the log tags all repeat the operation name as
				// separate literals, so a rename must update each of them together.
				wcfCallInfo.MethodName="GetPasswordUserContext";
				wcfCallInfo.ReturnType=typeof(PasswordCredentialsUserContext);
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userId",typeof(string),(object)userId);
				wcfParameterInfos.Add(parInfo0);
				WCFCallParameterInfo parInfo1 = new WCFCallParameterInfo("password",typeof(string),(object)password);
				wcfParameterInfos.Add(parInfo1);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				return (PasswordCredentialsUserContext)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Takes no arguments; the context comes back from the service and is cast to
		/// GuestUserContext.
		/// </summary>
		public virtual GuestUserContext GetGuestUserContext()
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetGuestUserContext");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetGuestUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="GetGuestUserContext";
				wcfCallInfo.ReturnType=typeof(GuestUserContext);
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				// An empty list gives a zero-length array, so ParameterInfos is still set rather
				// than left null for this parameterless call.
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				return (GuestUserContext)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Sends a user context and an id and returns the service's boolean answer.
		/// </summary>
		public virtual bool Exists(AbstractUserContext userContext,string id)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Exists");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [Exists] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="Exists";
				wcfCallInfo.ReturnType=typeof(bool);
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				// The context is recorded with the declared type AbstractUserContext even when a
				// derived context is passed, so the stored type is the base type rather than the
				// runtime type.
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),(object)userContext);
				wcfParameterInfos.Add(parInfo0);
				WCFCallParameterInfo parInfo1 = new WCFCallParameterInfo("id",typeof(string),(object)id);
				wcfParameterInfos.Add(parInfo1);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// This is an unboxing cast: a null result throws NullReferenceException, and a
				// boxed value of another type throws InvalidCastException, rather than yielding
				// false.
				return (bool)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [Exists] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Returns the Folder array the service gives for the context and folderID. The reference
		/// cast passes a null result through unchanged, so callers should not assume an empty
		/// array.
		/// </summary>
		public virtual Folder[] GetByFolderID(AbstractUserContext userContext,string folderID)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetByFolderID");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetByFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="GetByFolderID";
				wcfCallInfo.ReturnType=typeof(Folder[]);
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),(object)userContext);
				wcfParameterInfos.Add(parInfo0);
				WCFCallParameterInfo parInfo1 = new WCFCallParameterInfo("folderID",typeof(string),(object)folderID);
				wcfParameterInfos.Add(parInfo1);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [GetByFolderID] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Fetches a single Folder by id, sent after the user context as the second argument.
		/// </summary>
		public virtual Folder GetByID(AbstractUserContext userContext,string id)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetByID");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetByID] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="GetByID";
				wcfCallInfo.ReturnType=typeof(Folder);
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),(object)userContext);
				wcfParameterInfos.Add(parInfo0);
				WCFCallParameterInfo parInfo1 = new WCFCallParameterInfo("id",typeof(string),(object)id);
				wcfParameterInfos.Add(parInfo1);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// A reference cast, so a null result from the helper is returned as null rather
				// than raising an exception.
				return (Folder)WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [GetByID] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Single-argument variant: only the user context is sent, and the result is cast to
		/// Folder[].
		/// </summary>
		public virtual Folder[] GetAll(AbstractUserContext userContext)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetAll");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetAll] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="GetAll";
				wcfCallInfo.ReturnType=typeof(Folder[]);
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),(object)userContext);
				wcfParameterInfos.Add(parInfo0);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [GetAll] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Void operation: no ReturnType is set, the helper's result is ignored, and the method
		/// completes once the call returns without throwing.
		/// </summary>
		public virtual void Save(AbstractUserContext userContext,Folder entity)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Save");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [Save] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="Save";
				// ReturnType is left unset here, unlike the value-returning methods, because
				// nothing is read from the result.
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),(object)userContext);
				wcfParameterInfos.Add(parInfo0);
				WCFCallParameterInfo parInfo1 = new WCFCallParameterInfo("entity",typeof(Folder),(object)entity);
				wcfParameterInfos.Add(parInfo1);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				WCFCallHelper.MakeWCFCall(wcfCallInfo);
				// The explicit return still passes through finally, so the timing line and the
				// profiler close are recorded for successful saves too.
				return;
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [Save] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Removes by id using the same void pattern as Save; the helper's result is discarded, and
		/// failure surfaces only as the rethrown exception.
		/// </summary>
		public virtual void Delete(AbstractUserContext userContext,string id)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Delete");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [Delete] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="Delete";
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),(object)userContext);
				wcfParameterInfos.Add(parInfo0);
				WCFCallParameterInfo parInfo1 = new WCFCallParameterInfo("id",typeof(string),(object)id);
				wcfParameterInfos.Add(parInfo1);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				WCFCallHelper.MakeWCFCall(wcfCallInfo);
				return;
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [Delete] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Sends three arguments in order: the context, the search text and the match type.
		/// </summary>
		public virtual Folder[] Search(AbstractUserContext userContext,string searchFor,QueryMatchType matchType)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "Search");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [Search] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="Search";
				wcfCallInfo.ReturnType=typeof(Folder[]);
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),(object)userContext);
				wcfParameterInfos.Add(parInfo0);
				WCFCallParameterInfo parInfo1 = new WCFCallParameterInfo("searchFor",typeof(string),(object)searchFor);
				wcfParameterInfos.Add(parInfo1);
				// The enum value is recorded with typeof(QueryMatchType) as its declared type,
				// alongside the boxed value.
				WCFCallParameterInfo parInfo2 = new WCFCallParameterInfo("matchType",typeof(QueryMatchType),(object)matchType);
				wcfParameterInfos.Add(parInfo2);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// Cast to Folder[] like GetAll and GetByFolderID; a null result passes through
				// unchanged.
				return (Folder[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [Search] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Takes only the user context; the result is cast to FolderForTree[], an element type
		/// different from the Folder-returning methods.
		/// </summary>
		public virtual FolderForTree[] GetMyRecentFoldersForTree(AbstractUserContext userContext)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "GetMyRecentFoldersForTree");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [GetMyRecentFoldersForTree] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="GetMyRecentFoldersForTree";
				wcfCallInfo.ReturnType=typeof(FolderForTree[]);
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),(object)userContext);
				wcfParameterInfos.Add(parInfo0);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// A result of any other array type, such as Folder[], would fail this cast with
				// InvalidCastException, which the catch block logs and rethrows.
				return (FolderForTree[])WCFCallHelper.MakeWCFCall(wcfCallInfo);
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [GetMyRecentFoldersForTree] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetMyRecentFoldersForTree] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
		
		/// <summary>
		/// Void call that sends the context and folderId, following the Save pattern: no ReturnType
		/// is set and the result is discarded.
		/// </summary>
		public virtual void AddFolderToFavorites(AbstractUserContext userContext,string folderId)
		{
string profilerKey = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService", "AddFolderToFavorites");
			// assign the binding and url to locals
			Binding binding = ((this.Binding==null)?ServiceClientFactory.Binding:this.Binding);
			string remoteAddress = ((this.Url==null)?(ServiceClientFactory.BaseUrl + "ContractService"):this.Url);
			IContractService  svcClient = 
			new ContractServiceWCFClient(binding,new EndpointAddress(remoteAddress));
			DateTime startTime = DateUtilities.Now();
			try
			{
				log.Debug("[CLIENT] [AddFolderToFavorites] calling");
				TorveNor.ClientsProfiler.CallingApi(profilerKey);
				WCFCallInfo wcfCallInfo=new WCFCallInfo();
				wcfCallInfo.ServiceUrl=remoteAddress;
				wcfCallInfo.MethodName="AddFolderToFavorites";
				List<WCFCallParameterInfo> wcfParameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo parInfo0 = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),(object)userContext);
				wcfParameterInfos.Add(parInfo0);
				WCFCallParameterInfo parInfo1 = new WCFCallParameterInfo("folderId",typeof(string),(object)folderId);
				wcfParameterInfos.Add(parInfo1);
				wcfCallInfo.ParameterInfos = wcfParameterInfos.ToArray();
				// The helper's return value is discarded; success is signalled only by reaching
				// the return without an exception.
				WCFCallHelper.MakeWCFCall(wcfCallInfo);
				return;
			}
			catch (Exception e) 
			{
				log.Error(e,"[CLIENT] [AddFolderToFavorites] error calling");
				throw;
			}
			finally
			{
				// Logged after the call in every case, including failures, so each failed call
				// shows both an error line and an END line with its duration.
				log.Debug("[CLIENT] [AddFolderToFavorites] [END] : " + Math.Round((DateUtilities.Now() - startTime).TotalSeconds, 2) + "s");
TorveNor.ClientsProfiler.Done(profilerKey);
			}
		}
	}
}
