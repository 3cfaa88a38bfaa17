// Stand-in for the platform's type TorveNor.Design.Report.Service.IReportViewService.
using System.ServiceModel;
using TorveNor.Design.Report.Service.Comunication;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Report.Service
{
    /// <summary>The report viewer's service: reports run for output.</summary>
    [ServiceContract]
    public interface IReportViewService
    {
        /// <summary>Runs the stored report for the user (who must be signed in).</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        OutputReportResultData GetOutputPreviewReport(AbstractUserContext userContext, string reportId, string reportContextId, string currentFolderId);

        /// <summary>Runs the report that a shared key (ReportViewService.GetReportKey) was given for.</summary>
        [OperationContract]
        [FaultContract(typeof(FrameworkFault))]
        OutputReportResultData GetOutputPreviewReportByKey(string key);
    }
}
