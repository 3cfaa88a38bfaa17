using System;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.SL;

namespace Welnotec.Designers.InterceptorRules
{
    public partial class InterceptorRuleEditor
    {
        /// <summary>
        /// Creates the flow that a rule of this interceptor context runs (the server makes it in
        /// the context's folder) and hands its id to the caller on the UI thread; the call runs off
        /// the UI thread.
        /// </summary>
        internal void CreateInterceptorRuleFlow(Action<string> flowCreated)
        {
            if (SilverDispatcher.IsOnUIThread)
            {
                SilverDispatcher.StartSafeThread(() => this.CreateInterceptorRuleFlow(flowCreated));
                return;
            }

            var client = new InterceptorRuleServiceClient();
            string flowId = client.CreateInterceptorRuleFlow(Decisions.Silverlight.UI.SilverServices.Context, this.interceptorContextId);
            SilverDispatcher.Send(flowCreated, flowId);
        }
    }
}
