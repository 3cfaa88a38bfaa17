/*
 * Stores one rule set run's outcome as a folder entity: serialized step start data and break data,
 * the flow and step tracking ids, break text, and whether the run was intercepted. GetStartData
 * and GetRuleSetResults turn the stored bytes back into objects when asked. GetActions uses the
 * folder's flow set template data and the flow engine's state to build the entity's actions.
 * Outcome and single rerun actions appear only while the run is intercepted and its flow is
 * suspended. RuleSetResultsFolder supplies the folder-level Run All action and two view pages.
 */
using Decisions.FlowSets.Actions;

using TorveNor.Data.ORMapper;
using TorveNor.Design;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using StandardSteps = TorveNor.Design.Flow.CoreSteps.StandardSteps;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

using System.Collections.Generic;
using System.Linq;

namespace Decisions.FlowSets {
    [ORMEntity()]
    public class RuleSetResultData : AbstractFolderEntity, IDoNotIndexEntity {

        [ORMPrimaryKeyField()]
        private string id;
        public string Id { get => id; set => id = value; }

        #region Start Data

        /// <summary>
        /// Serialized StepStartData; an empty array makes GetStartData return null.
        /// </summary>
        [ORMField()]
        private byte[] startData;

        public byte[] StartData {
            get => startData;
            set { startData = value; }
        }

        #endregion

        #region Break Data

        /// <summary>
        /// Serialized RuleSetResults read back by GetRuleSetResults, whose Results feed the outcome
        /// data in GetActions.
        /// </summary>
        [ORMField()]
        private byte[] breakData;
        public byte[] BreakData {
            get => breakData;
            set { breakData = value; }
        }

        #endregion

        [ORMField()]
        private string ruleSetId;
        public string RuleSetId { get => ruleSetId; set => ruleSetId = value; }

        [ORMField()]
        private string ruleSetName;
        public string RuleSetName { get => ruleSetName; set => ruleSetName = value; }

        [ORMField()]
        private string flowTrackingId;
        public string FlowTrackingId { get => flowTrackingId; set => flowTrackingId = value; }

        [ORMField()]
        private string stepTrackingId;
        public string StepTrackingId { get => stepTrackingId; set => stepTrackingId = value; }

        /// <summary>
        /// Stored through TextFieldConverter and also used as the entity description.
        /// </summary>
        [ORMField(typeof(TextFieldConverter))]
        private string breakText;
        public string BreakText { get => breakText; set => breakText = value; }

        /// <summary>
        /// Gates the outcome and rerun actions in GetActions, and
        /// RuleSetService.GetInterceptedResults filters on it.
        /// </summary>
        [ORMField()]
        private bool isInterceptedState;
        public bool IsInterceptedState { get => isInterceptedState; set => isInterceptedState = value; }

        public string PkValueForCache { get => pkValueForCache; set => pkValueForCache = value; }

        /// <summary>
        /// The getter returns true and the setter discards its value, so this entity always reports
        /// that its content is not indexed. NeverExport below follows the same pattern.
        /// </summary>
        [ORMField()]
        [PropertyHidden]
        public bool DoNotIndexContent {
            get => true;
            set { }
        }

        [ORMField()]
        [PropertyHidden]
        public bool NeverExport {
            get => true;
            set { }
        }

        /// <summary>
        /// Deserializes on every call instead of caching the result.
        /// </summary>
        public StepStartData GetStartData() {
            if (ArrayUtilities.IsEmpty(startData)) { return null; }

            return WritableHelper.Read<StepStartData>(startData);
        }

        public RuleSetResults GetRuleSetResults() {
            if (ArrayUtilities.IsEmpty(breakData)) { return null; }
            return WritableHelper.Read<RuleSetResults>(breakData);
        }

        public override string GetEntityDescription() {
            return BreakText;
        }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types) {
            List<BaseActionType> actions = new List<BaseActionType>();

            // Create actions and outcome actions depend on template data for this entity's folder,
            // so none of them appear without it.
            FlowSetTemplateFolderData folderData = FlowSetTemplateFolderData.GetDataForFolder(GetFolder());
            if (folderData != null) {
                IEnumerable<BaseActionType> setActions = SetElementActions.GetCreateActions(folderData, folderData.EntityId, true, Id);
                foreach (var e in setActions) {
                    e.DisplayType = ActionDisplayType.Button;
                }
                actions.AddRange(setActions);
                // Outcome actions need three things: the template defines outcome paths, this run
                // was intercepted, and the flow engine reports the flow as Suspended.
                if (ArrayUtilities.IsEmpty(folderData.DefinedOutcomePaths) == false && IsInterceptedState) {
                    if (FlowEngineSteps.IsFlowComplete(FlowTrackingId) == StandardSteps.RunResult.Suspended) {
                        // Computed once and captured by every outcome delegate below.
                        var outcomeData = RuleSetEngine.ProcessOutcomeData(folderData, GetRuleSetResults().Results);

                        // Incremented before each use, so three outcomes get orders -9, -8 and -7,
                        // keeping the defined order.
                        int ordering = -10;

                        foreach (string outcome in folderData.DefinedOutcomePaths) {
                            ordering++;
                            // Completes the suspended step with the chosen outcome as its path,
                            // then sends a folder change event for this entity's folder so open
                            // views refresh.
                            actions.Add(new SimpleAction(outcome, null, new SimpleDelegate(() => {
                                FlowEngine.GetEngine(FlowTrackingId).Done(FlowTrackingId, StepTrackingId, new ResultData[] { new ResultData(outcome, outcomeData) });

                                ClientEventsService.SendEvent(FolderMessage.FolderChangeEventId, new FolderDataChangedMessage() {
                                    FolderId = this.EntityFolderID
                                });
                            })) {
                                DisplayType = ActionDisplayType.Menu,
                                Order = ordering
                            });
                        }

                        actions.Add(new SimpleAction("This Instance", null, new SimpleDelegate(RerunRule)) {
                            DisplayType = ActionDisplayType.Button,
                            Category = "Run Rules",
                            Order = -99
                        });
                    }
                }
            }

            // Checks intercept and suspension again without needing folder data.
            if (IsInterceptedState && FlowEngineSteps.IsFlowComplete(FlowTrackingId) == StandardSteps.RunResult.Suspended) {
                actions.Add(new SimpleAction("This Instance", null, new SimpleDelegate(RerunRule)) {
                    DisplayType = ActionDisplayType.Button,
                    Category = "Run Rules",
                    Order = -99
                });
            }

            // Passes ruleSetId to RerunInterceptRules; its order of -100 places it just ahead of
            // the -99 rerun actions.
            actions.Add(new SimpleAction("All Intercepted", null, new SimpleDelegate(() => RuleSetEngine.RerunInterceptRules(ruleSetId))) {
                Order = -100,
                Category = "Run Rules",
                DisplayType = ActionDisplayType.Button
            });

            return actions.ToArray();
        }

        /// <summary>
        /// Runs the rule set again for this single stored result.
        /// </summary>
        internal void RerunRule() {
            RuleSetEngine.RunRuleSetForItem(this);
        }
    }

    /// <summary>
    /// Keeps only the base navigation actions and adds Run All, which passes the folder id rather
    /// than a rule set id.
    /// </summary>
    public class RuleSetResultsFolder : DefaultFolderBehavior {
        public override BaseActionType[] GetFolderActions(Folder folder, BaseActionType[] proposedActions, EntityActionType[] types) {
            List<BaseActionType> actions = new List<BaseActionType>();

            actions.AddRange(base.GetFolderActions(folder, proposedActions, types).Where(a => a is NavigateToFolderAction).ToArray());

            actions.Add(new SimpleAction("Run All", null, new SimpleDelegate(() => RuleSetEngine.RerunInterceptRules(folder.EntityFolderID))) {
                DisplayType = ActionDisplayType.Menu,
                Order = -100
            });

            return actions.ToArray();
        }

        public override ViewPageData[] GetViewPages(Folder folder) {
            // The Intercepted Results page comes first and All Results second; each page gets the
            // same id for both arguments.
            ViewPageData[] pages = new ViewPageData[2];

            pages[0] = new SilverlightPortalPage("Intercepted Results", 0, "f263349a-ad47-4383-83f2-c078a0e252e8", "f263349a-ad47-4383-83f2-c078a0e252e8") {
                DisplayType = new[] { DisplayType.Universal, DisplayType.Record }
            };
            pages[1] = new SilverlightPortalPage("All Results", 1, "9b89b58b-792b-4d8c-a1f3-9a0cdabb8612", "9b89b58b-792b-4d8c-a1f3-9a0cdabb8612") {
                DisplayType = new[] { DisplayType.Universal, DisplayType.Record }
            };

            return pages;
        }
    }
}
