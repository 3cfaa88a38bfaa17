/*
 * Client-side proxy methods for the HL7 interface service: each public method packs its arguments
 * into a WCFCallInfo and hands it to WCFCallHelper.MakeWCFCall, which makes the remote call. Every
 * method follows the same sequence. It registers an API call with ClientsProfiler, resolves the
 * service URL from the instance Url or the factory's BaseUrl, and logs the start. It then marks
 * the call as in progress, builds the parameter list in signature order and invokes. In a finally
 * block it logs the elapsed seconds and closes the profiler entry. Failures are logged and
 * rethrown unchanged, so callers see the original exception.
 */
using System;
using System.Collections.Generic;
using System.Net.Security;
using TorveNor;
using TorveNor.Utilities;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Notifications;
using System.Diagnostics;
using TorveNor.Data.ORMapper;
using TorveNor.Data.DataTypes;

using TorveNor.Net;

namespace WelriFen
{
	public partial class HL7InterfaceServiceClient
	{
		/// <summary>
		/// Forwards a folder-scoped entity search to the service. The five arguments are sent as
		/// they are with no local validation, so null arrays or a zero or negative desiredCount
		/// reach the server unchanged, and any rejection comes back as an exception from
		/// MakeWCFCall.
		/// </summary>
		public virtual EntitySearchReturn GetElementRegistrationEntitiesForFolder (AbstractUserContext userContext, String folderid, EntityTypeInfo[] types, ElementType[] elementTypes, Int32 desiredCount)
		{
			// The profiler entry is created before the try block, so if CreateApiCall itself
			// throws there is no entry and the finally block is never entered; once an entry
			// exists, the finally block below closes it.
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","GetElementRegistrationEntitiesForFolder");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			// ?? binds more loosely than +, so this reads Url ?? (BaseUrl +
			// "HL7InterfaceService"). A non-null Url is used verbatim with nothing appended, while
			// a null Url with BaseUrl "B/" yields "B/HL7InterfaceService"; no separator is added,
			// so BaseUrl "B" would give "BHL7InterfaceService".
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			// Start time for the duration logged in the finally block; it is taken before the try,
			// so it is always set when finally runs.
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [GetElementRegistrationEntitiesForFolder] calling"); 
				// Marks the profiler entry as in progress; because this sits inside the try, a
				// failure here is still logged and the entry still closed by Done.
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				// MethodName is a literal string, so renaming the C# method leaves the operation
				// name sent in the call info unchanged; the two are kept in step by hand.
				callInfo.MethodName = "GetElementRegistrationEntitiesForFolder";
				// ReturnType matches the cast applied to MakeWCFCall's result on the return line,
				// so the call info describes the result this method expects.
				callInfo.ReturnType = typeof(EntitySearchReturn);

				// Parameters are added in the same order as the method signature, each with its
				// name, its declared type and its value.
				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				// The declared type is passed explicitly instead of being read from the value, so
				// a null argument still carries its type.
				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),userContext);	
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo folderidParameterInfo = new WCFCallParameterInfo("folderid",typeof(String),folderid);	
				parameterInfos.Add(folderidParameterInfo);
				WCFCallParameterInfo typesParameterInfo = new WCFCallParameterInfo("types",typeof(EntityTypeInfo[]),types);	
				parameterInfos.Add(typesParameterInfo);
				WCFCallParameterInfo elementTypesParameterInfo = new WCFCallParameterInfo("elementTypes",typeof(ElementType[]),elementTypes);	
				parameterInfos.Add(elementTypesParameterInfo);
				WCFCallParameterInfo desiredCountParameterInfo = new WCFCallParameterInfo("desiredCount",typeof(Int32),desiredCount);	
				parameterInfos.Add(desiredCountParameterInfo);

				// ToArray copies the collected entries into the array the call info holds; the
				// list exists only to gather them.
				callInfo.ParameterInfos = parameterInfos.ToArray();
				// MakeWCFCall returns an object. A reply of another type makes this cast throw
				// InvalidCastException, which passes through the catch below like any transport
				// failure.
				return (EntitySearchReturn) WCFCallHelper.MakeWCFCall(callInfo);
			} catch (System.Exception ex) {
				// Logs with the exception attached, then rethrows with a bare throw, which keeps
				// the original stack trace; the method adds a log entry but never changes what the
				// caller receives.
				log.Error(ex, "[CLIENT] [GetElementRegistrationEntitiesForFolder] error calling");
				throw;

			} finally {
                // Runs on success and on failure alike. Elapsed seconds are rounded to two
                // decimals, so 1.2345 s is logged as 1.23s; Math.Round uses midpoint-to-even
                // rounding by default.
                log.Debug("[CLIENT] [GetElementRegistrationEntitiesForFolder] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				// Closes the entry opened by CreateApiCall; being in finally, it runs whether the
				// remote call returns or throws.
				ClientsProfiler.Done(mcall);

			}
		}
		/// <summary>
		/// Asks the service to create a named entry under parentFolderID with the given
		/// HL7InterfaceData and returns the service's String result unchanged; name, description
		/// and the parent ID are not checked locally.
		/// </summary>
		public virtual String Create (AbstractUserContext context, String name, String description, String parentFolderID, HL7InterfaceData data)
		{
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","Create");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [Create] calling"); 
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "Create";
				callInfo.ReturnType = typeof(String);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo contextParameterInfo = new WCFCallParameterInfo("context",typeof(AbstractUserContext),context);	
				parameterInfos.Add(contextParameterInfo);
				WCFCallParameterInfo nameParameterInfo = new WCFCallParameterInfo("name",typeof(String),name);	
				parameterInfos.Add(nameParameterInfo);
				WCFCallParameterInfo descriptionParameterInfo = new WCFCallParameterInfo("description",typeof(String),description);	
				parameterInfos.Add(descriptionParameterInfo);
				WCFCallParameterInfo parentFolderIDParameterInfo = new WCFCallParameterInfo("parentFolderID",typeof(String),parentFolderID);	
				parameterInfos.Add(parentFolderIDParameterInfo);
				// The recorded type is HL7InterfaceData even when data is a derived instance,
				// since typeof uses the parameter type and not data.GetType().
				WCFCallParameterInfo dataParameterInfo = new WCFCallParameterInfo("data",typeof(HL7InterfaceData),data);	
				parameterInfos.Add(dataParameterInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				// The cast to String is a reference conversion, so a null reply yields null and a
				// non-string reply throws into the catch below.
				return (String) WCFCallHelper.MakeWCFCall(callInfo);
			} catch (System.Exception ex) {
				log.Error(ex, "[CLIENT] [Create] error calling");
				throw;

			} finally {
                log.Debug("[CLIENT] [Create] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(mcall);

			}
		}
		/// <summary>
		/// Reads the HL7InterfaceData held for folderEntityID, using the same call pattern as
		/// Create with the result cast to HL7InterfaceData.
		/// </summary>
		public virtual HL7InterfaceData FetchData (AbstractUserContext context, String folderEntityID)
		{
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","FetchData");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [FetchData] calling"); 
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "FetchData";
				// Kept the same as the cast on the return line, so the call info and this method
				// agree on the expected result type.
				callInfo.ReturnType = typeof(HL7InterfaceData);

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo contextParameterInfo = new WCFCallParameterInfo("context",typeof(AbstractUserContext),context);	
				parameterInfos.Add(contextParameterInfo);
				WCFCallParameterInfo folderEntityIDParameterInfo = new WCFCallParameterInfo("folderEntityID",typeof(String),folderEntityID);	
				parameterInfos.Add(folderEntityIDParameterInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				return (HL7InterfaceData) WCFCallHelper.MakeWCFCall(callInfo);
			} catch (System.Exception ex) {
				log.Error(ex, "[CLIENT] [FetchData] error calling");
				throw;

			} finally {
                log.Debug("[CLIENT] [FetchData] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(mcall);

			}
		}
		/// <summary>
		/// Sends a delete request for folderEntityID and returns nothing; the caller learns of
		/// success only through the absence of an exception.
		/// </summary>
		public virtual void DeleteFolderWithData (AbstractUserContext context, String folderEntityID)
		{
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","DeleteFolderWithData");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [DeleteFolderWithData] calling"); 
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				// Void operations set no ReturnType, so the call info keeps its default for that
				// property.
				callInfo.MethodName = "DeleteFolderWithData";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo contextParameterInfo = new WCFCallParameterInfo("context",typeof(AbstractUserContext),context);	
				parameterInfos.Add(contextParameterInfo);
				WCFCallParameterInfo folderEntityIDParameterInfo = new WCFCallParameterInfo("folderEntityID",typeof(String),folderEntityID);	
				parameterInfos.Add(folderEntityIDParameterInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				 // The helper's return value is discarded; only an exception signals that the
				 // operation did not complete.
				 WCFCallHelper.MakeWCFCall(callInfo);
				// The explicit return still passes through the finally block, so timing and Done
				// run on this path too.
				return;
			} catch (System.Exception ex) {
				log.Error(ex, "[CLIENT] [DeleteFolderWithData] error calling");
				throw;

			} finally {
                log.Debug("[CLIENT] [DeleteFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(mcall);

			}
		}
		/// <summary>
		/// Sends folderEntityID together with the whole HL7InterfaceData object in one request and
		/// returns nothing; any failure arrives as the rethrown exception.
		/// </summary>
		public virtual void SaveFolderWithData (AbstractUserContext context, String folderEntityID, HL7InterfaceData data)
		{
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","SaveFolderWithData");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [SaveFolderWithData] calling"); 
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "SaveFolderWithData";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo contextParameterInfo = new WCFCallParameterInfo("context",typeof(AbstractUserContext),context);	
				parameterInfos.Add(contextParameterInfo);
				WCFCallParameterInfo folderEntityIDParameterInfo = new WCFCallParameterInfo("folderEntityID",typeof(String),folderEntityID);	
				parameterInfos.Add(folderEntityIDParameterInfo);
				WCFCallParameterInfo dataParameterInfo = new WCFCallParameterInfo("data",typeof(HL7InterfaceData),data);	
				parameterInfos.Add(dataParameterInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				 // As in DeleteFolderWithData, the helper's result is ignored.
				 WCFCallHelper.MakeWCFCall(callInfo);
				return;
			} catch (System.Exception ex) {
				log.Error(ex, "[CLIENT] [SaveFolderWithData] error calling");
				throw;

			} finally {
                log.Debug("[CLIENT] [SaveFolderWithData] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(mcall);

			}
		}
		/// <summary>
		/// Requests another pass over a received message header, identified by hl7InterfaceId and
		/// receivedMessageheaderId, at the given ProcessingStage.
		/// </summary>
		public virtual void ReProcessReceivedHeader (AbstractUserContext userContext, String hl7InterfaceId, String receivedMessageheaderId, ProcessingStage stage)
		{
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","ReProcessReceivedHeader");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [ReProcessReceivedHeader] calling"); 
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "ReProcessReceivedHeader";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),userContext);	
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo hl7InterfaceIdParameterInfo = new WCFCallParameterInfo("hl7InterfaceId",typeof(String),hl7InterfaceId);	
				parameterInfos.Add(hl7InterfaceIdParameterInfo);
				WCFCallParameterInfo receivedMessageheaderIdParameterInfo = new WCFCallParameterInfo("receivedMessageheaderId",typeof(String),receivedMessageheaderId);	
				parameterInfos.Add(receivedMessageheaderIdParameterInfo);
				// The stage is recorded as typeof(ProcessingStage) and forwarded untouched; the
				// client does not check which stage is passed.
				WCFCallParameterInfo stageParameterInfo = new WCFCallParameterInfo("stage",typeof(ProcessingStage),stage);	
				parameterInfos.Add(stageParameterInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				 WCFCallHelper.MakeWCFCall(callInfo);
				return;
			} catch (System.Exception ex) {
				log.Error(ex, "[CLIENT] [ReProcessReceivedHeader] error calling");
				throw;

			} finally {
                log.Debug("[CLIENT] [ReProcessReceivedHeader] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(mcall);

			}
		}
		/// <summary>
		/// Same request as ReProcessReceivedHeader plus hl7MessageEnvelope, a string sent between
		/// the header ID and the stage, following the signature order.
		/// </summary>
		public virtual void ReProcessReceivedHeaderWithEnvelope (AbstractUserContext userContext, String hl7InterfaceId, String receivedMessageheaderId, String hl7MessageEnvelope, ProcessingStage stage)
		{
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","ReProcessReceivedHeaderWithEnvelope");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [ReProcessReceivedHeaderWithEnvelope] calling"); 
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "ReProcessReceivedHeaderWithEnvelope";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),userContext);	
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo hl7InterfaceIdParameterInfo = new WCFCallParameterInfo("hl7InterfaceId",typeof(String),hl7InterfaceId);	
				parameterInfos.Add(hl7InterfaceIdParameterInfo);
				WCFCallParameterInfo receivedMessageheaderIdParameterInfo = new WCFCallParameterInfo("receivedMessageheaderId",typeof(String),receivedMessageheaderId);	
				parameterInfos.Add(receivedMessageheaderIdParameterInfo);
				// The envelope is sent as a plain String with no parsing or size check on the
				// client, so an empty or null envelope is forwarded as it is.
				WCFCallParameterInfo hl7MessageEnvelopeParameterInfo = new WCFCallParameterInfo("hl7MessageEnvelope",typeof(String),hl7MessageEnvelope);	
				parameterInfos.Add(hl7MessageEnvelopeParameterInfo);
				WCFCallParameterInfo stageParameterInfo = new WCFCallParameterInfo("stage",typeof(ProcessingStage),stage);	
				parameterInfos.Add(stageParameterInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				 WCFCallHelper.MakeWCFCall(callInfo);
				return;
			} catch (System.Exception ex) {
				log.Error(ex, "[CLIENT] [ReProcessReceivedHeaderWithEnvelope] error calling");
				throw;

			} finally {
                log.Debug("[CLIENT] [ReProcessReceivedHeaderWithEnvelope] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(mcall);

			}
		}
		/// <summary>
		/// Submits raw envelope text tagged with a receiverId and a free-text sourceDescription.
		/// Unlike ProcessTextEnvelopeFromFlow, it names a receiver instead of a flow and carries no
		/// additional key-value data.
		/// </summary>
		public virtual void ProcessTextEnvelopeFromReceiver (AbstractUserContext userContext, String hl7InterfaceId, String hl7MessageEnvelope, String receiverId, String sourceDescription, ProcessingStage stage)
		{
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","ProcessTextEnvelopeFromReceiver");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [ProcessTextEnvelopeFromReceiver] calling"); 
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "ProcessTextEnvelopeFromReceiver";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),userContext);	
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo hl7InterfaceIdParameterInfo = new WCFCallParameterInfo("hl7InterfaceId",typeof(String),hl7InterfaceId);	
				parameterInfos.Add(hl7InterfaceIdParameterInfo);
				WCFCallParameterInfo hl7MessageEnvelopeParameterInfo = new WCFCallParameterInfo("hl7MessageEnvelope",typeof(String),hl7MessageEnvelope);	
				parameterInfos.Add(hl7MessageEnvelopeParameterInfo);
				WCFCallParameterInfo receiverIdParameterInfo = new WCFCallParameterInfo("receiverId",typeof(String),receiverId);	
				parameterInfos.Add(receiverIdParameterInfo);
				WCFCallParameterInfo sourceDescriptionParameterInfo = new WCFCallParameterInfo("sourceDescription",typeof(String),sourceDescription);	
				parameterInfos.Add(sourceDescriptionParameterInfo);
				WCFCallParameterInfo stageParameterInfo = new WCFCallParameterInfo("stage",typeof(ProcessingStage),stage);	
				parameterInfos.Add(stageParameterInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				 // Nothing comes back to the caller, so the outcome of the processing on the
				 // service side is not visible here beyond a possible exception.
				 WCFCallHelper.MakeWCFCall(callInfo);
				return;
			} catch (System.Exception ex) {
				log.Error(ex, "[CLIENT] [ProcessTextEnvelopeFromReceiver] error calling");
				throw;

			} finally {
                log.Debug("[CLIENT] [ProcessTextEnvelopeFromReceiver] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(mcall);

			}
		}
		/// <summary>
		/// Submits envelope text on behalf of flowId, together with an array of SimpleKeyValuePair
		/// entries; the array is passed through as one parameter, so a null or empty array reaches
		/// the service unchanged.
		/// </summary>
		public virtual void ProcessTextEnvelopeFromFlow (AbstractUserContext userContext, String hl7InterfaceId, String hl7MessageEnvelope, String flowId, String sourceDescription, ProcessingStage stage, SimpleKeyValuePair[] additionalDataForFlow)
		{
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","ProcessTextEnvelopeFromFlow");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [ProcessTextEnvelopeFromFlow] calling"); 
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "ProcessTextEnvelopeFromFlow";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),userContext);	
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo hl7InterfaceIdParameterInfo = new WCFCallParameterInfo("hl7InterfaceId",typeof(String),hl7InterfaceId);	
				parameterInfos.Add(hl7InterfaceIdParameterInfo);
				WCFCallParameterInfo hl7MessageEnvelopeParameterInfo = new WCFCallParameterInfo("hl7MessageEnvelope",typeof(String),hl7MessageEnvelope);	
				parameterInfos.Add(hl7MessageEnvelopeParameterInfo);
				WCFCallParameterInfo flowIdParameterInfo = new WCFCallParameterInfo("flowId",typeof(String),flowId);	
				parameterInfos.Add(flowIdParameterInfo);
				WCFCallParameterInfo sourceDescriptionParameterInfo = new WCFCallParameterInfo("sourceDescription",typeof(String),sourceDescription);	
				parameterInfos.Add(sourceDescriptionParameterInfo);
				WCFCallParameterInfo stageParameterInfo = new WCFCallParameterInfo("stage",typeof(ProcessingStage),stage);	
				parameterInfos.Add(stageParameterInfo);
				// The pairs are forwarded as a single SimpleKeyValuePair[] value; duplicate keys
				// are not detected here.
				WCFCallParameterInfo additionalDataForFlowParameterInfo = new WCFCallParameterInfo("additionalDataForFlow",typeof(SimpleKeyValuePair[]),additionalDataForFlow);	
				parameterInfos.Add(additionalDataForFlowParameterInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				 WCFCallHelper.MakeWCFCall(callInfo);
				return;
			} catch (System.Exception ex) {
				log.Error(ex, "[CLIENT] [ProcessTextEnvelopeFromFlow] error calling");
				throw;

			} finally {
                log.Debug("[CLIENT] [ProcessTextEnvelopeFromFlow] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(mcall);

			}
		}
		/// <summary>
		/// Like ProcessTextEnvelopeFromFlow, but sends an AbstractMessage object in place of
		/// envelope text; the other parameters and their order are the same.
		/// </summary>
		public virtual void ProcessMessageFromFlow (AbstractUserContext userContext, String hl7InterfaceId, WelriFen.DataTypes.AbstractMessage hl7Message, String flowId, String sourceDescription, ProcessingStage stage, SimpleKeyValuePair[] additionalDataForFlow)
		{
			var mcall = ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService","ProcessMessageFromFlow");
			System.ServiceModel.Channels.Binding binding = Binding ?? ServiceClientFactory.Binding;
			String url = Url ?? ServiceClientFactory.BaseUrl + "HL7InterfaceService";
			var sTime = DateUtilities.Now();
			try{
				log.Debug("[CLIENT] [ProcessMessageFromFlow] calling"); 
				ClientsProfiler.CallingApi(mcall);
				WCFCallInfo callInfo = new WCFCallInfo();
				callInfo.ServiceUrl = url;
				callInfo.MethodName = "ProcessMessageFromFlow";

				List<WCFCallParameterInfo> parameterInfos = new List<WCFCallParameterInfo>();
				WCFCallParameterInfo userContextParameterInfo = new WCFCallParameterInfo("userContext",typeof(AbstractUserContext),userContext);	
				parameterInfos.Add(userContextParameterInfo);
				WCFCallParameterInfo hl7InterfaceIdParameterInfo = new WCFCallParameterInfo("hl7InterfaceId",typeof(String),hl7InterfaceId);	
				parameterInfos.Add(hl7InterfaceIdParameterInfo);
				// The declared type is the abstract base, written with its full namespace; a
				// concrete subclass instance is still recorded under
				// WelriFen.DataTypes.AbstractMessage because typeof uses the parameter type.
				WCFCallParameterInfo hl7MessageParameterInfo = new WCFCallParameterInfo("hl7Message",typeof(WelriFen.DataTypes.AbstractMessage),hl7Message);	
				parameterInfos.Add(hl7MessageParameterInfo);
				WCFCallParameterInfo flowIdParameterInfo = new WCFCallParameterInfo("flowId",typeof(String),flowId);	
				parameterInfos.Add(flowIdParameterInfo);
				WCFCallParameterInfo sourceDescriptionParameterInfo = new WCFCallParameterInfo("sourceDescription",typeof(String),sourceDescription);	
				parameterInfos.Add(sourceDescriptionParameterInfo);
				WCFCallParameterInfo stageParameterInfo = new WCFCallParameterInfo("stage",typeof(ProcessingStage),stage);	
				parameterInfos.Add(stageParameterInfo);
				WCFCallParameterInfo additionalDataForFlowParameterInfo = new WCFCallParameterInfo("additionalDataForFlow",typeof(SimpleKeyValuePair[]),additionalDataForFlow);	
				parameterInfos.Add(additionalDataForFlowParameterInfo);

				callInfo.ParameterInfos = parameterInfos.ToArray();
				 WCFCallHelper.MakeWCFCall(callInfo);
				return;
			} catch (System.Exception ex) {
				// Same log-and-rethrow as the other methods; the tag in the message names this
				// method so failures can be told apart in the log.
				log.Error(ex, "[CLIENT] [ProcessMessageFromFlow] error calling");
				throw;

			} finally {
                // The logged time covers parameter building as well as the remote call, since
                // sTime is taken before the try block.
                log.Debug("[CLIENT] [ProcessMessageFromFlow] [END] : " + Math.Round((DateUtilities.Now() - sTime).TotalSeconds, 2) + "s");
				ClientsProfiler.Done(mcall);

			}
		}
	}


}
