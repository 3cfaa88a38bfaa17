/*
 * Runs the interceptor rules attached to a flow step. The engine finds or creates a rule folder
 * for the step, collects rule registrations from that folder and, if asked, from its subfolders,
 * then orders them and evaluates each one against the step's data. Each rule that evaluates true
 * gets an action: run a flow, change data, exit on a path, intercept or assign. EnsureRuleAndStep
 * resolves and checks the flow and step for each public entry point, and
 * EnsureInterceptorRuleFolder runs before any rules are gathered so the folder, its behavior data
 * and a default rule exist. RunInterceptRule collects the results of every evaluated rule,
 * attaches them to the data through AddResultsToData, and stores the incoming data and a history
 * per true rule in one ORM call at the end.
 */
using System;
using Decisions.Interceptors;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Data.ORMapper;
using System.Security.Principal;
using System.Data;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Flow.Service;
using TorveNor.Design.Properties;
using TorveNor.Utilities.Data;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Data.DataTypes;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Tagging;

namespace TorveNor.Design.Flow.InterceptorRules
{   
    public static class InterceptorRuleEngine
    {
        /// <summary>
        /// Shared by every method here; errors and skipped rules are written to it.
        /// </summary>
        private static Log log = new Log("Interceptor Rule Engine");
        /// <summary>
        /// Overload for callers that only need the flow and step checked and loaded, not the
        /// wrapped interceptor step.
        /// </summary>
        private static void EnsureRuleAndStep(string flowId, string stepId, ref TorveNor.Design.Flow.Flow flow, ref TorveNor.Design.Flow.FlowStep step)
        {
            InterceptorRuleStep s;
            EnsureRuleAndStep(flowId, stepId, ref flow, ref step, out s);
        }
        /// <summary>
        /// Validates a flow and step the caller supplies, or loads them by ID when they are null.
        /// Through the ref parameters, callers get back the loaded instances to use. A supplied
        /// object whose Id differs from the given ID is rejected before anything is loaded. The
        /// method throws unless both objects are found and the step wraps an InterceptorRuleStep.
        /// </summary>
        private static void EnsureRuleAndStep(string flowId, string stepId, ref TorveNor.Design.Flow.Flow flow, ref TorveNor.Design.Flow.FlowStep step, out InterceptorRuleStep interceptorStep)
        {
            if (flow != null && flow.Id != flowId)
                throw new ArgumentException("Invalid flow ID.", "flow");
            if (step != null && step.Id != stepId)
                throw new ArgumentException("Invalid step ID.", "step");

            if (flow == null)
            {
                flow = FlowEngine.GetFlow(flowId);
            }
            // The step is looked up only inside a flow that was found, so a bad flow ID falls
            // through to the combined check below.
            if (flow != null && step == null)
            {
                step = flow.GetStepById(stepId);
            }
            
            if (flow == null || step == null)
                throw new System.InvalidOperationException("Invalid flow or step ID.");

            interceptorStep = step.WrappedStep as InterceptorRuleStep;
            if (interceptorStep == null)
                throw new System.InvalidOperationException("Invalid step. Should be an InterceptorRuleStep.");
        }
        /// <summary>
        /// Returns the ID of the folder holding this step's rules and makes sure it is set up. It
        /// creates the folder if needed, attaches behavior data that points back at the flow and
        /// step, seeds a default rule, and sets the folder behavior. The call is idempotent: on
        /// later runs it only repairs FlowId and StepId and saves when something changed.
        /// </summary>
        public static string EnsureInterceptorRuleFolder(string flowId, string stepId, Flow flow = null, FlowStep step = null)
        {
            EnsureRuleAndStep(flowId, stepId, ref flow, ref step);

            // The folder is found by name, so flow "Orders" with step "Check" maps to the
            // subfolder "Orders - Check".
            var name = flow.Name + " - " + step.Name;

            // The rule folder sits under the folder that holds the flow's own registration.
            var parentConfig = EntityServiceHelper.GetByID<ElementRegistration>(ConfigurationStorageService.Instance, UserContextHolder.GetCurrent(), flowId, true);

            var folder = FolderService.CreateSubPath(UserContextHolder.GetCurrent(), parentConfig.EntityFolderID, name);

            var f = FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), folder);

            var isModified = false;
            // Missing or foreign extension data is treated as a folder that was never set up. Only
            // in that case is a default rule considered.
            if (!(f.ExtensionData is InterceptorRuleBehaviorData))
            {
                f.ExtensionData = new InterceptorRuleBehaviorData()
                {
                    FlowId = flowId,
                    StepId = stepId,
                    HiddenDataPaths = new string[0]
                };
                isModified = true;

                // Both a null entity list and null attribute arrays count as empty. Only
                // registrations tagged InterceptorRule count as existing rules.
                var interceptorRules = (f.GetEntitiesOfType<ElementRegistration>() ?? new ElementRegistration[0]).Where(r => r != null && (r.ElementAttribute ?? new ElementType[0]).Contains(ElementType.InterceptorRule)).ToArray();
                
                // A default rule is seeded only when the folder has no interceptor rule yet, so
                // rules a user already made are never joined by a second default.
                if (interceptorRules.Length == 0)
                {
                    Rule newDefaultRule = new Rule();
                    newDefaultRule.Id = Guid.NewGuid().ToString();
                    newDefaultRule.SetRuleBehaviorType(typeof(InterceptorRuleBehavior));
                    newDefaultRule.RuleType = TorveNor.Design.Flow.RuleType.Default;

                    ElementRegistration reg = new ElementRegistration();
                    reg.EntityFolderID = f.FolderID;
                    reg.ComponentRegistrationId = newDefaultRule.Id;
                    reg.InputData = newDefaultRule.InputData;
                    reg.OutcomeData = newDefaultRule.OutcomeScenarios;
                    reg.ElementAttribute = new ElementType[] { ElementType.InterceptorRule, ElementType.Rule };
                    reg.Name = "Default Rule";
                    // The default rule's handler intercepts, so a step with no custom rules stops
                    // for review.
                    reg.ExtensionData = new InterceptInterceptorHandler(); // default to intercept
                    // The rule body is stored serialized with the registration, and the
                    // registration points to the rule through ComponentRegistrationId.
                    ConfigurationStorageService.Instance.SaveWithConfigurationData(UserContextHolder.GetCurrent(), reg, ObjectGraphSerializer.Serialize(newDefaultRule));
                }
            }
            InterceptorRuleBehaviorData behavior = InterceptorRuleBehaviorData.GetForFolder(f);
            
            // Keeps the behavior data in step with the IDs that were asked for, even when the
            // folder already existed with other values.
            if (behavior.FlowId != flowId)
            {
                behavior.FlowId = flowId;
                isModified = true;
            }
            if (behavior.StepId != stepId)
            {
                behavior.StepId = stepId;
                isModified = true;
            }
            // The folder is saved only when its extension data or IDs changed, which avoids a
            // write on every run.
            if (isModified)
                FolderService.Instance.Save(UserContextHolder.GetCurrent(), f);

            if (!(f.GetFolderBehavior() is InterceptorRuleFolderBehavior))
            {
                FolderService.Instance.SetFolderBehavior(UserContextHolder.GetCurrent(), f.FolderID, typeof(InterceptorRuleFolderBehavior).FullName);
            }
            return folder;
        }

        /// <summary>
        /// Validates the IDs, then returns the step's dynamic data descriptions, which are the data
        /// rules in the folder can refer to.
        /// </summary>
        public static DataDescription[] GetInterceptorRuleData(string flowId, string stepId, Flow flow = null, FlowStep step = null)
        {
            EnsureRuleAndStep(flowId, stepId, ref flow, ref step);
            return FlowUtilities.GetDataDescriptionsForStep(step, DataDescriptionType.Dynamic);
        }

        /// <summary>
        /// Evaluates the step's rules against currentData and finishes the step by calling exactly
        /// one of HandleExitOnPath, HandleIntercept or HandleAssign on the InterceptorRuleStep. The
        /// exception is ThrowException mode, which rethrows instead. defaultPath is the exit path
        /// unless an ExitOnPath rule names a known path.
        /// </summary>
        public static void RunInterceptRule(string defaultPath, DataPair[] currentData, string flowTrackingId, string stepTrackingId, 
                                            InterceptorRuleStepSubFolderHandlingType subFolderHandling, string[] selectedSubFolders, 
                                            string flowId, string stepId, Flow flow = null, FlowStep step = null, string dataName = null)
        {
            // Set to false once the step is intercepted or assigned. The finally block then leaves
            // FinalProcessDate unset.
            Boolean interceptorDataSaveNeeded = true;
            EnsureRuleAndStep(flowId, stepId, ref flow, ref step);
            var theStep = step.WrappedStep as InterceptorRuleStep;
            if (theStep == null) throw new System.ArgumentNullException("step");
            
            string ruleFolder = EnsureInterceptorRuleFolder(flowId, stepId, flow, step);
            // The folder is read under the root user context here, which gives the exception
            // settings used in the catch block.
            var f = FolderService.Instance.GetByID(UserContextHolder.GetRootUserContext(), ruleFolder);
            var folderData = f.GetExtensionData<InterceptorRuleBehaviorData>();
            
            // Holds the rule results in run order, including those from earlier runs carried in on
            // the data. Each intercept, assign and exit publishes this list.
            var results = new List<InterceptorRuleResults>();

            List<IORMEntity> entitiesToSave = new List<IORMEntity>();
            InterceptorRuleDataStorage interceptorData = null;

            // rule and r stay outside the try so the catch block can name the rule that was
            // running when an exception was thrown.
            InterceptorRuleResults rule = null;
            ElementRegistration r = null;
            List<string> ruleNames = new List<string>();
            try
            {
                string path = defaultPath;

                // The incoming data is wrapped, serialized and queued before any rule runs. A
                // record of the run is therefore stored whatever the outcome.
                interceptorData = new InterceptorRuleDataStorage()
                {
                    Id = Guid.NewGuid().ToString(),
                    Data = ObjectGraphSerializer.Serialize(
                        new InterceptorDataHolder
                        {
                            Data = currentData
                        }
                    ),
                    DataName = dataName ?? "[data]",
                    ForInterceptorId = ruleFolder,
                    ProcessDate = DateUtilities.Now(),
#pragma warning disable 612
                    WasIntercepted = false
#pragma warning restore 612
                };
                entitiesToSave.Add(interceptorData);

                var folders = new List<Folder>();
                // Index 0 is always the step's own rule folder; subfolders are appended after it.
                folders.Add(FolderService.Instance.GetByID(UserContextHolder.GetCurrent(), ruleFolder));

                if (subFolderHandling != InterceptorRuleStepSubFolderHandlingType.DontRun)
                {
                    // In Run mode every subfolder is included. Any other mode except DontRun keeps
                    // only the subfolders listed in selectedSubFolders.
                    var negate = subFolderHandling == InterceptorRuleStepSubFolderHandlingType.Run;
                    selectedSubFolders = selectedSubFolders ?? new string[0];
                    folders.AddRange(FilterSubFolders(folders[0].FullPath, folders[0], negate, selectedSubFolders));   
                }
                
                List<ElementRegistration> rulesFoundFromFolders = new List<ElementRegistration>();
                foreach (Folder folder in folders)
                {
                    // Only registrations whose extension data is an interceptor rule handler are
                    // gathered.
                    var regs = folder.GetEntitiesOfTypeWithExtension<ElementRegistration, AbstractInterceptorRuleHandler>();
                    rulesFoundFromFolders.AddRange(regs ?? new ElementRegistration[0]);
                }

                if (rulesFoundFromFolders != null && rulesFoundFromFolders.Count > 0)
                {
                    var orderedRules = new List<Tuple<int, ElementRegistration>>();
                    foreach (var reg in rulesFoundFromFolders)
                    {
                        // Registrations are skipped if they are null, have no handler, are
                        // disabled or are templates. Every other registration is queued with its
                        // handler's OverallRuleOrder.
                        if (reg == null || reg.ExtensionData as AbstractInterceptorRuleHandler == null) continue;
                        else if (!reg.Enabled || (reg.ElementAttribute ?? new ElementType[0]).Contains(ElementType.RuleTemplate)) continue;
                        {
                            var ruleHandler = reg.GetExtensionData<AbstractInterceptorRuleHandler>();
                            orderedRules.Add(new Tuple<int, ElementRegistration>(ruleHandler.OverallRuleOrder, reg));
                        }
                    }
                    // Sorts ascending, so order 1 runs before order 5. List.Sort is not stable, so
                    // rules with equal order have no fixed sequence.
                    orderedRules.Sort((t1, t2) => t1.Item1 - t2.Item1);


                    // Results handed in under DATA_DESCR_NAME are carried forward, so the
                    // published list also covers rules from earlier runs.
                    if (currentData.Any(d => d.Name == InterceptorRuleStep.DATA_DESCR_NAME))
                    {
                        results.AddRange((InterceptorRuleResults[])currentData.FirstOrDefault(d => d.Name == InterceptorRuleStep.DATA_DESCR_NAME).OutputValue);
                    }

                    foreach (var tup in orderedRules)
                    {
                        r = tup.Item2;
						// The registration only points to the rule; the rule is loaded by its
						// ComponentRegistrationId. Rules that are missing, disabled or outside
						// their valid dates are skipped without a result entry.
						var info = RuleEngine.LoadRuleByID(r.ComponentRegistrationId, true, true);
						if (info == null)
						{
							log.LogError("could not find rule " + r.EntityName);
							continue;
						}
                        else if (!info.Enabled || !info.IsValidPerDates(DateUtilities.FastNow()))
                        {
                            log.LogInfo("not running rule {0} because it is not enabled or not valid per dates");
                            continue;
                        }
                        var ruleHandler = r.GetExtensionData<AbstractInterceptorRuleHandler>();
                        // The result is added to the list before the rule runs, so even a rule
                        // that throws appears in the output, with exception details.
                        rule = new InterceptorRuleResults();
                        rule.RuleId = r.ComponentRegistrationId;
                        rule.RuleName = r.Name;
                        rule.WhenRun = DateUtilities.Now();
                        rule.RuleType = RuleEdit.GetHandlerType(ruleHandler);
                        rule.EvaluationResult = false;
                        rule.RuleAttributes = TaggingService.Instance.GetTags(new SystemUserContext() as AbstractUserContext, 
                                                                              rule.RuleId, typeof(ElementRegistration).FullName);

                        results.Add(rule);

                        // run the rule
                        object retObj = RuleEngine.RunRule(info.Id, currentData);

                        // Only a boxed true counts as a match. Null, false and non-bool returns
                        // all evaluate false.
                        if (retObj != null && retObj is bool && (bool)retObj)
                            rule.EvaluationResult = true;
                        else
                            rule.EvaluationResult = false;

                        if (rule.EvaluationResult)
                        {
                            var msg = r.GetExtensionData<AbstractInterceptorRuleHandler>().MessageIfRuleEvaluatesTrue;
                            // The handler's message template is merged with the current data, and
                            // the merged text replaces msg through the out parameter.
                            MergeDataUtility.TryToMerge(msg, currentData, out msg, true);
                            rule.UserMessage = msg;
                        }
                        else
                        {
                            var msg = r.GetExtensionData<AbstractInterceptorRuleHandler>().MessageIfRuleEvaluatesFalse;
                            MergeDataUtility.TryToMerge(msg, currentData, out msg, true);
                            rule.UserMessage = msg;
                        }

                        // A false rule leaves only its result entry and message. No history is
                        // written and no action runs, and evaluation moves on to the next rule.
                        if (!rule.EvaluationResult)
                            continue;
                        {
                            // One history row per matching rule, tied to this run's stored data
                            // through DataId.
                            InterceptorRuleHistory history = new InterceptorRuleHistory();
                            history.Id = Guid.NewGuid().ToString();
                            history.RuleId = r.ComponentRegistrationId;
                            history.RuleName = r.EntityName;
                            history.ProcessDate = DateUtilities.Now();
                            history.RuleAttribibutes = rule.RuleAttributes;
                            history.DataId = interceptorData.Id;
                            entitiesToSave.Add(history);

                            AbstractInterceptorResult res = AbstractInterceptorResult.Create(r.EntityName, ruleHandler);
                            ruleNames.Add(res.RuleInfo);
                            if (res is RunFlowResult)
                            {
                                Dictionary<string, object> valuesForFlow = new Dictionary<string, object>(); ;
                                // Non-null values are copied under their names. Dictionary.Add
                                // throws on a duplicate name, and the catch block below handles
                                // that.
                                Array.ForEach(currentData.Where(v => v.OutputValue != null).ToArray(), a => valuesForFlow.Add(a.Name, a.OutputValue));

                                var fId = (ruleHandler as Decisions.Interceptors.RunFlowInterceptorHandler).FlowId;
                                var flowData = new FlowStateData(valuesForFlow);
                                var flowResult = FlowEngine.Start(FlowEngine.GetFlow(fId), flowData, false, Guid.NewGuid().ToString());
                                TorveNor.Design.Flow.Service.Execution.CompletedResult comp = flowResult.Result as CompletedResult;
                                // Values come back only from a completed flow with at least one
                                // result. The first result's data overwrites pairs with the same
                                // name, and names not already in currentData are ignored.
                                if (comp != null && comp.Results != null)
                                {
                                    if (comp.Results.Length > 0)
                                    {
                                        var outputs = comp.Results[0].ResultData != null ? comp.Results[0].ResultData.ToDictionary() : new Dictionary<string, object>();
                                        foreach (var dp in currentData)
                                        {
                                            if (outputs.ContainsKey(dp.Name))
                                                dp.OutputValue = outputs[dp.Name];
                                        }
                                    }
                                }
                                // The rule loop continues after a flow runs, so later rules see
                                // the updated data and outcome list.
                                currentData = AddResultsToData(currentData, results);
                            }
                            else if (res is ChangeDataResult)
                            {
                                // The changed data replaces currentData, and later rules are
                                // evaluated against it.
                                currentData = ((ChangeDataResult)res).ApplyChanges(new FlowStateData(currentData.ToDictionary()), step);                                
                            }
                            else if (res is ExitOnPathResult)
                            {
                                string p = ((ExitOnPathResult)res).Handler.PathName;
                                // A path the step does not declare as an outcome or cancel path is
                                // ignored and the default path stays. Either way the loop breaks,
                                // so no further rules run.
                                if ((theStep.OutcomePaths ?? new string[0]).Contains(p) || (theStep.CancelOutcomePaths ?? new string[0]).Contains(p))
                                    path = p;
                                break;
                            }
                            else if (res is InterceptResult)
                            {
                                currentData = AddResultsToData(currentData, results);
                                // Intercept and assign end the run here. The return skips the exit
                                // call below, but the finally block still stores the queued
                                // entities.
                                theStep.HandleIntercept(flowTrackingId, stepTrackingId, currentData, ruleNames.ToArray());
                                interceptorData.WasIntercepted = true;
                                interceptorDataSaveNeeded = false;
                                return;
                            }
                            else if (res is AssignResult)
                            {
                                currentData = AddResultsToData(currentData, results);
                                var assignInfo = ((AssignResult)res).Handler;
                                theStep.HandleAssign(flowTrackingId, stepTrackingId, currentData, ruleNames.ToArray(), assignInfo.AssignToGroups, assignInfo.AssignToUsers, null, null);
                                interceptorData.WasIntercepted = true;
                                interceptorDataSaveNeeded = false;
                                return;
                            }
                        }
                    }
                }

                // Reached when no rule intercepted or assigned: after all rules ran, or after an
                // ExitOnPath break. The step leaves on path with the full result list attached.
                currentData = AddResultsToData(currentData, results);
                theStep.HandleExitOnPath(flowTrackingId, stepTrackingId, currentData, path);
            }
            catch (Exception ex)
            {
                string failedRuleName = r == null ? "" : r.EntityName;
                log.LogError(ex, "Error Running Rule " + failedRuleName);
                if (rule != null)
                    rule.ExceptionDetails = ex.ToString();
                // The folder's settings decide the outcome. ThrowException wraps and rethrows; any
                // other setting assigns the step to the folder's error group with the exception
                // text.
                if (folderData.ExceptionBehavior == RuleExceptionBehavior.ThrowException)
                {
                    throw new Exception("Error running interceptor rule " + failedRuleName, ex);
                }
                else
                {
                    theStep.HandleAssign(flowTrackingId, stepTrackingId, currentData, ruleNames.ToArray(),
                                     new string[] { folderData.ErrorAssignmentGroup },
                                     new string[0],
                                     "Exception running interceptor rule: " + failedRuleName,
                                     ex.ToString());
                }
            }
            finally
            {
                // Runs on every exit path, so the data record and any history rows collected
                // before a return or exception are stored in a single Store call.
                if (entitiesToSave.Count > 0)
                {
                    // FinalProcessDate marks runs that were not handed to a person by intercept or
                    // assign.
                    if (interceptorData != null && interceptorDataSaveNeeded)
                        interceptorData.FinalProcessDate = DateUtilities.Now();

                    var orm = new DynamicORM();
                    orm.Store(entitiesToSave.ToArray());
                }
            }
        }
        
        /// <summary>
        /// Yields descendant folders of root depth-first, each one before its own subfolders.
        /// Recursion walks every level whether or not a parent matched, so a nested folder can be
        /// selected on its own. A selection matches a folder by ID or by full path, ignoring case.
        /// Relative entries are resolved against the root path: with root "A/B", the entry "C"
        /// becomes "A/B/C", while "A/B/C" is kept as is. The caller passes a non-null selection.
        /// </summary>
        private static IEnumerable<Folder> FilterSubFolders(string rootPath, Folder root, bool useAllFolders , string[] selectedSubFolders)
        {
            var p = rootPath;
            // The trailing slash keeps entries like "C" from joining onto the root name, which
            // would give "A/BC".
            if (p != null && !p.EndsWith("/")) { p += "/"; }
            else if (p == null) { p = string.Empty; }
            var selectedFolderPaths = (selectedSubFolders ?? new string[0]).Select(f => f.StartsWith(p) ? f : p + f).ToArray();
            var sfs = root.GetEntitiesOfType<Folder>();
            foreach(var f in sfs)
            {
                if (useAllFolders || selectedSubFolders.Contains(f.FolderID, StringComparer.OrdinalIgnoreCase) || selectedFolderPaths.Contains(f.FullPath, StringComparer.OrdinalIgnoreCase))
                {
                    yield return f;
                }
                // The already normalized p is passed down, so relative selections stay anchored to
                // the rule folder and not to each subfolder.
                foreach(var x in FilterSubFolders(p, f, useAllFolders, selectedSubFolders))
                {
                    yield return x;
                }
            }
        }

        /// <summary>
        /// Returns a new array with any old outcome pair removed and one with the current results
        /// appended, so repeated calls never duplicate it. Input [A, outcome(old)] yields [A,
        /// outcome(new)], and null input yields just the outcome pair.
        /// </summary>
        private static DataPair[] AddResultsToData(DataPair[] current, List<InterceptorRuleResults> rulesRun)
        {
            var ls = new List<DataPair>();
            if (current != null)
            {
                ls.AddRange(current.Where(dp => dp.Name != InterceptorRuleStep.RULE_OUTCOME_NAME));
            }
            ls.Add(new DataPair(InterceptorRuleStep.RULE_OUTCOME_NAME, rulesRun.ToArray()));
            return ls.ToArray();
        }
    }
}
