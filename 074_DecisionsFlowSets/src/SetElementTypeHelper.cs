/*
 * Classifies set element types into flow, rule and matrix groups and maps each type to a behavior
 * type. IsFlow, IsRule and IsMatrixRule test membership in three fixed arrays, ToElementType turns
 * a type into the storage element kind, and GetBehaviorForElement picks from one of two maps
 * depending on whether the element goes into a flow set child folder or a root one.
 * SetElementActions relies on these groups to route both creation and opening.
 */
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.FlowSets
{
    public static class SetElementTypeHelper
    {
        /// <summary>
        /// The three group arrays are disjoint and together cover all nine SetElementType values,
        /// so each value falls in exactly one group.
        /// </summary>
        static SetElementType[] Flows = new SetElementType[] {
            SetElementType.EvaluationFlow,
            SetElementType.TransformDataFlow,
            SetElementType.DataAdditionFlow
        };
        static SetElementType[] Rules = new SetElementType[] {
            SetElementType.EvaluationRule,
            SetElementType.ActionRule,
            SetElementType.InterceptRule,
            SetElementType.TruthTable
        };
        static SetElementType[] MatrixRules = new SetElementType[] {
            SetElementType.MatrixRule,
            SetElementType.TreeRule
        };

        /// <summary>
        /// Behaviors for elements created outside a flow set child folder; flows and rules use
        /// template variants, while MatrixRule and TreeRule use the same types as the child map.
        /// </summary>
        static Dictionary<SetElementType, Type> rootElementBehaviors = new() { 
            { SetElementType.EvaluationFlow, typeof(FlowSetDataReturnRuleTemplateFlowBehavior) },
            { SetElementType.TransformDataFlow, typeof(FlowSetTemplateChangeDataFlowBehavior) },
            { SetElementType.DataAdditionFlow, typeof(FlowSetPassthroughTemplateFlowBehavior) },
            //Rules
            { SetElementType.EvaluationRule, typeof(FlowSetTemplateDataReturnRuleBehavior) },
            { SetElementType.ActionRule, typeof(FlowSetTemplateActionRuleBehavior) },
            { SetElementType.InterceptRule, typeof(FlowSetTemplateInterceptRule) },
            { SetElementType.TruthTable, typeof(FlowSetTemplateTruthTableBehavior) },
            { SetElementType.MatrixRule, typeof(FlowSetMatrixRuleBehavior) },
            { SetElementType.TreeRule, typeof(FlowSetTreeRuleBehavior) },
        };

        /// <summary>
        /// Behaviors for elements in a flow set child folder; it has the same nine keys as the root
        /// map, so a lookup with a declared enum value finds an entry in either map.
        /// </summary>
        static Dictionary<SetElementType, Type> childElementBehaviors = new() {
            { SetElementType.EvaluationFlow, typeof(FlowSetDataReturnRuleFlowBehavior) },
            { SetElementType.TransformDataFlow, typeof(FlowSetChangeDataFlowBehavior) },
            { SetElementType.DataAdditionFlow, typeof(FlowSetPassthroughFlowBehavior) },
            //Rules
            { SetElementType.EvaluationRule, typeof(FlowSetDataReturnRuleBehavior) },
            { SetElementType.ActionRule, typeof(FlowSetActionRuleBehavior) },
            { SetElementType.InterceptRule, typeof(FlowSetInterceptorRule) },
            { SetElementType.TruthTable, typeof(FlowSetTruthTableBehavior) },
            { SetElementType.MatrixRule, typeof(FlowSetMatrixRuleBehavior) },
            { SetElementType.TreeRule, typeof(FlowSetTreeRuleBehavior) },
        };


        /// <summary>
        /// The default name is the enum member name, so TruthTable gives "TruthTable", with no
        /// space.
        /// </summary>
        internal static string GetDefaultName(SetElementType setElement)
        {
            return setElement.ToString();
        }

        public static bool IsFlow(SetElementType setElementType) =>
            Flows.Any(se => se == setElementType);

        public static bool IsRule(SetElementType setElementType) =>
            Rules.Any(se => se == setElementType);

        public static bool IsMatrixRule(SetElementType setElementType) =>
            MatrixRules.Any(se => se == setElementType);

        /// <summary>
        /// TruthTable is checked first because it also sits in the Rules array; without that test
        /// it would map to Rule. The exception is reached only for values outside all three groups,
        /// such as an integer cast to the enum.
        /// </summary>
        public static ElementType ToElementType(this SetElementType setElementType) {
            if (setElementType == SetElementType.TruthTable)
                return ElementType.TruthTable;
            else if (IsFlow(setElementType))
                return ElementType.Flow;
            else if (IsRule(setElementType))
                return ElementType.Rule;
            else if (IsMatrixRule(setElementType))
                return ElementType.MatrixRule;
            throw new Exception("Unknown set element type: " + setElementType);
        }

        /// <summary>
        /// With throwIfNotFound false a missing key returns null instead of throwing. Example:
        /// (TreeRule, true) and (TreeRule, false) both give FlowSetTreeRuleBehavior, while
        /// (EvaluationRule, true) gives FlowSetDataReturnRuleBehavior and (EvaluationRule, false)
        /// gives FlowSetTemplateDataReturnRuleBehavior.
        /// </summary>
        public static Type GetBehaviorForElement(SetElementType setElementType, bool childFolder, bool throwIfNotFound = true) {
            if (childFolder) {
                if (!childElementBehaviors.ContainsKey(setElementType)) {
                    if (throwIfNotFound)
                        throw new Exception("No behavior type found for set element: " + setElementType);
                    else
                        return null;
                }
                return childElementBehaviors[setElementType];
            }
            else {
                if (!rootElementBehaviors.ContainsKey(setElementType)) {
                    if (throwIfNotFound)
                        throw new Exception("No behavior type found for set element: " + setElementType);
                    else
                        return null;
                }
                return rootElementBehaviors[setElementType];
            }
        }
    }

}
