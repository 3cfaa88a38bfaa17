using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace TorveNor.Design.Flow.InterceptorRules
{
    /// <summary>
    /// The operations of IInterceptorRuleService on stored rules and on runs waiting at an
    /// interceptor step: a rule's handler data, its text and statistics, making the rule of an
    /// interceptor context, and changing the data of an intercepted run or sending it on.
    /// </summary>
    public sealed partial class InterceptorRuleService
    {
        /// <summary>The registration id of the interceptor rules dashboard, the page that lists a rule folder's items.</summary>
        internal const string DASHBOARD_PAGE_ID = "3bbc1a17-9fa5-47f1-bab1-e35f1cee579b";

        /// <summary>Gives a stored rule the handler (its kind and its kind's settings) in place of the one it has.</summary>
        public void SetInterceptorRuleData(AbstractUserContext userContext, string ruleId, AbstractInterceptorRuleHandler data)
        {
            if (data == null)
                throw new ArgumentNullException("data");
            ElementRegistration registration = EntityServiceHelper.GetByID(ConfigurationStorageService.Instance, userContext, ruleId, true);
            registration.ExtensionData = data;
            ConfigurationStorageService.Instance.Save(userContext, registration);
        }

        /// <summary>The stored rule as text.</summary>
        public string GetRuleDescription(AbstractUserContext userContext, string ruleId)
        {
            Rule rule = RuleEngine.LoadRuleByID(ruleId, false, false);
            if (rule == null)
                throw new InvalidOperationException("There is no rule " + ruleId);
            return rule.GetRuleText(null, true);
        }

        /// <summary>
        /// Counts over the stored items of the rule's interceptor folder: the items its step has
        /// processed, those the rule was true for, and those of these that a rule intercepted or
        /// assigned (their stored item keeps no final process date, also once the run goes on).
        /// </summary>
        public InterceptorRuleStatistic[] GetRuleStatistics(AbstractUserContext userContext, string ruleId)
        {
            ElementRegistration registration = EntityServiceHelper.GetByID(ConfigurationStorageService.Instance, userContext, ruleId, true);
            Folder folder = EntityServiceHelper.GetByID(FolderService.Instance, userContext, registration.EntityFolderID, true);
            while (folder.GetFolderBehavior() is SubInterceptorFolderBehavior)
            {
                folder = folder.GetFolder();
            }

            ORM<InterceptorRuleDataStorage> dataOrm = new ORM<InterceptorRuleDataStorage>();
            InterceptorRuleDataStorage[] processed = dataOrm.Fetch(new FieldWhereCondition("for_interceptor_id", QueryMatchType.Equals, folder.FolderID)) ?? new InterceptorRuleDataStorage[0];
            HashSet<string> matchedIds = new HashSet<string>((new ORM<InterceptorRuleHistory>().Fetch(new FieldWhereCondition("rule_id", QueryMatchType.Equals, ruleId)) ?? new InterceptorRuleHistory[0]).Select(h => h.DataId));
            InterceptorRuleDataStorage[] matched = processed.Where(d => matchedIds.Contains(d.Id)).ToArray();

            return new[]
            {
                new InterceptorRuleStatistic { PageId = DASHBOARD_PAGE_ID, StatisticName = "Processed", StatisticValue = processed.Length },
                new InterceptorRuleStatistic { PageId = DASHBOARD_PAGE_ID, StatisticName = "Matched", StatisticValue = matched.Length },
                new InterceptorRuleStatistic { PageId = DASHBOARD_PAGE_ID, StatisticName = "Pending", StatisticValue = matched.Count(d => d.FinalProcessDate == null) }
            };
        }

        /// <summary>Changes the data of a run waiting at an interceptor step and sends it on, on the step's default path.</summary>
        public void ExitRule(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions)
        {
            RunningStepData run = GetInterceptedRun(flowTrackingId, stepTrackingId);
            InterceptorRuleStep step = (InterceptorRuleStep)run.GetFlowStep(false).WrappedStep;
            DataPair[] changed = ApplyInstructions(run, instructions);
            step.HandleExitOnPath(flowTrackingId, stepTrackingId, changed, step.DefaultOutcomePath);
        }

        /// <summary>Changes the data a run waiting at an interceptor step holds; the run goes on with it when it leaves the step.</summary>
        public void SetChangeValuesForRule(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId, ChangeDataChangeInstruction[] instructions)
        {
            RunningStepData run = GetInterceptedRun(flowTrackingId, stepTrackingId);
            DataPair[] changed = ApplyInstructions(run, instructions);
            foreach (DataPair pair in changed)
            {
                run.FlowDataAtStepStart[pair.Name] = pair.OutputValue;
            }
            Dictionary<string, object> startData = run.StepStartData.ToDictionary();
            foreach (DataPair pair in changed.Where(p => startData.ContainsKey(p.Name)))
            {
                startData[pair.Name] = pair.OutputValue;
            }
            run.StepStartData = startData.ToDataPairArray();
        }

        /// <summary>The mapping context of a new interceptor context of a waiting interceptor step (the editor of the values to change).</summary>
        public string GetContextProviderForInterception(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId)
        {
            return GetInterceptorMappingContextId(userContext, GetInterceptorContext(userContext, flowTrackingId, stepTrackingId));
        }

        /// <summary>Opens the rule of an interceptor context (the context's edit session; a new rule on the context's data the first time) and gives its session id.</summary>
        public string CreateInterceptorRule(AbstractUserContext userContext, string interceptorContextId)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            if (GetFlowFromSession(context.InterceptorRuleSessionId) != null)
                return context.InterceptorRuleSessionId;

            Rule rule = new Rule { Id = Guid.NewGuid().ToString() };
            rule.SetRuleBehaviorType(typeof(InterceptorRuleBehavior));
            rule.Input = (context.DataDescriptions ?? new DataDescription[0]).Where(d => d != null).Select(d => FlowInputDataDescription.Create(d)).ToArray();
            context.InterceptorRuleSessionId = StartRuleEditSession(rule, rule.Id);
            return context.InterceptorRuleSessionId;
        }

        private static RunningStepData GetInterceptedRun(string flowTrackingId, string stepTrackingId)
        {
            AbstractFlowTrackingData tracking = FlowEngine.GetFlowTrackingData(flowTrackingId);
            RunningStepData run = tracking == null ? null : tracking.GetCurrentSteps().FirstOrDefault(s => s.StepTrackingId == stepTrackingId);
            if (run == null || !(run.GetFlowStep(false).WrappedStep is InterceptorRuleStep))
                throw new InvalidOperationException("Flow run " + flowTrackingId + " does not wait at an interceptor step " + stepTrackingId);
            return run;
        }

        private static DataPair[] ApplyInstructions(RunningStepData run, ChangeDataChangeInstruction[] instructions)
        {
            ChangeDataInterceptorHandler handler = new ChangeDataInterceptorHandler { Instructions = (instructions ?? new ChangeDataChangeInstruction[0]).Cast<AbstractChangeInstruction>().ToArray() };
            return new ChangeDataResult(handler).ApplyChanges(run.FlowDataAtStepStart, (FlowStep)run.GetFlowStep(false));
        }
    }
}
