// Stand-in for the platform's web host page CustomFormCallback.aspx: where a module's custom form
// (a page of its own, shown for an AbstractCustomFormStep) sends the user's answer.
using System.ServiceModel;
using System.Web;
using Decisions.Web.Host.Code;
using TorveNor;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;

namespace Decisions.Web.Host
{
    /// <summary>
    /// CustomFormCallback.aspx?...&amp;FlowTrackingId=..&amp;StepTrackingId=..&amp;OutcomePath=..:
    /// ends the waiting step on the outcome through the platform's custom form service
    /// (BaseUrl + "CustomFormService"), for the signed-in session (cookie DecisionsSessionID) or
    /// a guest, and tells how the flow went on.
    /// </summary>
    public class CustomFormCallbackPage : IHttpHandler
    {
        public bool IsReusable
        {
            get { return false; }
        }

        public void ProcessRequest(HttpContext context)
        {
            ServiceClientsAspNetHelper.Setup();
            string flowTrackingId = context.Request.QueryString["FlowTrackingId"];
            string stepTrackingId = context.Request.QueryString["StepTrackingId"];
            string outcomePath = context.Request.QueryString["OutcomePath"];
            if (string.IsNullOrEmpty(flowTrackingId) || string.IsNullOrEmpty(stepTrackingId) || string.IsNullOrEmpty(outcomePath))
            {
                PortalSession.Write(context, 400, "<p>FlowTrackingId, StepTrackingId and OutcomePath are needed.</p>");
                return;
            }
            HttpCookie session = context.Request.Cookies[PortalSession.SessionCookie];
            AbstractUserContext userContext = session != null && !string.IsNullOrEmpty(session.Value)
                ? (AbstractUserContext)new SessionUserContext(session.Value)
                : new GuestUserContext();

            ChannelFactory<ICustomFormBaseService> factory = new ChannelFactory<ICustomFormBaseService>(ServiceClientFactory.Binding, new EndpointAddress(ServiceClientFactory.BaseUrl + "CustomFormService"));
            try
            {
                FlowExecutionStateInstruction next = factory.CreateChannel().CompleteStep(userContext, flowTrackingId, stepTrackingId, outcomePath, new DataPair[0]);
                FlowCompletedInstruction completed = next as FlowCompletedInstruction;
                AbstractCustomFormInstruction form = next as AbstractCustomFormInstruction;
                if (form != null && !string.IsNullOrEmpty(form.HandlerUrl))
                {
                    // The flow shows its next form.
                    context.Response.Redirect(form.HandlerUrl, false);
                    return;
                }
                PortalSession.Write(context, 200, completed != null
                    ? "<p id=\"outcome\">" + HttpUtility.HtmlEncode(completed.OutcomeName) + "</p>"
                    : "<p>The answer is taken.</p>");
            }
            finally
            {
                factory.Abort();
            }
        }
    }
}
