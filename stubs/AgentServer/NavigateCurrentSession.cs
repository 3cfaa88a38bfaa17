// Stand-in for the platform's type TorveNor.ServiceLayer.Services.ClientEvents.NavigateCurrentSession (here, beside
// ClientEventsService, which it sends through).
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.ServiceLayer.Services.ClientEvents
{
    /// <summary>
    /// Sends the current user's portal sessions to a folder or into a designer: a NavigateMessage
    /// client event to the sessions of the current context's account.
    /// </summary>
    public static class NavigateCurrentSession
    {
        public static void NavigateToFolder(string folderId, string pageName)
        {
            Send("Folder", folderId, pageName);
        }

        public static void OpenFlowDesigner(string flowId, string sampleId)
        {
            Send("FlowDesigner", flowId, sampleId);
        }

        public static void OpenRuleDesigner(string ruleId, string sampleId)
        {
            Send("RuleDesigner", ruleId, sampleId);
        }

        public static void OpenMatrixRuleDesigner(string matrixRuleId, string sampleId)
        {
            Send("MatrixRuleDesigner", matrixRuleId, sampleId);
        }

        private static void Send(string target, string id, string detail)
        {
            ClientEventsService.SendEvent(UserContextHolder.GetCurrent().GetAccount().AccountID, NavigateMessage.NavigateEventId, new NavigateMessage { Target = target, Id = id, Detail = detail });
        }
    }
}
