// Stand-in for the Silverlight UI library's designer service (Decisions.Silverlight.UI.LocalServices).
using System;
using System.Windows.Browser;
using TorveNor.ServiceLayer.Services.Portal;

namespace Decisions.Silverlight.UI.LocalServices
{
    /// <summary>Opens the platform's designers (the portal's page of the flow or rule: the designers are not part of this stand-in).</summary>
    public class DesignerService
    {
        public void ShowRuleDesigner(string ruleId)
        {
            HtmlPage.Window.Navigate(new Uri(PortalHelper.MakePortalUrl("?RuleId=" + Uri.EscapeDataString(ruleId ?? string.Empty))), "_blank");
        }

        public void ShowFlowDesigner(string flowId)
        {
            HtmlPage.Window.Navigate(new Uri(PortalHelper.MakePortalUrl("?FlowId=" + Uri.EscapeDataString(flowId ?? string.Empty))), "_blank");
        }
    }
}
