/*
 * Client-side wrappers for two operations of the remote HL7 interface service. Each method opens a
 * profiler entry, picks the service URL (its own or the factory default), and logs the start. It
 * then packs its arguments into a WCFCallInfo as named, typed parameter entries and hands that to
 * WCFCallHelper.MakeWCFCall. Failures are logged and rethrown, and a finally block logs the
 * elapsed seconds and closes the profiler entry. Both methods share the single log field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using TorveNor.Net;
using TorveNor.Design.Flow;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.ServiceLayer.Services;


namespace WelriFen
{ 
    public partial class HL7InterfaceServiceClient 
    {
        #region API CALLS
        /// <summary>
        /// One logger instance serves every call made through this client object.
        /// </summary>
        TorveNor.Log log = new TorveNor.Log("HL7InterfaceServiceClient");

        public virtual void PurgeFileReceiversArchive(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext)
        {
                // This is created outside the try, so Done in the finally block closes it whether
                // the call returns or throws.
                string __profiler_id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "PurgeFileReceiversArchive");

                System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding;
                // The fallback concatenates BaseUrl and the service name with no separator added,
                // so BaseUrl must already end with whatever the endpoint path needs.
                string wcfServiceUrl = (this.Url == null) ? (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService") : this.Url;
                // The start time is taken before the try block so the finally block can measure
                // the whole call, including failed ones.
                System.DateTime __callStartTime = TorveNor.Utilities.DateUtilities.Now();

                try
                {
                    log.Debug("[CLIENT] [PurgeFileReceiversArchive] calling");
                TorveNor.ClientsProfiler.CallingApi(__profiler_id);

TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
wcfCallInfo.ServiceUrl = wcfServiceUrl;
// The operation is chosen by this string, so it has to match the remote operation name exactly.
wcfCallInfo.MethodName = "PurgeFileReceiversArchive";
List<TorveNor.Net.WCFCallParameterInfo> methodParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
// Each entry carries the parameter name, its declared type (the abstract base here, not the
// runtime type) and the value.
TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
methodParameterInfos.Add(parameter_userContext);

wcfCallInfo.ParameterInfos = methodParameterInfos.ToArray();
// No ReturnType is set for this void operation, so any result from the helper is ignored.
TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);

                    return;
                }
                catch (System.Exception ex)
                {
                    log.Error(ex, "[CLIENT] [PurgeFileReceiversArchive] error calling");
                    // A bare throw keeps the original exception and stack trace for the caller.
                    throw;
                }
                finally
                {
                    // Elapsed time is rounded to two decimals, e.g. 1.2345 seconds is logged as
                    // 1.23s.
                    log.Debug("[CLIENT] [PurgeFileReceiversArchive] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __callStartTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(__profiler_id);
                }


        }

        public virtual System.String[] GetPropertyNamesForSegmentType(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, System.String segmentName)
        {
                string __profiler_id = TorveNor.ClientsProfiler.CreateApiCall("WelriFen.IHL7InterfaceService", "GetPropertyNamesForSegmentType");

                System.ServiceModel.Channels.Binding binding = (this.Binding == null) ? TorveNor.ServiceClientFactory.Binding : this.Binding;
                string wcfServiceUrl = (this.Url == null) ? (TorveNor.ServiceClientFactory.BaseUrl + "HL7InterfaceService") : this.Url;
                System.DateTime __callStartTime = TorveNor.Utilities.DateUtilities.Now();

                try
                {
                    log.Debug("[CLIENT] [GetPropertyNamesForSegmentType] calling");
                TorveNor.ClientsProfiler.CallingApi(__profiler_id);

TorveNor.Net.WCFCallInfo wcfCallInfo = new TorveNor.Net.WCFCallInfo();
wcfCallInfo.ServiceUrl = wcfServiceUrl;
wcfCallInfo.MethodName = "GetPropertyNamesForSegmentType";
// The declared return type tells the helper what to produce, and the cast below depends on it
// matching.
wcfCallInfo.ReturnType = typeof(System.String[]);
List<TorveNor.Net.WCFCallParameterInfo> methodParameterInfos = new List<TorveNor.Net.WCFCallParameterInfo>();
TorveNor.Net.WCFCallParameterInfo parameter_userContext = new TorveNor.Net.WCFCallParameterInfo("userContext", typeof(TorveNor.ServiceLayer.Utilities.AbstractUserContext), userContext);
methodParameterInfos.Add(parameter_userContext);
// Entries are added in the operation's parameter order: userContext first, then segmentName.
TorveNor.Net.WCFCallParameterInfo parameter_segmentName = new TorveNor.Net.WCFCallParameterInfo("segmentName", typeof(System.String), segmentName);
methodParameterInfos.Add(parameter_segmentName);

wcfCallInfo.ParameterInfos = methodParameterInfos.ToArray();
return (System.String[])TorveNor.Net.WCFCallHelper.MakeWCFCall(wcfCallInfo);

                }
                catch (System.Exception ex)
                {
                    log.Error(ex, "[CLIENT] [GetPropertyNamesForSegmentType] error calling");
                    throw;
                }
                finally
                {
                    log.Debug("[CLIENT] [GetPropertyNamesForSegmentType] [END] : " + System.Math.Round((TorveNor.Utilities.DateUtilities.Now() - __callStartTime).TotalSeconds, 2) + "s");
                    TorveNor.ClientsProfiler.Done(__profiler_id);
                }


        }

        #endregion
    
        #region DATA DECLARATIONS
        #endregion
    }
}
