/*
 * Exposes each interceptor rule service operation as a method that builds a fresh
 * InterceptorRuleServiceWCFClient, forwards its arguments unchanged to the client method of the
 * same name, and hands back whatever that call returns. Each method first opens a ClientsProfiler
 * entry under the service interface name, then resolves the endpoint: the instance's Binding and
 * Url when they are non-null, otherwise ServiceClientFactory.Binding and
 * ServiceClientFactory.BaseUrl with "InterceptorRuleService" appended. The call runs in a try that
 * writes a debug entry and marks the profiler as calling; a catch logs and rethrows any exception;
 * a finally logs the elapsed seconds and closes the profiler entry. Instance state is only the
 * logger and the two endpoint settings, and every call reads those settings afresh, so changing
 * them affects later calls only. Apart from the three methods that return user contexts, every
 * method takes an AbstractUserContext as its first argument.
 */
namespace TorveNor.Design.Flow.InterceptorRules
{
	using System;
	using System.ServiceModel;
	using System.Net.Security;
	using TorveNor;
	using TorveNor.Utilities;
	using TorveNor.Data;
	using TorveNor.Data.ORMapper;
	using TorveNor.Data.Messaging;
	using TorveNor.ServiceLayer;
	using TorveNor.ServiceLayer.Actions;
	using TorveNor.ServiceLayer.Services;
	using TorveNor.ServiceLayer.Services.ContextData;
	using TorveNor.ServiceLayer.Utilities;
	using TorveNor.Design;
	using TorveNor.Design.ConfigurationStorage;
	using TorveNor.Design.ConfigurationStorage.Attributes;
	using TorveNor.Design.Properties;
	using TorveNor.Design.Properties.Attributes;
	using TorveNor.Design.Flow;
	using TorveNor.Design.Flow.InterceptorRules;
	using TorveNor.Design.Flow.Service;
	using TorveNor.Design.Flow.Service.Edit;
	using TorveNor.Design.Flow.Mapping;
	
	/// <summary>
	/// No constructor is declared, so a new instance starts with Url and Binding both null and
	/// sends every call to the ServiceClientFactory defaults until one of them is set. All
	/// operation methods are virtual, so a subclass can replace a single operation, for example to
	/// stub it in tests, without reimplementing the endpoint resolution the others rely on.
	/// </summary>
	public class InterceptorRuleServiceClient 
	{
		/// <summary>
		/// One logger per client instance, named after the class. Each operation writes three kinds
		/// of entries through it, all tagged "[CLIENT]" plus the operation name: a debug entry
		/// before the call, an error entry with the exception if the call throws, and a closing
		/// debug entry with the elapsed time. When renaming an operation, change these tags
		/// together with the profiler operation name.
		/// </summary>
		TorveNor.Log log = new TorveNor.Log("InterceptorRuleServiceClient");
		
		/// <summary>
		/// Explicit endpoint address. Only null triggers the fallback to
		/// ServiceClientFactory.BaseUrl; an empty or malformed string is passed to EndpointAddress
		/// exactly as stored.
		/// </summary>
		private string url;
		
		/// <summary>
		/// Explicit WCF binding. When null, each call takes ServiceClientFactory.Binding at the
		/// moment it runs, so changing the factory setting also redirects instances that never set
		/// their own binding.
		/// </summary>
		private System.ServiceModel.Channels.Binding binding;

		/// <summary>
		/// A plain pass-through with no validation. Every operation reads the address through this
		/// virtual property rather than through the field, so an override that computes the address
		/// takes effect for all calls.
		/// </summary>
		public virtual string Url {
			get {
				return this.url;
			}
			set {
				this.url = value;
			}
		}
		
		/// <summary>
		/// A plain pass-through like Url. Operations read it through the property on every call, so
		/// assigning a new binding between two calls changes the channel used by the second one
		/// without rebuilding this object.
		/// </summary>
		public virtual System.ServiceModel.Channels.Binding Binding {
			get {
				return this.binding;
			}
			set {
				this.binding = value;
			}
		}
		
		/// <summary>
		/// Login to the service. This is required before performing any operation other than getting the login values.
		/// </summary>
		/// <param name="userId">The resolvable ID of the user to log in under. This must be in the form of 'DOMAIN:IDENTIFIER'.</param>
		/// <param name="password">The password of the user.</param>
		/// <returns>A session user context object that must be provided in every subsequent service operation called.</returns>
		public virtual TorveNor.ServiceLayer.Utilities.SessionUserContext GetSessionUserContext(string userId, string password) {
			// Opens the profiler entry before the endpoint is resolved. The id it returns is
			// closed by ClientsProfiler.Done in the finally block below, which runs once for every
			// path that enters the try, whether the call succeeds or fails.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetSessionUserContext");
		// Binding resolution: a binding set on this instance wins, and only a null one falls back
		// to the factory-wide binding. If both are null, null is what reaches the client
		// constructor.
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			// The address is resolved the same way. The default is plain concatenation with no
			// separator added, so a BaseUrl of "X/" gives "X/InterceptorRuleService" while a
			// BaseUrl of "X" would give "XInterceptorRuleService". The base URL must therefore
			// already end with its separator.
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			// A new channel client is built for every operation, so nothing carries over between
			// calls except what the service itself keeps. The binding and address chosen above
			// apply to this call only.
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			// The start time is taken after the client is built, so the logged duration covers the
			// debug log, the profiler marking and the remote call, but not endpoint resolution or
			// client construction.
			var dt = TorveNor.Utilities.DateUtilities.Now();
			// Only failures raised inside this block reach the error log below. An exception from
			// building the EndpointAddress or the client happens before the try, so it propagates
			// without that log entry and without the finally block.
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetSessionUserContext] calling");
		
				// The profiler entry is marked as calling just before the remote call, so the
				// profiler can tell setup time from time spent waiting on the service.
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Returning from inside the try still runs the finally block. The closing log
				// entry and ClientsProfiler.Done happen after the result is computed but before
				// the caller receives it.
				return client.GetSessionUserContext(userId, password);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetSessionUserContext] error calling");
				// A bare throw rethrows the same exception object with its original stack trace,
				// so callers see the client's failure unchanged. The catch only adds a log record
				// and does not translate or swallow anything.
				throw;
			}
			finally
			{
				// The elapsed time is in seconds, rounded to two decimals and concatenated as a
				// double: a call of 1.2371 s logs as "1.24s", and one of 0.004 s rounds to zero
				// and logs as "0s".
				this.log.LogDebug(null, "[CLIENT] [GetSessionUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				// Closes the profiler entry on both success and failure, pairing every
				// CreateApiCall made by this method with one Done.
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// This login with username and password 
		/// </summary>
		/// <param name="userId">userId should be the username</param>
		/// <param name="password">password should be in a hashed format</param>
		public virtual TorveNor.ServiceLayer.Utilities.PasswordCredentialsUserContext GetPasswordUserContext(string userId, string password) {
			// Same steps as GetSessionUserContext, registered under the operation name
			// "GetPasswordUserContext". That string, the three log tags and the client method
			// called below all carry the same name and must be renamed together.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetPasswordUserContext");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Both strings are forwarded untouched. Nothing here transforms, checks or logs
				// them, so the caller must already have put the password into the form the service
				// operation expects, and the credentials never appear in this client's log output.
				return client.GetPasswordUserContext(userId, password);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetPasswordUserContext] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetPasswordUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Returns the guest user context object. No login is required to get this object.
		/// </summary>
		/// <returns>A guest user context object that must be provided in every subsequent service operation called.</returns>
		public virtual TorveNor.ServiceLayer.Utilities.GuestUserContext GetGuestUserContext() {
			// Takes neither arguments nor a user context, like the two credential methods above.
			// Endpoint resolution still goes through Url and Binding, so a guest context is
			// fetched from whatever endpoint this instance currently points at.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetGuestUserContext");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetGuestUserContext] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The guest context is passed through as received. The wrapper neither caches nor
				// inspects it, so calling this method twice makes two remote calls and may return
				// two distinct objects.
				return client.GetGuestUserContext();
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetGuestUserContext] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetGuestUserContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <param name="ruleId">The rule ID.</param>
		public virtual TorveNor.Design.Flow.Service.RuleEditSession OpenRuleForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
			// Takes a ruleId and returns a RuleEditSession object. Most editing methods in this
			// class take a ruleSessionId string instead, so a rule is opened here before those
			// per-session methods are used on it.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "OpenRuleForEditing");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [OpenRuleForEditing] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The RuleEditSession is returned exactly as the client produces it; a null result
				// reaches the caller as null, and no fields are read or checked here.
				return client.OpenRuleForEditing(userContext, ruleId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [OpenRuleForEditing] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [OpenRuleForEditing] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Saves the base64 encoded data structure as a flow.
		/// </summary>
		public virtual void SaveRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
			// A void operation: success is signalled only by the absence of an exception, because
			// any failure is logged and rethrown. Callers that must confirm the save have to rely
			// on that exception.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SaveRule");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SaveRule] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Only the user context and session id are forwarded; the wrapper sends no rule
				// content of its own. The saved content is whatever the edit session identified by
				// ruleSessionId holds on the other side.
				client.SaveRule(userContext, ruleSessionId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SaveRule] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SaveRule] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <param name="preview">The base64 encoded preview SVG of the flow</param>
		/// <param name="thumbnail">The base64 encoded thumbnail SVG of the flow</param>
		public virtual void SaveRuleWithPreview(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, byte[] preview, byte[] thumbnail) {
			// Same steps as SaveRule, with two extra byte arrays. They are forwarded by reference
			// without copying, length checks or null checks, so a null preview or thumbnail is
			// sent as null and any size limit is enforced only by the binding or the service.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SaveRuleWithPreview");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SaveRuleWithPreview] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The argument order is context, session, preview, thumbnail. preview and
				// thumbnail share a type, so swapping them would still compile and would send each
				// image under the other's name.
				client.SaveRuleWithPreview(userContext, ruleSessionId, preview, thumbnail);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SaveRuleWithPreview] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SaveRuleWithPreview] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Cancel edit does not perform the edit. It also changes the state back to NEW
		/// </summary>
		public virtual void CancelRuleEdit(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
			// Forwards the same two arguments as SaveRule. The two methods differ only in the
			// operation name, which selects the client method and the profiler and log labels.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CancelRuleEdit");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [CancelRuleEdit] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Cancelling is fire-and-forget from this side: nothing is returned, and the
				// session id is not cleared or remembered by this object, so the caller decides
				// whether to keep using it.
				client.CancelRuleEdit(userContext, ruleSessionId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [CancelRuleEdit] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CancelRuleEdit] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets the base64 encoded data descriptions available for root level mapping data.
		/// </summary>
		public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
			// Takes only the user context and session id. The variants below add a path, a step id
			// or both to narrow what is described.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetDataDescriptions");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetDataDescriptions] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The DataDescription array is returned as received. An empty array and a null
				// result are both possible outcomes of the call, and callers should handle each
				// one, since nothing here normalises between them.
				return client.GetDataDescriptions(userContext, ruleSessionId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetDataDescriptions] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetDataDescriptions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets the base64 encoded data descriptions for sub-data (talk to DVL)
		/// </summary>
		public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetSubDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path) {
			// Adds a path string to the GetDataDescriptions arguments. The path is forwarded
			// verbatim; this wrapper does no parsing, trimming or escaping, so its format is
			// entirely the service's contract.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetSubDataDescriptions");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubDataDescriptions] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Argument order is context, session, path. The two identifier strings are
				// positional, so passing them reversed compiles and sends the session id as the
				// path.
				return client.GetSubDataDescriptions(userContext, ruleSessionId, path);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetSubDataDescriptions] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubDataDescriptions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets the base64 encoded data descriptions available for root level mapping data.  Also returns the RuleStep's anchor.
		/// </summary>
		public virtual TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
			// Adds a ruleStepId to the GetDataDescriptions arguments and returns a single
			// DataDescriptionsAndAnchor object instead of an array.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetDataDescriptionsAndAnchor");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetDataDescriptionsAndAnchor] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The combined result is returned as a single object; nothing here splits it into
				// its parts or checks that the step id belongs to the session.
				return client.GetDataDescriptionsAndAnchor(userContext, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetDataDescriptionsAndAnchor] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetDataDescriptionsAndAnchor] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets the sub data descriptions and anchor for a given step.  This would act the exact same as GetDataDescriptionsAndAnchor but with a path variable instead of ruleStepId
		/// </summary>
		public virtual TorveNor.Design.Flow.Service.Edit.DataDescriptionsAndAnchor GetSubDataDescriptionsAndAnchor(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string path, string ruleStepId) {
			// Takes both a path and a ruleStepId, in the order session, path, step.
			// GetDataDescriptionsForStep below takes the same two strings in the opposite order,
			// session, step, path.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetSubDataDescriptionsAndAnchor");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubDataDescriptionsAndAnchor] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// All four arguments go to the client in the order declared above. Since path and
				// ruleStepId are both strings, a mix-up between this method and
				// GetDataDescriptionsForStep compiles silently and sends each value in the other's
				// slot.
				return client.GetSubDataDescriptionsAndAnchor(userContext, ruleSessionId, path, ruleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetSubDataDescriptionsAndAnchor] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetSubDataDescriptionsAndAnchor] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets the base64 encoded data description for a specified rule step's output.
		/// </summary>
		public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string path) {
			// Argument order is context, session, step, path, the reverse of
			// GetSubDataDescriptionsAndAnchor for the last two, and it returns a plain
			// DataDescription array rather than a combined object.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetDataDescriptionsForStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetDataDescriptionsForStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The step id and path are forwarded positionally, with no check that either is
				// non-empty. A null path is sent as null.
				return client.GetDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, path);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetDataDescriptionsForStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetDataDescriptionsForStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Searches data descriptions for a given criteria.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptions(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string criteria) {
			// The criteria string is forwarded as given. No trimming, case folding or
			// minimum-length check happens here, so an empty criteria string still results in a
			// remote call.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SearchDataDescriptions");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [SearchDataDescriptions] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Returns DataPair entries, a different element type from the DataDescription
				// arrays returned by the other description methods. Callers switching between
				// searching and browsing must handle both shapes.
				return client.SearchDataDescriptions(userContext, ruleSessionId, criteria);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SearchDataDescriptions] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SearchDataDescriptions] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Narrows SearchDataDescriptions to one step by adding ruleStepId before criteria. Both
		/// are strings, so their order matters: context, session, step, criteria.
		/// </summary>
		public virtual TorveNor.ServiceLayer.Services.ContextData.DataPair[] SearchDataDescriptionsForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string criteria) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SearchDataDescriptionsForStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [SearchDataDescriptionsForStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The DataPair array comes back unchanged. Like the other searches, nothing here
				// limits the number of results, so the size is set entirely by the call.
				return client.SearchDataDescriptionsForStep(userContext, ruleSessionId, ruleStepId, criteria);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SearchDataDescriptionsForStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SearchDataDescriptionsForStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Sets the data selected fr\om the UI for a step's anchor data.
		/// </summary>
		public virtual void SetStepAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string dataPath) {
			// Sets data for one step: ruleStepId identifies the step and dataPath the selected
			// data. SetTruthTableAnchorData below is the multi-step counterpart and takes an array
			// of step ids in the same position.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetStepAnchorData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetStepAnchorData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Arguments are forwarded in order: context, session, step, data path. As a void
				// call it returns nothing to confirm the change; a later description or validation
				// call is the only way to observe it.
				client.SetStepAnchorData(userContext, ruleSessionId, ruleStepId, dataPath);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetStepAnchorData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetStepAnchorData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Sets the data selected for the truth table anchor. Will set the anchor on the specified steps.
		/// </summary>
		public virtual void SetTruthTableAnchorData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string dataPath) {
			// Takes an array of column step ids where SetStepAnchorData takes one step id. The
			// array is forwarded by reference as given, so an empty or null array is not filtered
			// out here.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetTruthTableAnchorData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetTruthTableAnchorData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// columnSteps is not copied before the call, so modifying the array in another
				// thread while this method runs would change what the client serialises.
				client.SetTruthTableAnchorData(userContext, ruleSessionId, columnSteps, dataPath);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetTruthTableAnchorData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetTruthTableAnchorData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Sets the step.  The ruleId does not have to be the rule that was opened for editing.  Essentially, this test case has all of the context you need to perform the operation.  The rule step will be the RuleStep... with the ruleStepId given.  The toolboxNodes array is the array of subnodes to the toolbox step selected with the toolboxStepId specified.  
		/// </summary>
		public virtual void SetStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] toolboxNodes, string toolboxStepId) {
			// Forwards five arguments. The toolbox node path array comes before toolboxStepId, and
			// ruleStepId comes before both, which is the order the client method expects.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Nothing here checks that toolboxNodes is non-empty or that toolboxStepId lies
				// within those nodes; the remote operation alone decides whether the combination
				// is valid.
				client.SetStep(userContext, ruleSessionId, ruleStepId, toolboxNodes, toolboxStepId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Sets the step for the truth table.  The ruleId does not have to be the rule that was opened for editing.  Essentially, this test case has all of the context you need to perform the operation.  The rule step will be the RuleStep... with the ruleStepId given.  The toolboxNodes array is the array of subnodes to the toolbox step selected with the toolboxStepId specified.  
		/// </summary>
		public virtual void SetTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, string[] toolboxNodes, string toolboxStepId) {
			// Truth table counterpart of SetStep: columnSteps replaces the single ruleStepId, and
			// the toolbox node path and step id follow in the same order as in SetStep.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetTruthTableStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetTruthTableStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Both arrays, columnSteps and toolboxNodes, are forwarded by reference without
				// copying. A caller reusing one buffer for both would send the same contents
				// twice.
				client.SetTruthTableStep(userContext, ruleSessionId, columnSteps, toolboxNodes, toolboxStepId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetTruthTableStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetTruthTableStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets a StepDisplayData object for each rule step in the provided session.  This includes all fo the step display data (Name, ID, ParentID) as well as information about the icon for the step, including DisplayType and URL.
		/// </summary>
		public virtual TorveNor.Design.Flow.Service.RuleStepDisplayData[] GetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
			// Takes only the user context and session id. OpenAndGetStepDisplayData further down
			// returns the same element type but takes a ruleId instead of a session id.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetStepDisplayData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetStepDisplayData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The display data array is handed back unchanged. Any ordering of the entries,
				// for example parents before children, is whatever the call returns; nothing here
				// sorts them.
				return client.GetStepDisplayData(userContext, ruleSessionId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetStepDisplayData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetStepDisplayData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Add a step to the rule.  If the parent step ID is specified, this step will be nested inside that parent (for an AND, OR, NOT, etc).  
		/// </summary>
		public virtual void AddStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
			// parentGroupId is forwarded even when null or empty; the wrapper does not substitute
			// a default, so the remote side decides whether a missing parent means the top level.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [AddStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Adding is void: the new step's id is not returned here, so a caller that needs
				// it must fetch the step list again, for example with GetStepDisplayData, after
				// this call.
				client.AddStep(userContext, ruleSessionId, parentGroupId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [AddStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Add a truth table step to the rule.
		/// </summary>
		public virtual void AddTruthTableStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] parentGroupIds) {
			// Takes an array of parent group ids, where AddStep takes a single one. The array is
			// forwarded as given, with no de-duplication, so repeated ids reach the service as
			// repeated.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddTruthTableStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [AddTruthTableStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// As with AddStep, no identifier of the created step is returned. Callers discover
				// the result through a later read call on the same session.
				client.AddTruthTableStep(userContext, ruleSessionId, parentGroupIds);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [AddTruthTableStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddTruthTableStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Add a step to the rule.  If the parent step ID is specified, this step will be nested inside that parent (for an AND, OR, NOT, etc).  
		/// </summary>
		public virtual void AddAnyGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
			// Same argument list and steps as AddStep and AddAllGroupStep. The three differ only
			// in the operation name, which selects the client method, the profiler label and the
			// log tags.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddAnyGroupStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [AddAnyGroupStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Forwarded positionally: context, session, parent group. No step id is returned
				// here.
				client.AddAnyGroupStep(userContext, ruleSessionId, parentGroupId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [AddAnyGroupStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddAnyGroupStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Add a step to the rule.  If the parent step ID is specified, this step will be nested inside that parent (for an AND, OR, NOT, etc).  
		/// </summary>
		public virtual void AddAllGroupStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
			// Same argument list as AddStep and AddAnyGroupStep. When adding another group
			// variant, copy one of these and change all four occurrences of the operation name.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddAllGroupStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [AddAllGroupStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// No return value; failures arrive only as the rethrown exception from the catch
				// block below.
				client.AddAllGroupStep(userContext, ruleSessionId, parentGroupId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [AddAllGroupStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddAllGroupStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Takes the id of a root group and adds a row to it. The row's id is not returned, so
		/// MoveTruthTableRowUp and MoveTruthTableRowDown need an id obtained from another read
		/// call.
		/// </summary>
		public virtual void AddTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rootGroupId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddTruthTableRow");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [AddTruthTableRow] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// rootGroupId is forwarded as given; a null or unknown id is not detected until
				// the remote call fails.
				client.AddTruthTableRow(userContext, ruleSessionId, rootGroupId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [AddTruthTableRow] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddTruthTableRow] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Moves one row identified by rowId. Nothing here checks whether the row is already first;
		/// what happens at the top boundary is decided by the remote operation.
		/// </summary>
		public virtual void MoveTruthTableRowUp(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "MoveTruthTableRowUp");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [MoveTruthTableRowUp] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A void call: the new position is not returned, so a caller that shows the rows
				// must re-read them after this call.
				client.MoveTruthTableRowUp(userContext, ruleSessionId, rowId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [MoveTruthTableRowUp] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [MoveTruthTableRowUp] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Mirror of MoveTruthTableRowUp with the same three arguments. The two differ only in the
		/// operation name, so a copy-paste slip in that name would silently move rows the wrong
		/// way.
		/// </summary>
		public virtual void MoveTruthTableRowDown(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string rowId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "MoveTruthTableRowDown");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [MoveTruthTableRowDown] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Forwarded as context, session, rowId. As with the upward move, the bottom
				// boundary case is left to the remote side.
				client.MoveTruthTableRowDown(userContext, ruleSessionId, rowId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [MoveTruthTableRowDown] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [MoveTruthTableRowDown] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Remove a step to the rule.
		/// </summary>
		public virtual void RemoveStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
			// Takes a single ruleStepId. RemoveTruthTableColumn below takes an array of step ids
			// for the truth table case.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [RemoveStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Nothing on this side tracks the removed step, so any ids the caller cached for
				// it or its children must be dropped once this call returns.
				client.RemoveStep(userContext, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [RemoveStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [RemoveStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Remove a truth table column from the rule.
		/// </summary>
		public virtual void RemoveTruthTableColumn(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] ruleStepIds) {
			// Takes an array of step ids forming one column, where RemoveStep takes a single id.
			// The array is forwarded by reference with no empty or null check.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveTruthTableColumn");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [RemoveTruthTableColumn] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Forwarded as context, session, step id array. No return value confirms how many
				// steps were removed.
				client.RemoveTruthTableColumn(userContext, ruleSessionId, ruleStepIds);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [RemoveTruthTableColumn] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [RemoveTruthTableColumn] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// The isDisabled flag is forwarded as given for a single ruleStepId; true and false both
		/// go through the same remote operation, so this one method both disables and re-enables.
		/// </summary>
		public virtual void SetTruthTableStepDisabled(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool isDisabled) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetTruthTableStepDisabled");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetTruthTableStepDisabled] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A value-type flag is copied into the call, so unlike the array parameters
				// elsewhere there is no shared state between caller and client here.
				client.SetTruthTableStepDisabled(userContext, ruleSessionId, ruleStepId, isDisabled);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetTruthTableStepDisabled] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetTruthTableStepDisabled] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Add a True Action to the specified group
		/// </summary>
		/// <param name="parentGroupId">The ID of a Group Step.</param>
		public virtual void AddTrueAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
			// Same argument list as AddFalseAction; only the operation name differs. The new
			// action's id is not returned, so SetActionFlow and RemoveAction need it from a later
			// read.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddTrueAction");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [AddTrueAction] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// parentGroupId is forwarded untouched; the wrapper does not check that it refers
				// to a group step.
				client.AddTrueAction(userContext, ruleSessionId, parentGroupId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [AddTrueAction] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddTrueAction] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Add a False Action to the specified group
		/// </summary>
		/// <param name="parentGroupId">The ID of a Group Step.</param>
		public virtual void AddFalseAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string parentGroupId) {
			// Mirror of AddTrueAction with the same three arguments, routed to the false-branch
			// operation by name alone.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddFalseAction");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [AddFalseAction] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Like its true-branch counterpart, this returns nothing and relies on the
				// rethrown exception to report a failure.
				client.AddFalseAction(userContext, ruleSessionId, parentGroupId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [AddFalseAction] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddFalseAction] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Links an action to a flow: actionId comes before flowId, and both are strings, so
		/// swapping them compiles and sends the flow id as the action id.
		/// </summary>
		public virtual void SetActionFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId, string flowId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetActionFlow");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetActionFlow] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A void call that forwards four arguments positionally. No check is made here
				// that the flow exists.
				client.SetActionFlow(userContext, ruleSessionId, actionId, flowId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetActionFlow] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetActionFlow] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Takes the same actionId as SetActionFlow and GetEditContextForAction, so one action id
		/// obtained from a read call serves all three operations.
		/// </summary>
		public virtual void RemoveAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveAction");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [RemoveAction] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// After this call any action id the caller cached is no longer meaningful for
				// SetActionFlow or GetEditContextForAction on this session; nothing here
				// invalidates it automatically.
				client.RemoveAction(userContext, ruleSessionId, actionId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [RemoveAction] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [RemoveAction] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Returns the edit context as a string; the wrapper does not parse it or check that it is
		/// non-empty.
		/// </summary>
		public virtual string GetEditContextForAction(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string actionId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForAction");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForAction] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The returned string is passed through exactly as received, and a null result
				// stays null for the caller.
				return client.GetEditContextForAction(userContext, ruleSessionId, actionId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetEditContextForAction] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForAction] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets an edit context for the rule.
		/// </summary>
		public virtual string GetEditContextForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
			// One of several GetEditContextFor... methods that return a string context. This one
			// takes only the session id; the step, action and truth table variants add a second
			// identifier.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForRule");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForRule] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The string comes back unchanged. Calling twice makes two remote calls; no
				// context is cached per session on this side.
				return client.GetEditContextForRule(userContext, ruleSessionId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetEditContextForRule] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForRule] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets an edit context for the rule.
		/// </summary>
		public virtual string GetEditContextForStartEmptyRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
			// Same argument list and return type as GetEditContextForRule; only the operation name
			// differs, so the two are easy to confuse when copying.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForStartEmptyRule");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForStartEmptyRule] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The result is passed through untouched, as in the other edit-context getters.
				return client.GetEditContextForStartEmptyRule(userContext, ruleSessionId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetEditContextForStartEmptyRule] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForStartEmptyRule] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets an edit context for the rule outputs.
		/// </summary>
		public virtual string GetEditContextForRuleOutputs(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
			// Same arguments as GetEditContextForRule, routed to a different remote operation by
			// name.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForRuleOutputs");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForRuleOutputs] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Returned string unchanged; a null result stays null.
				return client.GetEditContextForRuleOutputs(userContext, ruleSessionId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetEditContextForRuleOutputs] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForRuleOutputs] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <param name="type">The type that is stored in the ContextTypeData.WrappedContextType property within the Edit Context specified.</param>
		public virtual string GetEditContextForSpecificOutcomeType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, TorveNor.Design.Flow.Service.RuleOutcomeDataContextType type) {
			// Adds a RuleOutcomeDataContextType value to the session arguments. It is forwarded as
			// given, so an unnamed numeric value cast to that type is not rejected here.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForSpecificOutcomeType");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForSpecificOutcomeType] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The string result is returned as received, with no link kept between the
				// requested type and the context returned.
				return client.GetEditContextForSpecificOutcomeType(userContext, ruleSessionId, type);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetEditContextForSpecificOutcomeType] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForSpecificOutcomeType] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets an edit context for a particular rule step.  The ruleStepId specified does not have to be of the rule opened.
		/// </summary>
		public virtual string GetEditContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
			// Takes a ruleStepId alongside the session id and returns a string context. The
			// step-scoped getters that follow, for input mapping, anchor mapping and truth table
			// rows, take the same argument list.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Forwarded as context, session, step. The string result is passed back unchanged.
				return client.GetEditContextForStep(userContext, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetEditContextForStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets an edit context for the Input Mapping (MappingBlock) of a particular rule step.  The ruleStepId specified does not have to be of the rule opened.
		/// </summary>
		public virtual string GetInputMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
			// Same argument list as GetEditContextForStep and GetAnchorMappingContextForStep; only
			// the operation name selects the input mapping, so keep the name consistent across the
			// profiler call, the log tags and the client call.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInputMappingContextForStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetInputMappingContextForStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// No mapping content crosses this wrapper, only identifiers out and the context
				// string back.
				return client.GetInputMappingContextForStep(userContext, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetInputMappingContextForStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetInputMappingContextForStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets an edit context for the truth table row result properties
		/// </summary>
		public virtual string GetEditContextForTruthTableRowResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
			// Same argument list as the other step-scoped getters.
			// GetEditContextForTruthTableSpecifiedResult below adds a result name to select one
			// result rather than the row's.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForTruthTableRowResult");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForTruthTableRowResult] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The returned string is not retained, so each editor that needs it must request
				// it again.
				return client.GetEditContextForTruthTableRowResult(userContext, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetEditContextForTruthTableRowResult] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForTruthTableRowResult] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <param name="ruleSessionId">The rule session ID.</param>
		/// <param name="ruleStepId">The rule step ID.</param>
		/// <param name="resultName">The truth table result name.</param>
		public virtual string GetEditContextForTruthTableSpecifiedResult(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string resultName) {
			// Adds resultName after ruleStepId. All four arguments are strings, so the order
			// context, session, step, result name is enforced only by position.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForTruthTableSpecifiedResult");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForTruthTableSpecifiedResult] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// resultName is forwarded verbatim, with no trimming or case folding; matching it
				// against existing results is left to the remote operation.
				return client.GetEditContextForTruthTableSpecifiedResult(userContext, ruleSessionId, ruleStepId, resultName);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetEditContextForTruthTableSpecifiedResult] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForTruthTableSpecifiedResult] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets an edit context for the Anchor Mapping (MappingBlock) of a particular rule step.  The ruleStepId specified does not have to be of the rule opened.
		/// </summary>
		public virtual string GetAnchorMappingContextForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
			// Same argument list as GetInputMappingContextForStep; only the operation name
			// distinguishes the anchor mapping from the input mapping.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetAnchorMappingContextForStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetAnchorMappingContextForStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Returned string passed through unchanged, as in the other context getters.
				return client.GetAnchorMappingContextForStep(userContext, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetAnchorMappingContextForStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetAnchorMappingContextForStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Adds the startWithMappings flag to the step-scoped arguments. The flag is a copied bool
		/// forwarded last, and both values go to the same remote operation.
		/// </summary>
		public virtual string GetEditContextForTruthTableRow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, bool startWithMappings) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetEditContextForTruthTableRow");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForTruthTableRow] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The returned string is handed back unchanged; callers wanting both starting
				// modes must make two separate calls.
				return client.GetEditContextForTruthTableRow(userContext, ruleSessionId, ruleStepId, startWithMappings);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetEditContextForTruthTableRow] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetEditContextForTruthTableRow] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets the validation issues in the loaded rule.
		/// </summary>
		public virtual TorveNor.ValidationIssue[] GetValidationIssues(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId) {
			// Takes only the session id. GetValidationIssuesForStep below narrows the result to
			// one step.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetValidationIssues");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetValidationIssues] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The ValidationIssue array is returned as received. Since save methods return
				// nothing, a caller can run this before SaveRule to see problems in advance.
				return client.GetValidationIssues(userContext, ruleSessionId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetValidationIssues] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetValidationIssues] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <param name="ruleSessionId">The rule session ID.</param>
		/// <param name="ruleStepId">The rule step ID.</param>
		public virtual TorveNor.ValidationIssue[] GetValidationIssuesForStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
			// Adds ruleStepId to the session arguments; the result element type is the same as for
			// GetValidationIssues.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetValidationIssuesForStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetValidationIssuesForStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Forwarded as context, session, step. No merging with rule-wide issues happens
				// here.
				return client.GetValidationIssuesForStep(userContext, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetValidationIssuesForStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetValidationIssuesForStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets the loaded rule's toolbox categories for the defined nodes.
		/// </summary>
		/// <param name="nodes">The MenuItemAttribute path as an array of strings.</param>
		public virtual string[] GetToolboxCategories(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes) {
			// nodes is forwarded by reference as given. An empty array is sent as an empty array
			// and not replaced with null, so the remote side decides what an empty path means.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetToolboxCategories");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetToolboxCategories] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The string array of categories is returned unchanged, with no sorting or
				// de-duplication on this side.
				return client.GetToolboxCategories(userContext, ruleSessionId, ruleStepId, nodes);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetToolboxCategories] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetToolboxCategories] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <param name="nodes">The MenuItemAttribute path as an array of strings.</param>
		public virtual FlowStepToolboxInformation[] GetToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId, string[] nodes) {
			// Same four arguments as GetToolboxCategories, but returns FlowStepToolboxInformation
			// entries instead of category names.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetToolboxStepsInformation");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetToolboxStepsInformation] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// nodes is shared with the caller and not copied, and the result array is passed
				// straight back.
				return client.GetToolboxStepsInformation(userContext, ruleSessionId, ruleStepId, nodes);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetToolboxStepsInformation] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetToolboxStepsInformation] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Drops the nodes argument that GetToolboxStepsInformation takes and returns the same
		/// element type, so a caller can switch between the two by adding or removing the node
		/// path.
		/// </summary>
		public virtual FlowStepToolboxInformation[] GetFlatToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetFlatToolboxStepsInformation");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetFlatToolboxStepsInformation] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Result forwarded as received. With no node path argument, any flattening of the
				// toolbox into this list is done on the remote side.
				return client.GetFlatToolboxStepsInformation(userContext, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetFlatToolboxStepsInformation] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetFlatToolboxStepsInformation] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// The user context parameter is named context here rather than userContext, but it is
		/// forwarded in the same first position. searchString and maxRecords are forwarded without
		/// trimming or clamping.
		/// </summary>
		public virtual FlowStepToolboxInformation[] SearchToolboxStepsInformation(TorveNor.ServiceLayer.Utilities.AbstractUserContext context, string ruleSessionId, string ruleStepId, string searchString, int maxRecords) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SearchToolboxStepsInformation");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [SearchToolboxStepsInformation] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// maxRecords is passed through as any int, including zero or negative values;
				// nothing here enforces a lower or upper bound, so the remote side alone decides
				// how to treat them.
				return client.SearchToolboxStepsInformation(context, ruleSessionId, ruleStepId, searchString, maxRecords);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SearchToolboxStepsInformation] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SearchToolboxStepsInformation] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		
		/// <summary>
		/// Takes only a user context and a clientId, with no rule session, so the answer cannot
		/// depend on which rule is open here. CopyRuleStep and PasteRuleStep take the same
		/// clientId.
		/// </summary>
		public virtual bool CanPasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CanPasteRuleStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [CanPasteRuleStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The bool result is returned directly. It reflects the state at the time of the
				// call only, so a later PasteRuleStep can still return false or throw.
				return client.CanPasteRuleStep(userContext, clientId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [CanPasteRuleStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CanPasteRuleStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Argument order is context, clientId, session, step: the clientId comes before the
		/// session id, unlike most methods here. All are strings, so a misordered call compiles.
		/// </summary>
		public virtual void CopyRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string ruleStepId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CopyRuleStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [CopyRuleStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A void call with no confirmation returned. Pairing it with CanPasteRuleStep and
				// PasteRuleStep works only when all three receive the same clientId.
				client.CopyRuleStep(userContext, clientId, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [CopyRuleStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CopyRuleStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Same leading order as CopyRuleStep, context then clientId then session, with the parent
		/// step id last. The bool result is the only success signal besides exceptions.
		/// </summary>
		public virtual bool PasteRuleStep(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string clientId, string ruleSessionId, string parentRuleStepId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "PasteRuleStep");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [PasteRuleStep] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The bool result is passed back unchanged. A false result and a thrown exception
				// are separate outcomes, and callers need to handle both.
				return client.PasteRuleStep(userContext, clientId, ruleSessionId, parentRuleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [PasteRuleStep] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [PasteRuleStep] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Returns an ObjectEditorInformation for one step. The object is not cached, so each call
		/// makes a fresh remote request.
		/// </summary>
		public virtual TorveNor.Design.Properties.ObjectEditorInformation GetRuleStepEditors(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleStepId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetRuleStepEditors");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetRuleStepEditors] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Forwarded as context, session, step. The result is passed through without any
				// check.
				return client.GetRuleStepEditors(userContext, ruleSessionId, ruleStepId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetRuleStepEditors] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetRuleStepEditors] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Takes both a ruleSessionId and a ruleId, so the rule being compared need not be the one
		/// open in the session as far as this wrapper is concerned.
		/// </summary>
		public virtual TorveNor.Design.Flow.Service.Edit.SimilarRule[] FindDuplicatesRules(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "FindDuplicatesRules");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [FindDuplicatesRules] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The SimilarRule array is returned as received. An empty array and a null result
				// both pass through here unchanged.
				return client.FindDuplicatesRules(userContext, ruleSessionId, ruleId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [FindDuplicatesRules] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [FindDuplicatesRules] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Sets the rule step "Not State" property.
		/// </summary>
		/// <param name="ruleId">The ID of a rule.</param>
		public virtual void SetRuleStepNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string ruleId, bool evaluateWithNot) {
			// The third argument is named ruleId even though it sits in the slot where similar
			// methods take a step id; it is forwarded positionally as given.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetRuleStepNotState");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetRuleStepNotState] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// evaluateWithNot is copied into the call, and the same operation handles both
				// true and false, so this method sets and clears the flag.
				client.SetRuleStepNotState(userContext, ruleSessionId, ruleId, evaluateWithNot);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetRuleStepNotState] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetRuleStepNotState] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Sets the base64 truth table "Not State" property.
		/// </summary>
		public virtual void SetTruthTableNotState(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleSessionId, string[] columnSteps, bool evaluateWithNot) {
			// Truth table counterpart of SetRuleStepNotState: an array of column step ids replaces
			// the single id, followed by the same bool flag.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetTruthTableNotState");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetTruthTableNotState] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// columnSteps is forwarded by reference without copying or emptiness checks.
				client.SetTruthTableNotState(userContext, ruleSessionId, columnSteps, evaluateWithNot);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetTruthTableNotState] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetTruthTableNotState] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Gets the same thing as GetStepDisplayData but this also performs the open to the rule.  This combines 2 operations into one hit (for performance sake).
		/// </summary>
		public virtual TorveNor.Design.Flow.Service.RuleStepDisplayData[] OpenAndGetStepDisplayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
			// Takes a ruleId instead of a ruleSessionId and returns the same element type as
			// GetStepDisplayData, combining the open and the read into one remote call instead of
			// two.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "OpenAndGetStepDisplayData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [OpenAndGetStepDisplayData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Only the display data is returned. Any session created by the open is not
				// reported here, so per-session methods still need a session id obtained some
				// other way, such as from OpenRuleForEditing.
				return client.OpenAndGetStepDisplayData(userContext, ruleId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [OpenAndGetStepDisplayData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [OpenAndGetStepDisplayData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Sets the InterceptorRuleHandler on the specified rule.  This will create a state of the flow that does not exist.
		/// </summary>
		public virtual void SetInterceptorRuleData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId, AbstractInterceptorRuleHandler data) {
			// Takes a ruleId and an AbstractInterceptorRuleHandler object rather than a session
			// id. The handler is forwarded as the object reference given, so the client serialises
			// whatever concrete subtype the caller supplies.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetInterceptorRuleData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetInterceptorRuleData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A void call: no new state or identifier is returned, so callers must re-read or
				// reopen the rule to see the result.
				client.SetInterceptorRuleData(userContext, ruleId, data);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetInterceptorRuleData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetInterceptorRuleData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Mark the given property as hidden in the current in-memory rule so it will not be exposed to the rule designer
		/// for subsequent edits of the rule
		/// </summary>
		/// <param name="path">The data path of the property to be hidden.  Must be property - does not currently support inner-array or inner-subdata</param>
		public virtual void HideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
			// Keyed by an interceptorContextId, not a rule session id. This and the interceptor
			// methods below form a separate group that works on interceptor contexts.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "HideValue");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [HideValue] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The path is forwarded verbatim with no format check; UnHideValue takes the same
				// pair of identifiers.
				client.HideValue(userContext, interceptorContextId, path);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [HideValue] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [HideValue] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		
		/// <summary>
		/// Mirror of HideValue with the same three arguments. The two differ only in the operation
		/// name, so a slip in that name would invert the effect without any compile error.
		/// </summary>
		public virtual void UnHideValue(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "UnHideValue");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [UnHideValue] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A void call with no confirmation; the hidden or shown state is not tracked on
				// this side.
				client.UnHideValue(userContext, interceptorContextId, path);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [UnHideValue] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [UnHideValue] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Takes a ruleId directly, with no session, and returns a string. The description is not
		/// cached, so every call makes a fresh remote request.
		/// </summary>
		public virtual string GetRuleDescription(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetRuleDescription");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetRuleDescription] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The string comes back unchanged; a null result stays null.
				return client.GetRuleDescription(userContext, ruleId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetRuleDescription] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetRuleDescription] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		// Returns a number of statistics about a rule.  This does not open the rule.
		public virtual InterceptorRuleStatistic[] GetRuleStatistics(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleId) {
			// Takes only a ruleId, like GetRuleDescription, and returns an
			// InterceptorRuleStatistic array passed through as received.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetRuleStatistics");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetRuleStatistics] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Forwarded as context, ruleId. No aggregation or sorting of the statistics
				// happens here.
				return client.GetRuleStatistics(userContext, ruleId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetRuleStatistics] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetRuleStatistics] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Keyed by a flow tracking id and a step tracking id rather than rule or session ids, and
		/// takes an array of ChangeDataChangeInstruction forwarded by reference.
		/// </summary>
		public virtual void ExitRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "ExitRule");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [ExitRule] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The instructions array is not copied or validated; a null or empty array is sent
				// as given. SetChangeValuesForRule below takes the same argument list.
				client.ExitRule(userContext, flowTrackingId, stepTrackingId, instructions);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [ExitRule] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [ExitRule] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Same argument list as ExitRule; only the operation name differs. Both use the same
		/// tracking id pair.
		/// </summary>
		public virtual void SetChangeValuesForRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SetChangeValuesForRule");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SetChangeValuesForRule] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A void call. The instruction array is shared with the caller during the call, as
				// in ExitRule.
				client.SetChangeValuesForRule(userContext, flowTrackingId, stepTrackingId, instructions);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SetChangeValuesForRule] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SetChangeValuesForRule] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Looks for an interceptor rule and if it finds one, sets it to open a context in design mode.  Returns the context's ID.
		/// </summary>
		public virtual string GetContextProviderForInterception(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId) {
			// Takes the flow and step tracking id pair and returns a string. The returned context
			// id is what the interceptorContextId parameters of the later methods take.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetContextProviderForInterception");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetContextProviderForInterception] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The string is returned as received, and a null result stays null. Callers should
				// check it before passing it on, since no later method here checks its
				// interceptorContextId.
				return client.GetContextProviderForInterception(userContext, flowTrackingId, stepTrackingId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetContextProviderForInterception] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetContextProviderForInterception] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Same argument list as GetContextProviderForInterception, also returning a string; only
		/// the operation name differs, so the two cannot be told apart by signature.
		/// </summary>
		public virtual string GetInterceptorContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string flowTrackingId, string stepTrackingId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorContext");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorContext] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Passed through unchanged, like the other context id getters.
				return client.GetInterceptorContext(userContext, flowTrackingId, stepTrackingId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetInterceptorContext] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		// Opens up and sets the interceptor context to rule edit mode using the history data ID.  Useful when trying to debug a flow that someone opened, then hit pause
		public virtual string GetInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string historyDataId) {
			// Takes a single historyDataId instead of the tracking id pair, returning a string
			// context id. CloseInterceptorContextFromData at the end of this class takes such an
			// interceptor context id.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorContextFromData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorContextFromData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The returned id is not stored on this object, so the caller must keep it for
				// every later call on the same context.
				return client.GetInterceptorContextFromData(userContext, historyDataId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetInterceptorContextFromData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorContextFromData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Takes an interceptorContextId and returns one InterceptorNodeInfo object.
		/// GetInterceptorArrayData below returns the same type for a path inside the context.
		/// </summary>
		public virtual InterceptorNodeInfo GetInterceptorRootData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorRootData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorRootData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The node info is passed back as received. Child nodes are fetched with separate
				// calls, and nothing here pre-loads them.
				return client.GetInterceptorRootData(userContext, interceptorContextId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetInterceptorRootData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorRootData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// When a particular property in the Interceptor context is type Array, this operation returns the sub data for each item in the array.  
		/// </summary>
		/// <param name="interceptorContextId">String</param>
		/// <param name="arrayPropertyPath">String</param>
		/// <param name="count">Integer</param>
		public virtual InterceptorNodeInfo GetInterceptorArrayData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count) {
			// Adds an array property path and an int count. count is forwarded unchanged, so zero
			// or negative values are not filtered here and their meaning is set by the remote
			// operation.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorArrayData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorArrayData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Returns a single InterceptorNodeInfo as received; any paging across a large
				// array would need repeated calls with different count values.
				return client.GetInterceptorArrayData(userContext, interceptorContextId, arrayPropertyPath, count);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetInterceptorArrayData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorArrayData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Returns the ContextId to refer to for getting Mapping DataDescription data.  
		/// </summary>
		/// <param name="interceptorContextId">String</param>
		public virtual string GetInterceptorMappingContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
			// Maps one interceptor context id to another string id. The result is what later
			// mapping calls take, while the input id stays the one for node operations.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorMappingContextId");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorMappingContextId] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Returned string unchanged. The two ids look alike but name different contexts,
				// so mixing them up compiles without error.
				return client.GetInterceptorMappingContextId(userContext, interceptorContextId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetInterceptorMappingContextId] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorMappingContextId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <param name="interceptorContextId">String</param>
		/// <param name="path">String</param>
		public virtual void SelectInterceptorNodeForEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
			// Takes a context id and a path, both strings, in that order.
			// RemoveInterceptorNodeFromEditing below takes exactly the same arguments.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SelectInterceptorNodeForEditing");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SelectInterceptorNodeForEditing] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A void call. Which nodes are currently selected is not tracked on this side, so
				// the caller keeps its own record if it needs one.
				client.SelectInterceptorNodeForEditing(userContext, interceptorContextId, path);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SelectInterceptorNodeForEditing] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SelectInterceptorNodeForEditing] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Same arguments as SelectInterceptorNodeForEditing; only the operation name distinguishes
		/// adding a node to the selection from removing it.
		/// </summary>
		public virtual void RemoveInterceptorNodeFromEditing(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveInterceptorNodeFromEditing");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [RemoveInterceptorNodeFromEditing] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Forwarded as context, interceptorContextId, path, with no check that the path
				// was selected before.
				client.RemoveInterceptorNodeFromEditing(userContext, interceptorContextId, path);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [RemoveInterceptorNodeFromEditing] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [RemoveInterceptorNodeFromEditing] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Returns the DataDescripitons for the mapping context using the contextID and the types.  Pass the rule step ID (if you created it) or the flow tracking ID and step tracking ID
		/// </summary>
		/// <param name="interceptorContextId">String</param>
		/// <param name="path">String</param>
		public virtual TorveNor.Design.Flow.Mapping.DataDescription[] GetInterceptorMappingData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId) {
			// Takes five strings: interceptor context, path, flow tracking id and flow step
			// tracking id. All are forwarded positionally, so the order must match the client
			// method exactly.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetInterceptorMappingData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorMappingData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Unset tracking ids are sent as given. The wrapper does not decide between the
				// step and tracking forms; the returned DataDescription array passes through
				// unchanged.
				return client.GetInterceptorMappingData(userContext, interceptorContextId, path, flowTrackingId, flowStepTrackingId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetInterceptorMappingData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetInterceptorMappingData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		//Creates a new rule based on the object type, 
		public virtual string CreateInterceptorRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
			// Takes only an interceptorContextId and returns a string, the same signature as
			// EnsureRuleExists and CreateInterceptorRuleFlow below; only the operation name
			// selects among the three.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CreateInterceptorRule");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [CreateInterceptorRule] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The returned string is passed through; nothing here records which context
				// produced it.
				return client.CreateInterceptorRule(userContext, interceptorContextId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [CreateInterceptorRule] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CreateInterceptorRule] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Same arguments as SelectInterceptorNodeForEditing, context id then path, routed to a
		/// different remote operation by name.
		/// </summary>
		public virtual void AddInterceptorDataToRule(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string path) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddInterceptorDataToRule");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [AddInterceptorDataToRule] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A void call with no confirmation, so the caller learns of problems only through
				// the rethrown exception.
				client.AddInterceptorDataToRule(userContext, interceptorContextId, path);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [AddInterceptorDataToRule] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddInterceptorDataToRule] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Returns another context id string derived remotely from the given one, in the same way
		/// as GetInterceptorMappingContextId.
		/// </summary>
		public virtual string GetRightSideInterceptorContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetRightSideInterceptorContextId");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetRightSideInterceptorContextId] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The string comes back unchanged and is not cached, so repeated calls each make a
				// remote request.
				return client.GetRightSideInterceptorContextId(userContext, interceptorContextId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetRightSideInterceptorContextId] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetRightSideInterceptorContextId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Adds the, by default, object to the end of the array. 
		/// </summary>
		/// <param name="interceptorContextId">String</param>
		/// <param name="arrayPropertyPath">String</param>
		public virtual int AddArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath) {
			// Returns an int from the remote call, passed through unchanged. On failure no value
			// is returned, since the exception is rethrown after logging.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "AddArrayItem");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [AddArrayItem] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// arrayPropertyPath is forwarded verbatim. The wrapper does not check that it
				// names an array property.
				return client.AddArrayItem(userContext, interceptorContextId, arrayPropertyPath);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [AddArrayItem] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [AddArrayItem] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Removes the array item with the given path. Path must reference one array item. Path values should reference array items using the index with two #'s surrounding, IE --> #0#.
		/// </summary>
		/// <param name="interceptorContextId">String</param>
		/// <param name="arrayItemPath">String</param>
		public virtual int RemoveArrayItem(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, string arrayItemPath) {
			// Same shape as AddArrayItem, also returning an int, but takes the path of a single
			// item. For the second item the path segment would read #1#, following the index form
			// described above.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "RemoveArrayItem");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [RemoveArrayItem] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The int result is passed back as received. Because the wrapper does not parse
				// the path, a path missing the #n# segment is sent anyway.
				return client.RemoveArrayItem(userContext, interceptorContextId, arrayItemPath);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [RemoveArrayItem] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [RemoveArrayItem] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Ensures that there's one rule for the given object type - creates one in the repository if needed
		/// </summary>
		public virtual string EnsureRuleExists(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
			// Same signature as CreateInterceptorRule, one context id in and one string out. Only
			// the operation name distinguishes the create-if-needed behaviour from the plain
			// create.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "EnsureRuleExists");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [EnsureRuleExists] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// The string id is returned as received. Repeated calls make repeated remote
				// requests, since no result is cached here.
				return client.EnsureRuleExists(userContext, interceptorContextId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [EnsureRuleExists] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [EnsureRuleExists] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Creates a rule flow for given interceptor rule context
		/// </summary>
		public virtual string CreateInterceptorRuleFlow(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId) {
			// Third method with the interceptorContextId-in, string-out signature; the operation
			// name alone routes it to the flow-creating operation.
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CreateInterceptorRuleFlow");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [CreateInterceptorRuleFlow] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Returned string passed through unchanged, and a null result stays null.
				return client.CreateInterceptorRuleFlow(userContext, interceptorContextId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [CreateInterceptorRuleFlow] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CreateInterceptorRuleFlow] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// The parameter is named ruleEditSessionId rather than ruleSessionId but fills the same
		/// second position; it is forwarded as given, and the string result is returned unchanged.
		/// </summary>
		public virtual string GetDesignerHeaderContextId(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "GetDesignerHeaderContextId");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();
			try
			{
				this.log.LogDebug(null, "[CLIENT] [GetDesignerHeaderContextId] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Returns a context id string that is not stored here; SaveDesignerHeaderContext
				// takes the session id, not this returned id.
				return client.GetDesignerHeaderContextId(userContext, ruleEditSessionId);
			}
			catch (Exception e)
			{
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [GetDesignerHeaderContextId] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [GetDesignerHeaderContextId] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Takes the same ruleEditSessionId as GetDesignerHeaderContextId and returns nothing, so a
		/// successful return is the only confirmation.
		/// </summary>
		public virtual void SaveDesignerHeaderContext(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string ruleEditSessionId) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "SaveDesignerHeaderContext");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [SaveDesignerHeaderContext] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// Forwarded as context, session id. Callers see a failure only as the rethrown
				// exception.
				client.SaveDesignerHeaderContext(userContext, ruleEditSessionId);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [SaveDesignerHeaderContext] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [SaveDesignerHeaderContext] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
		
		/// <summary>
		/// Takes two bools after the context id, saveRule then runRule. Both are forwarded
		/// positionally, so swapping them compiles and flips which action is requested.
		/// </summary>
		public virtual void CloseInterceptorContextFromData(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule) {
			string profileId = TorveNor.ClientsProfiler.CreateApiCall("TorveNor.Design.Flow.InterceptorRules.IInterceptorRuleService", "CloseInterceptorContextFromData");
		System.ServiceModel.Channels.Binding binding;
			if ((this.Binding == null)) {
				binding = TorveNor.ServiceClientFactory.Binding;
			}
			else {
				binding = this.Binding;
			}
			string url;
			if ((this.Url == null)) {
				url = TorveNor.ServiceClientFactory.BaseUrl+"InterceptorRuleService";
			}
			else {
				url = this.Url;
			}
			var client = new InterceptorRuleServiceWCFClient(binding, new System.ServiceModel.EndpointAddress(url));
			var dt = TorveNor.Utilities.DateUtilities.Now();

			try
			{				
				this.log.LogDebug(null, "[CLIENT] [CloseInterceptorContextFromData] calling");
		
				TorveNor.ClientsProfiler.CallingApi(profileId);
		
				// A void call: neither the save nor the run reports a result here, and any failure
				// surfaces only as the rethrown exception after logging.
				client.CloseInterceptorContextFromData(userContext, interceptorContextId, saveRule, runRule);
			}
			catch (Exception e)
			{				
				// we want to log exceptions coming from the client
				this.log.LogError(null, e, "[CLIENT] [CloseInterceptorContextFromData] error calling");
				throw;
			}
			finally
			{
				this.log.LogDebug(null, "[CLIENT] [CloseInterceptorContextFromData] [END] : " + Math.Round((TorveNor.Utilities.DateUtilities.Now() - dt).TotalSeconds, 2) + "s");
				
				TorveNor.ClientsProfiler.Done(profileId);
			}
		}
	}
}
