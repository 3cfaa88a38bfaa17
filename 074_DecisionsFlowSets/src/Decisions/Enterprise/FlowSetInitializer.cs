/*
 * Wires flow set support into the platform at start-up. It registers search filters for three
 * behavior types, a sample data provider for rule sets and a factory behind the Rule entry of
 * new-registration. The factory offers one "Rule Set" item with a suggested name of "Rule Set 1".
 * Choosing it creates a flow set through FlowSetActionFactory.CreateFlowSet and returns a result
 * that points at the folder it was created in.
 */
using Decisions.FlowSets;
using TorveNor.ServiceLayer.Services.SearchFilters;

namespace Decisions.Enterprise
{
    public class FlowSetInitializer : TorveNor.ServiceLayer.IInitializable {
        public void Initialize() {
            // Each filter is registered against the full type name of the behavior it matches,
            // using the filter's own full type name.
            EntitySearchFiltersRegistry.RegisterBehaviorFilter(typeof(InterceptedRuleSetFlow).FullName, typeof(InterceptedRuleSetFlowBehaviorFilter).FullName);
            EntitySearchFiltersRegistry.RegisterBehaviorFilter(typeof(FlowSetTemplateFolderBehavior).FullName, typeof(FlowSetTemplateFolderBehaviorFilter).FullName);
            EntitySearchFiltersRegistry.RegisterBehaviorFilter(typeof(FlowSetFolderBehavior).FullName, typeof(FlowSetFolderBehaviorFilter).FullName);
            TorveNor.Design.Flow.Service.Debugging.Samples.SampleDataRegistration.RegisterSampleProvider(new RuleSetSampleDataProvider());
            // Keyed by the Rule element type's string name, so this factory serves that entry of
            // the new-registration menu.
            TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationFactories.RegisterFactory(TorveNor.ServiceLayer.Services.ConfigurationStorage.ElementType.Rule.ToString(), new NewRegistrationFactory());
        }
        
        private class NewRegistrationFactory : TorveNor.ServiceLayer.Services.ConfigurationStorage.INewRegistrationFactory {
            
            public string Name => "Rule Set";

            public string NewEntityName => "Rule Set 1";

            public TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationItem[] GetRegistrationItems(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId) {
                return [new TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationItem {
                    // CreateRegistration acts only on this "[default]" id, so the two literals
                    // must stay in step.
                    Id = "[default]",
                    Kind = "default",
                    Name = this.Name,
                    SuggestedName = this.NewEntityName,
                    ThumbnailType = TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationThumbnailType.Icon,
                    ThumbnailKey = "##behavior icons|rule-set.svg",
                    ThumbnailColor = "#25B825"
                }];
            }

            public TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationResult CreateRegistration(TorveNor.ServiceLayer.Utilities.AbstractUserContext userContext, string folderId, string itemId, string providedName) {
                // Any other item id yields null and creates nothing.
                if (itemId == "[default]") {
                    FlowSetActionFactory.CreateFlowSet(userContext, folderId, providedName);
                    // The result names folderId, the folder the set was created in, since
                    // CreateFlowSet returns no id for the new subfolder.
                    return new TorveNor.ServiceLayer.Services.ConfigurationStorage.NewRegistrationResult("folder", folderId);
                }
                return null;
            }
        }
    }
}
