/*
 * Flow behavior that replaces a flow's declared inputs with interceptor rule data. It loads the
 * flow's registration and then its folder, climbs to the folder holding the rule defaults, and
 * asks InterceptorRuleEngine for the data of the stored flow and step ids.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.InterceptorRules;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.InterceptorRules
{
    public sealed class InterceptorFlowBehavior : DefaultFlowBehavior
    {
        public override bool IsUserSettable
        {
            get { return false; }
        }

        public override DataDescription[] ProcessInputDeclaration(Flow flow, TorveNor.Design.Flow.Mapping.DataDescription[] inputData)
        {
            ElementRegistration flowReg = EntityServiceHelper.GetByID<ElementRegistration>(ConfigurationStorageService.Instance, UserContextHolder.GetCurrent(), flow.Id, true);

            Folder folder = EntityServiceHelper.GetByID<Folder>(FolderService.Instance, UserContextHolder.GetCurrent(), flowReg.EntityFolderID, true);

            // GetForFolder skips sub-folders, so a flow in any nested rule folder uses the top
            // rule folder's flow and step.
            InterceptorRuleBehaviorData data = InterceptorRuleBehaviorData.GetForFolder(folder);

            return InterceptorRuleEngine.GetInterceptorRuleData(data.FlowId, data.StepId, null, null);
        }
    }
}
