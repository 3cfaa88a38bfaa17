/*
 * Builds the dialog actions that create flow set elements and, once a dialog is confirmed, creates
 * the element and opens its designer. GetCreateActions turns the root set's feature flags into a
 * list of EditObjectAction entries, each carrying its own CreateSetElementData and sharing
 * CreateSetElementHandler. The handler calls CreateSetElement, which picks a behavior type from
 * the target folder and routes to the matching configuration storage call, then OpenSetElement,
 * which opens the flow, rule or matrix rule designer. Both routing methods test the flow group
 * first, then rules, then matrix rules, so each element type takes one branch.
 */
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Services.ClientEvents;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Utilities;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.FlowSets.Actions
{
    public class SetElementActions
    {
        /// <summary>
        /// Returns one create action per element type the root set allows; the evaluation rule
        /// action is added with no flag check. The categories "Add Flow" and "Add Rule" group the
        /// actions, and allowToPickFolder and sampleId are only passed through to each action's
        /// data object.
        /// </summary>
        public static BaseActionType[] GetCreateActions(FlowSetTemplateFolderData rootSetData, string currentFolderId, bool allowToPickFolder = false, string sampleId = null) {
            List<BaseActionType> actions = new List<BaseActionType>();
            // Each call builds a fresh data object, so actions never share an edited instance; the
            // entity id comes from the root set, while the folder id is the folder the user is in.
            Func<SetElementType, CreateSetElementData> createData = (setElementType) =>
                new CreateSetElementData(setElementType, rootSetData.EntityId, currentFolderId, sampleId, allowToPickFolder);
            //Flows
            if (rootSetData.EvaluationFlows)
                actions.Add(new EditObjectAction(typeof(CreateSetElementData), "Evaluation", "Creates Evaluation Flow", "Add Flow", "Create Evaluation Flow", createData(SetElementType.EvaluationFlow), CreateSetElementHandler) { DisplayType = ActionDisplayType.Dialog, OkActionName = "CREATE FLOW", CancelActionName = null });

            // Flow actions follow flag order, so the list holds evaluation, transform data, then
            // data addition flows.
            if (rootSetData.DataChangeFlows)
                actions.Add(new EditObjectAction(typeof(CreateSetElementData), "Transform Data", "Creates Transform Data Flow", "Add Flow", "Create Transform Data Flow", createData(SetElementType.TransformDataFlow), CreateSetElementHandler) { DisplayType = ActionDisplayType.Dialog, OkActionName = "CREATE FLOW", CancelActionName = null });

            if (rootSetData.DataAdditionFlows)
                actions.Add(new EditObjectAction(typeof(CreateSetElementData), "Evaluation/Data Addition", "Creates Evaluation/Data Addition Flow", "Add Flow", "Create Evaluation/Data Addition Flow", createData(SetElementType.DataAdditionFlow), CreateSetElementHandler) { DisplayType = ActionDisplayType.Dialog, OkActionName = "CREATE FLOW", CancelActionName = null });

            //Rules
            actions.Add(new EditObjectAction(typeof(CreateSetElementData), "Evaluation", "Creates Evaluation Rule", "Add Rule", "Create Evaluation Rule", createData(SetElementType.EvaluationRule), CreateSetElementHandler) { DisplayType = ActionDisplayType.Dialog, OkActionName = "CREATE RULE", CancelActionName = null });
            if (rootSetData.ActionRules)
                actions.Add(new EditObjectAction(typeof(CreateSetElementData), "Action", "Creates Action Rule", "Add Rule", "Create Action Rule", createData(SetElementType.ActionRule), CreateSetElementHandler) { DisplayType = ActionDisplayType.Dialog, OkActionName = "CREATE RULE", CancelActionName = null });

            if (rootSetData.MatrixRules)
                actions.Add(new EditObjectAction(typeof(CreateSetElementData), "Matrix", "Creates Matrix Rule", "Add Rule", "Create Matrix Rule", createData(SetElementType.MatrixRule), CreateSetElementHandler) { DisplayType = ActionDisplayType.Dialog, OkActionName = "CREATE MATRIX RULE", CancelActionName = null });

            if (rootSetData.TreeRules)
                actions.Add(new EditObjectAction(typeof(CreateSetElementData), "Tree", "Creates Matrix Rule", "Add Rule", "Create Matrix Rule", createData(SetElementType.TreeRule), CreateSetElementHandler) { DisplayType = ActionDisplayType.Dialog, OkActionName = "CREATE TREE RULE", CancelActionName = null });

            if (rootSetData.InterceptorRules)
                actions.Add(new EditObjectAction(typeof(CreateSetElementData), "Intercept", "Creates Intercept Rule", "Add Rule", "Create Intercept Rule", createData(SetElementType.InterceptRule), CreateSetElementHandler) { DisplayType = ActionDisplayType.Dialog, OkActionName = "CREATE RULE", CancelActionName = null });

            if (rootSetData.TruthTables)
                actions.Add(new EditObjectAction(typeof(CreateSetElementData), "Truth Table", "Creates Truth Table", "Add Rule", "Create Truth Table", createData(SetElementType.TruthTable), CreateSetElementHandler) { DisplayType = ActionDisplayType.Dialog, OkActionName = "CREATE TRUTH TABLE", CancelActionName = null });

            //AddRule/AddFlow are for the main screen if there is only one sort of set element that can be clicked
            if (actions.Where(a => a.Category == "Add Rule").Count() == 1) {
                // The evaluation rule is always in the list, so the rule count is one only when
                // none of the optional rule flags is set. In that case the lone action leaves its
                // group and a name X becomes "Add X Rule", so it can stand alone on the main
                // screen.
                var a = actions.FirstOrDefault(a => a.Category == "Add Rule");
                a.Category = null;
                a.Name = "Add " + a.Name + " Rule";
            }

            // Unlike rules, no flow is always added, so with zero flows nothing changes and with
            // two or more they stay grouped; exactly one flow, named X, becomes an ungrouped "Add
            // X Flow".
            if (actions.Where(a => a.Category == "Add Flow").Count() == 1) {
                var a = actions.FirstOrDefault(a => a.Category == "Add Flow");
                a.Category = null;
                a.Name = "Add " + a.Name + " Flow";
            }

            return actions.ToArray();
        }

        /// <summary>
        /// Runs when a create dialog is confirmed; obj is the edited data, and an object of any
        /// other type is ignored with nothing created.
        /// </summary>
        private static void CreateSetElementHandler(AbstractUserContext userContext, object obj) {
            if (obj is CreateSetElementData createData) {
                // The id returned by creation feeds the designer, so opening must follow it; if no
                // creation branch matches, the id passed on is null.
                string elementId = CreateSetElement(createData.SetElement, createData.Name, createData.SetFolderId);
                OpenSetElement(createData.SetElement, elementId, createData.SampleId);
            }
        }

        /// <summary>
        /// Creates an element of the given type named name inside folderId and returns its new id,
        /// or null when the type falls in none of the three groups. Storage calls and the folder
        /// lookup use the current user context, not one passed in.
        /// </summary>
        public static string CreateSetElement(SetElementType setElementType, string name, string folderId) {
            string elementId = null;
            // A folder whose behavior is FlowSetFolderBehavior gets the child behavior map, any
            // other folder the root map. A missing folder makes IsFlowSetChildFolder throw
            // FolderNotFoundException, and GetBehaviorForElement throws when the type has no
            // entry.
            string behavior = SetElementTypeHelper.GetBehaviorForElement(setElementType, SetFoldersHelper.IsFlowSetChildFolder(folderId)).FullName;
            if (SetElementTypeHelper.IsFlow(setElementType)) {
                elementId = ConfigurationStorageService.Instance.CreateFlowFromTemplateAndBehaviorType(UserContextHolder.GetCurrent(), folderId, name, null, behavior);
            }
            else if (SetElementTypeHelper.IsRule(setElementType)) {
                // TruthTable is in the rule group, so it is split off here to use its own storage
                // call; the other three rule types share CreateRuleFromTemplateAndBehavior.
                elementId = setElementType == SetElementType.TruthTable
                    ? ConfigurationStorageService.Instance.CreateTruthTableFromTemplateAndBehavior(UserContextHolder.GetCurrent(), folderId, name, null, behavior)
                    : ConfigurationStorageService.Instance.CreateRuleFromTemplateAndBehavior(UserContextHolder.GetCurrent(), folderId, name, null, behavior);
            }
            else if (SetElementTypeHelper.IsMatrixRule(setElementType)) {
                // Covers both MatrixRule and TreeRule, whose behavior type is the same whether the
                // folder is a root or a child one.
                elementId = ConfigurationStorageService.Instance.CreateMatrixRuleWithBehavior(UserContextHolder.GetCurrent(), folderId, name, behavior);
            }

            return elementId;
        }

        /// <summary>
        /// Opens the designer matching the element's group and passes sampleId along; a TreeRule
        /// opens in the matrix rule designer. The branch order mirrors CreateSetElement, so an
        /// element opens by the same group it was created with.
        /// </summary>
        private static void OpenSetElement(SetElementType setElementType, string elementId, string sampleId) {
            if (SetElementTypeHelper.IsFlow(setElementType)) {
                NavigateCurrentSession.OpenFlowDesigner(elementId, sampleId);
            }
            else if (SetElementTypeHelper.IsRule(setElementType)) {
                NavigateCurrentSession.OpenRuleDesigner(elementId, sampleId);
            }
            else if (SetElementTypeHelper.IsMatrixRule(setElementType)) {
                NavigateCurrentSession.OpenMatrixRuleDesigner(elementId, sampleId);
            }
        }
    }
}
