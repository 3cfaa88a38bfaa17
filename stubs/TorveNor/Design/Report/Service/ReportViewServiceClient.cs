// Stand-in for the platform's type TorveNor.Design.Report.Service.ReportViewServiceClient.
using System;
using System.ServiceModel;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Report.Service
{
    /// <summary>Calls the report view service at ServiceClientFactory.BaseUrl + "ReportViewService".</summary>
    public class ReportViewServiceClient
    {
        public string Url { get; set; }

        private T Call<T>(Func<IReportViewService, T> call)
        {
            ChannelFactory<IReportViewService> factory = new ChannelFactory<IReportViewService>(ServiceClientFactory.Binding, new EndpointAddress(Url ?? ServiceClientFactory.BaseUrl + "ReportViewService"));
            try
            {
                return call(factory.CreateChannel());
            }
            finally
            {
                factory.Abort();
            }
        }

        public OutputReportResultData GetOutputPreviewReport(AbstractUserContext userContext, string reportId, string reportContextId, string currentFolderId)
        {
            return Call(service => service.GetOutputPreviewReport(userContext, reportId, reportContextId, currentFolderId));
        }

        public OutputReportResultData GetOutputPreviewReportByKey(string key)
        {
            return Call(service => service.GetOutputPreviewReportByKey(key));
        }
    }
}
