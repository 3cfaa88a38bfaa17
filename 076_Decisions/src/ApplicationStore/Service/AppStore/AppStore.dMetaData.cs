/*
 * Client-side stubs for a remote contract service: each public method turns its arguments into a
 * WCFCallInfo description, hands it to WCFCallHelper.MakeWCFCall and casts the reply to the
 * method's declared return type. Every method runs the same steps in the same order. It opens a
 * profiler entry keyed by interface and method name, picks the target address from Url or the
 * factory default, and notes the start time. Inside the try it logs, marks the profiler entry as
 * calling, builds the description and makes the call. A failure is logged and rethrown unchanged.
 * The finally block then always logs the elapsed seconds and closes the profiler entry. The Url
 * property is the only per-instance state the calls read, and they read it fresh each time.
 */
using System;
using System.Collections.Generic;
using TorveNor.Utilities.Extensions;
using TorveNor;
using System.ServiceModel;
using TorveNor.Utilities.Types;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
namespace Decisions.ApplicationStore.Service.AppStore
{
	public partial class ContractServiceClient
	{
		/// <summary>
		/// Backing store for Url. It starts as null, and null means "use the factory default
		/// address", so assigning null again restores the default for later calls.
		/// </summary>
		private String url = null;
		/// <summary>
		/// Each call reads this once, at its start, and keeps the resolved address in a local. A
		/// change made while a call is running affects only the calls that start afterwards.
		/// Because the property is virtual, a subclass can supply its own address.
		/// </summary>
		public virtual String Url
		{
			get { return url; }
			set { url = value; }
		}


		private System.ServiceModel.Channels.Binding binding = null;
		public virtual System.ServiceModel.Channels.Binding Binding
		{
			get { return binding; }
			set { binding = value; }
		}
		
		/// <summary>
		/// Sends userId and then password as two String parameters and casts the reply to
		/// SessionUserContext. Both arguments are forwarded as given, null included. A null reply
		/// comes back as null, while a reply of another type makes the cast throw
		/// InvalidCastException, which is logged and rethrown.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext( String userId,  String password)
		{
			// The profiler entry is created before the try, so an exception thrown here or during
			// address resolution skips the catch and finally blocks. No Done call would follow,
			// and no error would be logged.
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "GetSessionUserContext");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			// The default address joins the factory base address and the literal "ContractService"
			// with no separator. A base address ending in "/" yields ".../ContractService", while
			// one without the trailing slash would run the two parts together.
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			// The start time is taken before the try so that the finally block always has a start
			// to subtract from, even when the call fails on its first step.
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [GetSessionUserContext] calling");
				// Marks the entry opened above as now calling the remote method. Its counterpart,
				// Done, sits in the finally block, so each entry that reaches this point is closed
				// on both the success path and the failure path.
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "GetSessionUserContext";
				serviceCallInfo.ReturnType = typeof (TorveNor.ServiceLayer.Utilities.SessionUserContext);
				// Parameters are added in the same order as the method signature, and each one
				// carries its name string, its declared type and its value. The array built from
				// this list keeps that order: here userId comes first and password second.
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userId", typeof (System.String), userId);
				parameters.Add(paramement1);
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("password", typeof (System.String), password);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				// The return inside the try does not skip the finally block. The timing log and
				// Done run after MakeWCFCall returns but before the cast result reaches the
				// caller.
				return (TorveNor.ServiceLayer.Utilities.SessionUserContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				// The exception is logged with its details first. The bare throw then rethrows the
				// same exception object with its original stack trace, so callers can still catch
				// it by its own type.
				log.Error(e, "[CLIENT] [GetSessionUserContext] error calling");
				throw;
			}
			finally
			{
				// The elapsed time is rounded to two decimal places: a call taking 1.2345 seconds
				// logs "[END] : 1.23s". This runs on both paths, so a failed call produces an
				// error entry followed by an END entry.
				log.Debug("[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// This method has the same two String parameters, in the same order, as
		/// GetSessionUserContext. The two differ only in the remote method name and in the reply
		/// being cast to PasswordCredentialsUserContext. A mismatched reply type throws
		/// InvalidCastException from the cast.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext( String userId,  String password)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "GetPasswordUserContext");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			// This method resolves the address in the same way as every other method. A non-null
			// Url is used exactly as given, with nothing appended.
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [GetPasswordUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "GetPasswordUserContext";
				serviceCallInfo.ReturnType = typeof (TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userId", typeof (System.String), userId);
				parameters.Add(paramement1);
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("password", typeof (System.String), password);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				return (TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Takes no arguments and casts the reply to GuestUserContext. The parameter list stays
		/// empty, so the description carries a zero-length parameter array rather than null.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext()
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "GetGuestUserContext");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [GetGuestUserContext] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "GetGuestUserContext";
				serviceCallInfo.ReturnType = typeof (TorveNor.ServiceLayer.Utilities.GuestUserContext);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				// With nothing added, ToArray returns an array of length 0. ParameterInfos is
				// therefore never null here, just as in the methods that do add parameters.
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				return (TorveNor.ServiceLayer.Utilities.GuestUserContext)TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends the user context and an id string and returns the reply as a Boolean. The cast is
		/// an unboxing conversion. A null reply throws NullReferenceException and a boxed value of
		/// another type throws InvalidCastException, and either one is logged by the catch and
		/// rethrown.
		/// </summary>
		public virtual Boolean Exists( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  String id)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "Exists");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [Exists] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "Exists";
				serviceCallInfo.ReturnType = typeof (System.Boolean);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				// The declared type is always the abstract base type, not the runtime type of the
				// argument. A GuestUserContext passed in is still described as
				// AbstractUserContext, and only the value itself keeps its concrete type.
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("id", typeof (System.String), id);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				return (System.Boolean)TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [Exists] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Exists] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends the user context and a folder id string and casts the reply to a Folder array. The
		/// cast is a reference conversion, so a null reply passes through as null rather than as an
		/// empty array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByFolderID( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  String folderID)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "GetByFolderID");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [GetByFolderID] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "GetByFolderID";
				serviceCallInfo.ReturnType = typeof (TorveNor.ServiceLayer.Services.Folder.Folder[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				// The parameter name string here is "folderID", which differs from the "id" used
				// by Exists, GetByID and Delete. Each method sends the name exactly as its own
				// signature spells it.
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("folderID", typeof (System.String), folderID);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetByFolderID] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByFolderID] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends the user context plus the whole ids array and casts the reply to a Folder array.
		/// The array travels as one parameter of type String[], so three ids still give a parameter
		/// array of length 2: the context, then the ids.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetByIDs( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  String[] ids)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "GetByIDs");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [GetByIDs] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "GetByIDs";
				serviceCallInfo.ReturnType = typeof (TorveNor.ServiceLayer.Services.Folder.Folder[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				// The ids array reference is stored in the parameter entry as passed. A null array
				// is sent as a null value, and an empty array is sent as an empty array.
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("ids", typeof (System.String[]), ids);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetByIDs] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByIDs] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends the user context and one id and casts the reply to a single Folder, not an array.
		/// A null reply comes back to the caller as null.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder GetByID( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  String id)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "GetByID");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [GetByID] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "GetByID";
				serviceCallInfo.ReturnType = typeof (TorveNor.ServiceLayer.Services.Folder.Folder);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("id", typeof (System.String), id);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				return (TorveNor.ServiceLayer.Services.Folder.Folder)TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetByID] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetByID] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends only the user context, so the parameter array has length 1. The reply is cast to a
		/// Folder array, and a null reply is returned as null.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] GetAll( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "GetAll");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [GetAll] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "GetAll";
				serviceCallInfo.ReturnType = typeof (TorveNor.ServiceLayer.Services.Folder.Folder[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetAll] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [GetAll] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends the user context and one Folder. No ReturnType is set on the description, and the
		/// value MakeWCFCall returns is discarded, so the caller learns of failure only through an
		/// exception.
		/// </summary>
		public virtual void Save( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  TorveNor.ServiceLayer.Services.Folder.Folder entity)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "Save");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [Save] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "Save";
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("entity", typeof (TorveNor.ServiceLayer.Services.Folder.Folder), entity);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
				// The explicit return still passes through the finally block. The END timing entry
				// and Done both run before control leaves the method.
				return;
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [Save] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Save] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends the user context and an id string, in that order. As with Save, no ReturnType is
		/// set and the helper's result is ignored. Success means only that no exception reached
		/// this method.
		/// </summary>
		public virtual void Delete( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  String id)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "Delete");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [Delete] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "Delete";
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("id", typeof (System.String), id);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
				return;
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [Delete] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Delete] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends three parameters, in order: the user context, the search string and the match
		/// type. The reply is cast to a Folder array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] Search( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  String searchFor,  TorveNor.Data.ORMapper.QueryMatchType matchType)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "Search");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [Search] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "Search";
				serviceCallInfo.ReturnType = typeof (TorveNor.ServiceLayer.Services.Folder.Folder[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("searchFor", typeof (System.String), searchFor);
				parameters.Add(paramement2);
				// The match type is described by its enum type, QueryMatchType, and its value is
				// passed to the constructor as an object, where an enum value gets boxed.
				TorveNor.Net.WCFCallParameterInfo paramement3= new TorveNor.Net.WCFCallParameterInfo("matchType", typeof (TorveNor.Data.ORMapper.QueryMatchType), matchType);
				parameters.Add(paramement3);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [Search] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [Search] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends the user context and an array of Folder entities as one parameter. Unlike Save, it
		/// sets a ReturnType and returns the reply cast to a Folder array, so callers receive
		/// whatever array the service sends back rather than their own input array.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.Folder.Folder[] SaveList( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  TorveNor.ServiceLayer.Services.Folder.Folder[] entities)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "SaveList");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [SaveList] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "SaveList";
				serviceCallInfo.ReturnType = typeof (TorveNor.ServiceLayer.Services.Folder.Folder[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("entities", typeof (TorveNor.ServiceLayer.Services.Folder.Folder[]), entities);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				return (TorveNor.ServiceLayer.Services.Folder.Folder[])TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [SaveList] error calling");
				throw;
			}
			finally
			{
				log.Debug("[CLIENT] [SaveList] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		/// <summary>
		/// Sends the user context and a type name string, and returns the reply as an object array.
		/// </summary>
		public virtual System.Object[] GetTypeEntities( TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext,  String typeName)
		{
			string prof = TorveNor.ClientsProfiler.CreateApiCall("Decisions.ApplicationStore.Service.AppStore.IContractService" , "GetTypeEntities");
			System.ServiceModel.Channels.Binding bindingLocal;
			if (Binding == null)
				bindingLocal =  TorveNor.ServiceClientFactory.Binding;
			else
				bindingLocal = Binding;

			string urlLocal;
			if (Url == null)
				urlLocal = TorveNor.ServiceClientFactory.BaseUrl + "ContractService";
			else
				urlLocal = Url;
			DateTime startTime = DateUtilities.Now();
				
			try
			{
log.Debug("[CLIENT] [GetTypeEntities] calling");
				TorveNor.ClientsProfiler.CallingApi(prof);
				TorveNor.Net.WCFCallInfo serviceCallInfo = new TorveNor.Net.WCFCallInfo();
				serviceCallInfo.ServiceUrl  = urlLocal;
				serviceCallInfo.MethodName = "GetTypeEntities";
				serviceCallInfo.ReturnType = typeof (System.Object[]);
				List<TorveNor.Net.WCFCallParameterInfo> parameters = new List<TorveNor.Net.WCFCallParameterInfo>();
				TorveNor.Net.WCFCallParameterInfo paramement1= new TorveNor.Net.WCFCallParameterInfo("userContext", typeof (TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
				parameters.Add(paramement1);
				TorveNor.Net.WCFCallParameterInfo paramement2= new TorveNor.Net.WCFCallParameterInfo("typeName", typeof (System.String), typeName);
				parameters.Add(paramement2);
				serviceCallInfo.ParameterInfos = parameters.ToArray();
				// Casting to object[] succeeds for any array whose element type is a reference
				// type, through array covariance. A Folder[] reply would pass this cast, while an
				// array of a value type such as int[] would throw InvalidCastException.
				return (System.Object[])TorveNor.Net.WCFCallHelper.MakeWCFCall(serviceCallInfo);
			}
			catch (Exception e)
			{
				log.Error(e, "[CLIENT] [GetTypeEntities] error calling");
				throw;
			}
			finally
			{
				// The timing entry and Done close this call just as in every other method. A
				// caller that measures its own time around this method also includes profiler and
				// logging overhead.
				log.Debug("[CLIENT] [GetTypeEntities] [END] : " + Math.Round((DateUtilities.Now()-startTime).TotalSeconds, 2) + "s");
				TorveNor.ClientsProfiler.Done(prof);
			}
		}
		}

	}
