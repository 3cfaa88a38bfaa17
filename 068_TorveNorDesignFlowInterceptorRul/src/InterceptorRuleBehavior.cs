using System.Linq;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.InterceptorRules
{
    /// <summary>
    /// Rule behaviour of interceptor rules. A rule in an interceptor folder takes as inputs the data
    /// of the step the folder is for (as rule flows do, InterceptorFlowBehavior), beside those it
    /// declares itself.
    /// </summary>
    public sealed class InterceptorRuleBehavior : DefaultRuleBehavior
    {
        public override bool IsUserSettable
        {
            get { return false; }
        }

        public override DataDescription[] ProcessInputDeclaration(Rule rule, DataDescription[] inputData)
        {
            string folderId = rule.FolderId;
            Folder folder = string.IsNullOrEmpty(folderId) ? null : FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), folderId);
            InterceptorRuleBehaviorData data = folder == null ? null : InterceptorRuleBehaviorData.GetForFolder(folder);
            if (data == null || string.IsNullOrEmpty(data.FlowId) || string.IsNullOrEmpty(data.StepId))
                return inputData;
            DataDescription[] stepData = InterceptorRuleEngine.GetInterceptorRuleData(data.FlowId, data.StepId, null, null) ?? new DataDescription[0];
            DataDescription[] declared = inputData ?? new DataDescription[0];
            return declared.Concat(stepData.Where(d => !declared.Any(i => i.Name == d.Name))).ToArray();
        }
    }
}
