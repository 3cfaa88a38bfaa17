/*
 * Builds the input list for intercepted rule set flows. The list holds the declared inputs, three
 * string tracking inputs, the template's flow inputs, and a RuleSetResultData entry when the
 * template has a return type. The list is then deduplicated by name. Flow input data is not shown,
 * and IsUserSettable is false.
 */
namespace Decisions.FlowSets
{
    using TorveNor.Design.Flow;
    using TorveNor.Design.Flow.Mapping;

    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class InterceptedRuleSetFlow : DefaultFlowBehavior, ISyncFlowBehavior
    {
        public static string RULE_SET_RUN_ID = "RuleSet_RunId";
        public static string STEP_TRACKING_ID = "RuleSet_StepTrackingId";
        public static string FLOW_TRACKING_ID = "RuleSet_FlowTrackingId";
        /// <summary>
        /// Equality rests on the name alone, with null treated as empty. Two descriptions of
        /// different types but the same name therefore count as duplicates.
        /// </summary>
        private class DataDescriptionComparer : IEqualityComparer<DataDescription>
        {
            public bool Equals(DataDescription x, DataDescription y)
            {
                return (x.Name ?? "").Equals(y.Name ?? "");
            }

            public int GetHashCode(DataDescription obj)
            {
                return (obj.Name ?? "").GetHashCode();
            }
        }

        public override bool IsUserSettable
        {
            get
            {
                return false;
            }
        }

        public override bool ShowFlowInputData(Flow f)
        {
            return false;
        }

        public override string FavoritesAndRecentKey => "SyncFlow";

        public override DataDescription[] ProcessInputDeclaration(Flow flow, DataDescription[] inputData)
        {
            // inputData must not be null, because the List constructor throws on null.
            List<DataDescription> dataDescriptions = new List<DataDescription>(inputData);

            dataDescriptions.Add(new DataDescription(typeof(string), STEP_TRACKING_ID));
            // Declares the flow tracking id alongside the step tracking id.
            dataDescriptions.Add(new DataDescription(typeof(string), FLOW_TRACKING_ID)); 
            dataDescriptions.Add(new DataDescription(typeof(string), RULE_SET_RUN_ID));

            var data = FlowSetTemplateFolderData.GetDataForFlow(flow);

            if (data != null)
            {
                dataDescriptions.AddRange((data.FlowInputs ?? new FlowInputDataDescription[0]).Select(d => d.ToDataDescription()));
                if (data.GetReturnType() != null) dataDescriptions.Add(new DataDescription(data.GetReturnType(), "RuleSetResultData", true));
            }

            // Distinct keeps the first description for each name. A declared input named
            // RuleSet_RunId thus wins over the added tracking input, and a template input that
            // repeats a declared name is dropped.
            var distinct = dataDescriptions.Distinct(new DataDescriptionComparer());
            return distinct.ToArray();
        }
    }
}
