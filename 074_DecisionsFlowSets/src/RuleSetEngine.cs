/*
 * Runs one rule-set step and settles its outcome. RunRuleSet finds the running RunFlowSetStep and
 * the template's FlowSetTemplateFolderData, then builds an ordered array of RunData buckets with
 * GatherInitialData, which walks a folder hierarchy or merges a template folder with an optional
 * parameter folder. Each bucket runs its flows, then its rules, truth tables and matrix rules, in
 * order. They share a dictionary of passed-along values that each element can read and update, and
 * each adds AbstractFlowSetReturn entries to the results. The results then pick an outcome path,
 * fill the output values (lists and an optional score) and may be stored as detail rows. The step
 * is then either completed or parked while intercepted. RerunInterceptRules and RunRuleSetForItem
 * later feed parked records back into RunRuleSet.
 */
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service.Execution;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Services.Tagging;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;
using TorveNor.Utilities.Data;
using TorveNor.Utilities.Profiler;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Decisions.FlowSets
{
    /// <summary>
    /// All members are static, so the log and both ORM instances are shared by every rule-set run
    /// in the process.
    /// </summary>
    public static class RuleSetEngine
    {
        /// <summary>
        /// Only used to record elements that were skipped for being disabled or outside their
        /// active dates.
        /// </summary>
        private static TorveNor.Log log = new TorveNor.Log("Rule Set");
        /// <summary>
        /// Used for fetching folders by id: the template folder, the parameter rule-flow-set folder
        /// and the folder read by GetData.
        /// </summary>
        private static ORM<Folder> folderORM = new ORM<Folder>();
        /// <summary>
        /// Besides fetching folders during hierarchy evaluation, this instance is used through its
        /// type-taking overloads to delete and insert RuleSetResultDetails rows and to fetch
        /// RuleSetResultData records.
        /// </summary>
        private static ORM<Folder> orm = new ORM<Folder>();

        /// <summary>
        /// Entry point for a running step. StepStartData identifies the flow and step and carries
        /// the inputs. resolveToDonePath forces the template's done path whatever the results say.
        /// currentResult, when given, is the stored record that gets refreshed in place, which is
        /// how intercepted runs are resumed. The step ends in one of two ways: the flow engine is
        /// told the step is Done with a path and output values, or, when intercepted with no custom
        /// path, the flow is only stored and the step stays open.
        /// </summary>
        public static void RunRuleSet(string templateId, bool resolveToDonePath, StepStartData data, RuleSetResultData currentResult = null)
        {

            // Each lookup below throws instead of returning, so a missing tracking record, step
            // record, wrong step type or unknown template stops the step with an exception before
            // anything runs.
            TorveNor.Design.Flow.AbstractFlowTrackingData ti = FlowEngine.GetFlowTrackingData(data.FlowTrackingID);

            if (ti == null)
                throw new Exception("Could not find tracking data to run rule set: " + data.FlowTrackingID);

            RunningStepData stepData = ti.GetFlowStepRunData(data.StepTrackingID, false);
            if (stepData == null)
                throw new Exception("Could not find step data to run rule set: " + data.FlowTrackingID + " / " + data.StepTrackingID);
            TorveNor.Design.Flow.AbstractFlowStep afs = stepData.GetFlowStep(false);
            // The wrapped step supplies AbortOnException and AutoMapData. AbortOnException turns
            // element failures into thrown exceptions, and AutoMapData pulls the flow's last state
            // data into the inputs.
            RunFlowSetStep step = afs.WrappedStep as RunFlowSetStep;
            if (step == null)
                throw new Exception("Flow step not found or wrong type: " + data.FlowTrackingID + " / " + data.StepTrackingID);

            // GetData returns null for an empty id, a missing folder or extension data of another
            // type, and all three end up in the same exception.
            FlowSetTemplateFolderData d = GetData(templateId);
            if (d == null)
                throw new Exception("Cannot find rule set data for step");

            // This value is unboxed straight to bool, so a null here throws. The run mode and the
            // test date below are optional and fall back to RunAll and the current time.
            bool showExpiredFailedMessage = (bool)data["Show Messages for Skipped Rules and Flows"];

            FlowSetRunMode runMode = FlowSetRunMode.RunAll;
            if (data.ContainsKey("Flow and Rule Set Run Mode"))
            {
                runMode = (FlowSetRunMode)data["Flow and Rule Set Run Mode"];
            }

            // The comparison date defaults to now. It is replaced only when the key exists and
            // holds a non-null value, so a present-but-null entry still tests against the current
            // time.
            DateTime dateToCompareOn = DateUtilities.FastNow();

            if (data.ContainsKey("Date to Test for Rule Active Date") && data["Date to Test for Rule Active Date"] != null)
            {
                dateToCompareOn = (DateTime)data["Date to Test for Rule Active Date"];
            }
            // Collects passed-along values across all buckets. Later elements and folders
            // overwrite earlier keys. It reaches the outputs only when the template has
            // data-change flows or interceptor rules.
            Dictionary<string, object> passedAlong = new Dictionary<string, object>();

            // Flattened results from every bucket, in bucket order and, within a bucket, flows
            // before rules.
            List<AbstractFlowSetReturn> results = new List<AbstractFlowSetReturn>();

            // Bucket order here decides execution order. A hierarchy yields one bucket per
            // evaluated folder, and any other template type yields exactly one.
            RunData[] datas = GatherInitialData(templateId, step.AutoMapData, data, d);
            bool keepGoing = true;

            using (ProfilerService.StartProfile(ProfilerType.RunRuleSet, templateId, null, 0))
            {

                // Set once a flow or rule asks to stop. It is never reset, so after a stop each
                // later bucket still runs its flows but skips all of its rules.
                bool broekn = false;
                // The template folder is fetched only to name the debug context, with "[rule set]"
                // used when it cannot be found.
                Folder parentFolder = folderORM.Fetch(templateId, false, false);

                // The debug context lives for the whole execution loop and is disposed before
                // paths and outputs are worked out.
                using (FlowSetDebugEntityContext itemToCleanup = FlowSetDebugEntityContext.CreateFlowSetDebugEntityContext(data.FlowTrackingID, parentFolder?.EntityName ?? "[rule set]", templateId))
                {



                    foreach (RunData subFolder in datas)
                    {
                        // Hidden elements are filtered out, and the cast to AbstractFolderEntity
                        // assumes every registration here is one.
                        foreach (ElementRegistrationWithData flow in subFolder.FlowsToRun.Where(f => f.Item.ElementAttribute.Contains(ElementType.Flow) && !((AbstractFolderEntity)f.Item).Hidden))
                        {
                            // Copies the element's own parameter data into the bucket's values
                            // before it runs, so per-flow parameters override same-named inputs.
                            GatherHierarchyData(subFolder, flow);

                            // The filter above already guarantees a flow, so this test always
                            // passes. The element's result lands in the bucket's Results list and
                            // its value changes land in PassedAlongValues.
                            if (flow.Item.ElementAttribute.Contains(ElementType.Flow))
                                keepGoing = RunFlow(templateId, step.AbortOnException, flow.Item, subFolder.Results, subFolder.PassedAlongValues, subFolder.FlowSetData, showExpiredFailedMessage, runMode, dateToCompareOn);
                            // A stop ends only this bucket's flow loop. The rule loop below is
                            // then skipped through the flag.
                            if (!keepGoing)
                            {
                                broekn = true;
                                break;
                            }
                            // The whole bucket dictionary is copied after every element, so the
                            // run-wide dictionary always mirrors the latest state of each bucket.
                            foreach (KeyValuePair<string, object> passAlong in subFolder.PassedAlongValues)
                            {
                                passedAlong[passAlong.Key] = passAlong.Value;
                            }

                        }


                        if (!broekn)
                        {
                            // Keeps the order of FlowsToRun, so rules, truth tables and matrix
                            // rules interleave by the order the comparer gave them. The hidden
                            // check comes after selection, not in the filter.
                            foreach (ElementRegistrationWithData rule in subFolder.FlowsToRun.Where(f => f.Item.ElementAttribute.Contains(ElementType.Rule) || f.Item.ElementAttribute.Contains(ElementType.TruthTable) || f.Item.ElementAttribute.Contains(ElementType.MatrixRule)))
                            {
                                if (((AbstractFolderEntity)rule.Item).Hidden) continue;
                                GatherHierarchyData(subFolder, rule);

                                // Truth table is tested first, so a registration carrying both
                                // markers runs as a truth table. Truth tables return nothing, so
                                // they never stop the run, and keepGoing keeps its last value.
                                if (rule.Item.ElementAttribute.Contains(ElementType.TruthTable))
                                    RunTruthTable(templateId, step.AbortOnException, rule.Item, subFolder.Results, subFolder.PassedAlongValues, subFolder.FlowSetData, showExpiredFailedMessage, runMode, dateToCompareOn);
                                else if (rule.Item.ElementAttribute.Contains(ElementType.Rule))
                                    keepGoing = RunRule(templateId, step.AbortOnException, rule.Item, subFolder.Results, subFolder.PassedAlongValues, subFolder.FlowSetData, showExpiredFailedMessage, runMode, dateToCompareOn);
                                else
                                {
                                    // Passes the template's InterceptorRules flag, so a matrix
                                    // rule can mark a result as intercepting only inside an
                                    // interceptor template.
                                    keepGoing = RunMatrixRule(templateId, step.AbortOnException, rule.Item, subFolder.Results, subFolder.PassedAlongValues, subFolder.FlowSetData, showExpiredFailedMessage, runMode, dateToCompareOn, d.InterceptorRules);
                                }

                                if (!keepGoing)
                                {
                                    broekn = true;
                                    break;
                                }

                                foreach (KeyValuePair<string, object> passAlong in subFolder.PassedAlongValues)
                                {
                                    passedAlong[passAlong.Key] = passAlong.Value;
                                }

                            }
                        }


                        // Results are gathered even from a bucket that stopped early, so partial
                        // results still count toward paths and outputs.
                        foreach (AbstractFlowSetReturn item in subFolder.Results)
                        {
                            results.Add(item);
                        }

                    }
                } // end of using
            } // end of profiler

            // Path choice, traced: with resolveToDonePath the template's DonePathName is used, or
            // "Done" when it is null. Otherwise the first result carrying a custom ResultPath
            // wins. Failing that, the all-true and all-false paths are tried. The template folder
            // is fetched again here through GetData.
            string resultPath = GetData(templateId).DonePathName ?? "Done";
            if (!resolveToDonePath)
            {
                var firstPathCustom = results.FirstOrDefault(r => !string.IsNullOrEmpty(r.ResultPath));
                if (firstPathCustom != null)
                {
                    resultPath = firstPathCustom.ResultPath;
                }
                else
                {
                    if (d.AllTruePath)
                    {
                        // default for bool? is null, so results with no RuleResult count as
                        // agreeing. For example, RuleResults [true, null] select ALL_TRUE_PATH.
                        // When both options are on and every RuleResult is null, both tests pass
                        // and the later false test wins. An empty result list never selects either
                        // path.
                        if (results.Count > 0 && results.All(r => r.RuleResult == default || r.RuleResult == true))
                        {
                            resultPath = RunFlowSetStep.ALL_TRUE_PATH;
                        }
                    }
                    if (d.AllFalsePath)
                    {
                        if (results.Count > 0 && results.All(r => r.RuleResult == default || r.RuleResult == false))
                        {
                            resultPath = RunFlowSetStep.ALL_FALSE_PATH;
                        }
                    }

                }
            }


            // Builds the named output lists and the score from the flattened results.
            Dictionary<string, object> outputValues = ProcessOutcomeData(d, results.ToArray());

            // Passed-along values are merged last, so a passed value with the same name as an
            // output list or "Score" replaces it.
            if (d.DataChangeFlows || d.InterceptorRules)
            {
                foreach (string name in passedAlong.Keys)
                {
                    outputValues[name] = passedAlong[name];
                }
            }

            // Set by interceptor rules whose value was true, or by matrix rules returning true in
            // an interceptor template.
            bool isIntercepted = results.Any(r => r.Intercept);


            RuleSetResultData ctx = null;
            // A result record exists only when the run is intercepted or the template asks for
            // detail storage. Otherwise ctx stays null and nothing is persisted.
            if (isIntercepted || d.ResultDetailStorage != RunResultDetails.None)
            {
                // Reusing the given record means a resumed run rewrites the same entry. Id is the
                // flow tracking id, so each flow run has at most one record.
                ctx = currentResult ?? new RuleSetResultData();
                ctx.Id = data.FlowTrackingID;
                ctx.IsInterceptedState = isIntercepted;
                ctx.FlowTrackingId = data.FlowTrackingID;
                ctx.StepTrackingId = data.StepTrackingID;
                ctx.RuleSetId = templateId;
                // The serialized start data is what RunRuleSetForItem turns back into
                // StepStartData when the run is resumed.
                ctx.StartData = TorveNor.Design.ConfigurationStorage.Attributes.WritableHelper.Write(data);
                ctx.BreakData = TorveNor.Design.ConfigurationStorage.Attributes.WritableHelper.Write(new RuleSetResults(results.ToArray()));
                ctx.EntityFolderID = GetResultsFolderId(templateId);
                // Name, description and extension data come from step inputs. as yields null when
                // a value is not of the expected type.
                ctx.EntityName = data["RuleSetRunName"] as string;
                ctx.EntityDescription = data["RuleSetRunDescription"] as string;
                ctx.BreakText = CreateBreakText(results);
                ctx.ExtensionData = data[RunFlowSetStep.RESULT_DATA_EXTENSION] as AbstractEntityExtensionData;

                // Detail filtering, for example: with HeaderWithAllFalse and RuleResults [true,
                // false, null], only the false entry is kept. With All, every entry is kept before
                // the NotRun filter below.
                AbstractFlowSetReturn[] storableResults = results.ToArray();
                if (d.ResultDetailStorage == RunResultDetails.HeaderWithAllFalse)
                {
                    storableResults = storableResults.Where(b => b.RuleResult == false).ToArray();
                }
                else if( d.ResultDetailStorage == RunResultDetails.HeaderWithAllTrue)
                {
                    storableResults = storableResults.Where(b => b.RuleResult == true).ToArray();
                }
                else if (d.ResultDetailStorage == RunResultDetails.All)
                {
                    storableResults = storableResults;
                }
                else
                {
                    // This branch covers any other storage setting that reaches here. In practice
                    // that means None on an intercepted run, where only the intercepting
                    // results are kept.
                    storableResults = storableResults.Where(s => s.Intercept).ToArray();
                }

                // Without StoreNotRun, entries for skipped elements are dropped from the detail
                // rows whatever filter ran above.
                if (!d.StoreNotRun)
                    storableResults = storableResults.Where(b => !b.NotRun).ToArray();

                // Existing detail rows for this flow tracking id are removed first, so a resumed
                // run replaces rather than adds to the previous details.
                orm.Delete(typeof(RuleSetResultDetails), new FieldWhereCondition("rule_set_run_id", QueryMatchType.Equals, data.FlowTrackingID));
                // Each stored row is keyed by the same flow tracking id that the delete above
                // matched on.
                Array.ForEach(storableResults, s => orm.AutoBatchInsert(s.ToStorableData(data.FlowTrackingID), TimeSpan.FromMilliseconds(500)));
            }

            // A custom path from any result takes precedence over interception, because it means
            // the step can still leave by a definite path.
            bool anyPaths = results.Any(r => !string.IsNullOrEmpty(r.ResultPath));


            // An intercepted run always went through the record block above, so ctx is set here.
            // The flow is stored but not completed, which leaves this step current so
            // RunRuleSetForItem can find and resume it later.
            if (!anyPaths && isIntercepted)
            {
                ctx.IsInterceptedState = true;

                ctx?.Store();
                FlowEngine.GetEngine(data.FlowTrackingID).StoreFlow();
                return;
            }
            else
            {
                // Normal finish: store any record, then complete the step with the chosen path and
                // outputs.
                ctx?.Store();
                FlowEngine.GetEngine(data.FlowTrackingID).Done(data.FlowTrackingID, data.StepTrackingID, new ResultData(resultPath, outputValues));
            }
        }

        /// <summary>
        /// Example: template id "abc" gives "abc.results_folder", which becomes the record's folder
        /// id.
        /// </summary>
        private static string GetResultsFolderId(string templateId)
        {
            return templateId + ".results_folder";
        }

        /// <summary>
        /// FlowRuleSetResult is always set to the full result array. Each enabled list is a
        /// filtered copy under its step constant. For example, the no-result list keeps entries
        /// that ran, did not throw and have a null RuleResult. Scoring may then add "Score".
        /// </summary>
        internal static Dictionary<string, object> ProcessOutcomeData(FlowSetTemplateFolderData d, AbstractFlowSetReturn[] allResults)
        {
            Dictionary<string, object> outputValues = new Dictionary<string, object>();
            outputValues["FlowRuleSetResult"] = allResults;
            if (d.OutputFalseList)
            {
                outputValues[RunFlowSetStep.FALSE_LIST_NAME] = allResults.Where(r => r.RuleResult == false).ToArray();
            }

            if (d.OutputTrueList)
            {
                outputValues[RunFlowSetStep.TRUE_LIST_NAME] = allResults.Where(r => r.RuleResult == true).ToArray();
            }

            if (d.OutputErrorList)
            {
                outputValues[RunFlowSetStep.ERROR_LIST_NAME] = allResults.Where(r => r.EndedInException).ToArray();
            }

            if (d.OutputNoResultList)
            {
                outputValues[RunFlowSetStep.NORESULT_LIST_NAME] = allResults.Where(r => !r.NotRun && !r.EndedInException && r.RuleResult == null).ToArray();
            }

            if (d.OutputNotRunList)
            {
                outputValues[RunFlowSetStep.NOT_RUN_LIST_NAME] = allResults.Where(r => r.NotRun).ToArray();
            }
            ComputeScoring(d, allResults, outputValues);

            return outputValues;
        }

        /// <summary>
        /// Builds the plain-text summary stored as BreakText. Its "No Result" group counts entries
        /// that ran and have a non-null Value, which is a different test from the no-result output
        /// list. True and false come from RuleResult, so flows, which never set it, appear in
        /// neither.
        /// </summary>
        private static string CreateBreakText(IReadOnlyList<AbstractFlowSetReturn> allResults)
        {
            var allTrue = allResults.Where(r => r.RuleResult != null && r.RuleResult == true);
            var allFalse = allResults.Where(r => r.RuleResult != null && r.RuleResult == false);
            var allException = allResults.Where(r => r.EndedInException);
            var allNotRun = allResults.Where(r => r.NotRun);
            var allNoResult = allResults.Where(r => !r.NotRun && r.Value != null);

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("-- Summary --");

            sb.AppendLine("  True: " + allTrue.Count().ToString());
            sb.AppendLine("  False: " + allFalse.Count().ToString());
            sb.AppendLine("  No Result: " + allNoResult.Count().ToString());
            sb.AppendLine("  Exception: " + allException.Count().ToString());
            sb.AppendLine("  Not Run: " + allNotRun.Count().ToString());

            sb.AppendLine();
            sb.AppendLine("-- True Results --");
            foreach (var rv in allTrue)
            {
                // A null Value prints as an empty string after the name.
                sb.AppendLine(rv.Name + " " + (rv.Value ?? "").ToString());
            }

            sb.AppendLine();
            sb.AppendLine("-- False Results --");
            foreach (var rv in allFalse)
            {
                sb.AppendLine(rv.Name + " " + (rv.Value ?? "").ToString());
            }

            sb.AppendLine();
            sb.AppendLine("-- No Results --");
            foreach (var rv in allNoResult)
            {
                sb.AppendLine(rv.Name);
            }

            sb.AppendLine();
            sb.AppendLine("-- Exception --");
            foreach (var rv in allException)
            {
                // Skipped elements also carry text in ExceptionDetails but are not flagged
                // EndedInException, so they appear only under Not Run.
                sb.AppendLine(rv.Name + " " + rv.ExceptionDetails);
            }

            sb.AppendLine();
            sb.AppendLine("-- Not Run --");
            foreach (var rv in allNotRun)
            {
                sb.AppendLine(rv.Name);
            }

            return sb.ToString();
        }

        /// <summary>
        /// Creates a result for a flow. Its type comes from the template's configured return type,
        /// fetched again through GetData on every call, and it is instantiated with Activator.
        /// RuleResult is never set for flows, so a flow's boolean answer lives only in Value and
        /// never drives true or false lists or paths.
        /// </summary>
        private static AbstractFlowSetReturn GetReturn(string templateId, Flow flow, object result, bool wasRun, string exceptionDetails)
        {
            var returnType = GetData(templateId).GetReturnType();

            if (returnType == null)
                throw new Exception("No return type from flow set, check to make sure code buckets is able to be compiled.");

            // A null result becomes the type's default value only when the return type is a value
            // type. Otherwise it stays null, and Value is then left untouched below.
            if (returnType.IsValueType && result == null)
                result = returnType.GetDefaultValue();

            AbstractFlowSetReturn rv = Activator.CreateInstance(returnType) as AbstractFlowSetReturn;

            rv.Name = flow.Name;
            rv.Id = flow.Id;

            // Only three behavior families get a RuleType here. Callers then run SetFlowType,
            // which sets RuleType for every flow.
            if (flow.GetFlowBehavior() is FlowSetPassthroughFlowBehavior || flow.GetFlowBehavior() is FlowSetPassthroughTemplateFlowBehavior)
            {
                rv.RuleType = RulesSetRuleType.PassThroughFlow;
            }
            else if (flow.GetFlowBehavior() is FlowSetChangeDataFlowBehavior || flow.GetFlowBehavior() is FlowSetTemplateChangeDataFlowBehavior)
            {
                rv.RuleType = RulesSetRuleType.ChangeDataFlow;
            }
            else if (flow.GetFlowBehavior() is FlowSetDataReturnRuleFlowBehavior || flow.GetFlowBehavior() is FlowSetDataReturnRuleTemplateFlowBehavior)
            {
                rv.RuleType = RulesSetRuleType.EvaluationFlow;
            }

            // wasRun false marks a skip. Exception text then describes the skip without setting
            // EndedInException. For example, a disabled flow gives NotRun true, EndedInException
            // false and the "Is disabled or not in date range" details.
            rv.NotRun = !wasRun;
            // Tags are looked up by the element id under the ElementRegistration type name.
            rv.Attributes = TaggingService.GetTagsForEntity(flow.Id, typeof(ElementRegistration).FullName);

            if (result != null)
                rv.Value = result;

            if (!string.IsNullOrEmpty(exceptionDetails))
            {

                if (wasRun)
                    rv.EndedInException = true;

                rv.ExceptionDetails = exceptionDetails;
            }

            // Path is the folder trail between the element and its template folder, or null for
            // elements that sit directly in the template.
            if (flow.Source != null)
            {
                Folder parentFolder = flow.Source.GetFolder();
                rv.Path = GetPathToFlowSetTemplateFolder(parentFolder);
            }

            return rv;
        }

        /// <summary>
        /// Rule variant. resultPath is the rule's boolean outcome and is stored as RuleResult. A
        /// true or false outcome can then pick up a custom ResultPath from the rule's extra data. A
        /// null outcome never does, and a non-string extra value gives null through as.
        /// </summary>
        private static AbstractFlowSetReturn GetReturn(string templateId, Rule rule, object result, bool? resultPath, bool wasRun, string exceptionDetails = null)
        {
            var returnType = GetData(templateId).GetReturnType();

            if (returnType == null)
                throw new Exception("No return type from flow set, check to make sure code buckets is able to be compiled.");

            if (returnType.IsValueType && result == null)
                result = returnType.GetDefaultValue();

            AbstractFlowSetReturn rv = Activator.CreateInstance(returnType) as AbstractFlowSetReturn;

            rv.RuleResult = resultPath;


            rv.Name = rule.Name;
            rv.Id = rule.Id;

            rv.NotRun = !wasRun;
            rv.Attributes = TaggingService.GetTagsForEntity(rule.Id, typeof(ElementRegistration).FullName);
            if (result != null)
                rv.Value = result;

            if (!string.IsNullOrEmpty(exceptionDetails))
            {
                if (wasRun)
                    rv.EndedInException = true;

                rv.ExceptionDetails = exceptionDetails;
            }
            if (rv.RuleResult == true)
            {
                if (rule.GetExtraData(OutcomePathData.TRUE_PATH_KEY) != null)
                    rv.ResultPath = rule.GetExtraData(OutcomePathData.TRUE_PATH_KEY) as string;
            }
            else if (rv.RuleResult == false)
            {
                if (rule.GetExtraData(OutcomePathData.FALSE_PATH_KEY) != null)
                    rv.ResultPath = rule.GetExtraData(OutcomePathData.FALSE_PATH_KEY) as string;
            }

            if (rule.Source != null)
            {
                Folder parentFolder = rule.Source.GetFolder();
                rv.Path = GetPathToFlowSetTemplateFolder(parentFolder);
            }

            return rv;
        }

        /// <summary>
        /// Matrix-rule variant with the same steps, but name and id come from RuleName and
        /// MatrixRuleId. Callers always pass a null outcome, so matrix results never carry
        /// RuleResult or a custom path.
        /// </summary>
        private static AbstractFlowSetReturn GetReturn(string templateId, MatrixRule rule, object result, bool? resultPath, bool wasRun, string exceptionDetails = null)
        {
            var returnType = GetData(templateId).GetReturnType();

            if (returnType == null)
                throw new Exception("No return type from flow set, check to make sure code buckets is able to be compiled.");

            if (returnType.IsValueType && result == null)
                result = returnType.GetDefaultValue();

            AbstractFlowSetReturn rv = Activator.CreateInstance(returnType) as AbstractFlowSetReturn;

            rv.RuleResult = resultPath;


            rv.Name = rule.RuleName;
            rv.Id = rule.MatrixRuleId;

            rv.NotRun = !wasRun;
            rv.Attributes = TaggingService.GetTagsForEntity(rule.MatrixRuleId, typeof(ElementRegistration).FullName);
            if (result != null)
                rv.Value = result;

            if (!string.IsNullOrEmpty(exceptionDetails))
            {
                if (wasRun)
                    rv.EndedInException = true;

                rv.ExceptionDetails = exceptionDetails;
            }
            if (rv.RuleResult == true)
            {
                if (rule.GetExtraData(OutcomePathData.TRUE_PATH_KEY) != null)
                    rv.ResultPath = rule.GetExtraData(OutcomePathData.TRUE_PATH_KEY) as string;
            }
            else if (rv.RuleResult == false)
            {
                if (rule.GetExtraData(OutcomePathData.FALSE_PATH_KEY) != null)
                    rv.ResultPath = rule.GetExtraData(OutcomePathData.FALSE_PATH_KEY) as string;
            }

            if (rule.Source != null)
            {
                Folder parentFolder = rule.Source.GetFolder();
                rv.Path = GetPathToFlowSetTemplateFolder(parentFolder);
            }

            return rv;
        }

        /// <summary>
        /// Walks upward collecting names until it reaches a folder whose behavior type is exactly
        /// FlowSetTemplateFolderBehavior, or the top. Example: element folder C inside B inside
        /// template T gives [C, B] and "C/B", innermost first. An element in T itself gives null.
        /// </summary>
        private static string GetPathToFlowSetTemplateFolder(Folder f)
        {
            List<string> path = new List<string>();
            while (f != null && f.GetFolderBehavior().GetType() != typeof(FlowSetTemplateFolderBehavior))
            {
                path.Add(f.EntityName);
                f = f.GetFolder();
            }
            return path.Count > 0 ? String.Join("/", path.ToArray()) : null;
        }

        /// <summary>
        /// Returns null for an empty id, an unknown folder, or a folder whose extension data is not
        /// FlowSetTemplateFolderData.
        /// </summary>
        public static FlowSetTemplateFolderData GetData(string templateId)
        {
            FlowSetTemplateFolderData d = null;
            if (string.IsNullOrEmpty(templateId))
                return null;

            Folder f = folderORM.Fetch(templateId, false, false);

            if (f == null)
                return null;

            d = f.ExtensionData as FlowSetTemplateFolderData;
            return d;
        }

        /// <summary>
        /// Produces the execution buckets. Hierarchy templates get one bucket per qualifying
        /// folder. Other templates get a single bucket holding the template's elements, plus a
        /// parameter folder's elements for parameterized templates, with inputs validated against
        /// FlowInputs.
        /// </summary>
        private static RunData[] GatherInitialData(string templateId, bool autoMapData, StepStartData data, FlowSetTemplateFolderData d)
        {
            RunData[] datas;
            if (d.FlowSetType == FlowSetTemplateType.Hierarchy)
            {
                List<RunData> sets = new List<RunData>();

                if (autoMapData)
                {
                    // With auto-mapping on, the flow's last state is written into the step's own
                    // data, overwriting same-named inputs, before folders are evaluated from it.
                    AbstractFlowTrackingData lastData = FlowEngine.GetFlowTrackingData(data.FlowTrackingID);

                    foreach (DataPair output in lastData.LastFlowStateData.ToDataPairs())
                    {
                        data.Data[output.Name] = output.OutputValue;
                    }
                }

                string startFolderId = templateId;
                // Recursion adds child folders before their parent, so the template folder ends up
                // last. After the reverse the list is sorted with RunDataComparer on the buckets.
                EvaluateFolderForFlows(data, startFolderId, sets);
                sets.Reverse(); // reverse items since top level starts w/ 0 and work down
                sets.Sort(new RunDataComparer());
                datas = sets.ToArray();
            }
            else
            {
                RunData mainRunDataInfo = new RunData();
                // we need to see if this template has other flows to run via flow parameters (using rule flow sets)
                FlowSetFolderData parameterFolderInfo = null;


                if (d.FlowSetType == FlowSetTemplateType.Parameterized)
                {
                    // The parameter folder id comes from step data first. It falls back to the
                    // flow's last state only when auto-mapping is on and the step value is empty.
                    string myRuleFlowSetId = data.Data["RuleFlowSetId"] as string;

                    if (string.IsNullOrEmpty(myRuleFlowSetId))
                    {
                        if (autoMapData)
                        {
                            var flow = FlowEngine.GetFlowTrackingData(data.FlowTrackingID);
                            if (flow != null && flow.LastFlowStateData != null)
                            {

                                if (FlowEngine.GetFlowTrackingData(data.FlowTrackingID).LastFlowStateData.ContainsKey("RuleFlowSetId"))
                                {
                                    myRuleFlowSetId = FlowEngine.GetEngine(data.FlowTrackingID).CurrentTrackingData.LastFlowStateData["RuleFlowSetId"] as string;
                                }
                            }
                        }
                    }

                    if (string.IsNullOrEmpty(myRuleFlowSetId))
                    {
                        throw new Exception("RuleFlowSetId is not set");
                    }
                    // Tried as a folder id first, then as a folder name under the template folder,
                    // so a renamed set configured by name fails with the second exception.
                    Folder templateRuleFlowSetFolder = folderORM.Fetch(myRuleFlowSetId, false, false);

                    // perhaps it was configured using the display name, which can be changed
                    if (templateRuleFlowSetFolder == null)
                    {
                        templateRuleFlowSetFolder = FolderService.Instance.GetFolderByParentIDAndName(UserContextHolder.GetCurrent(), d.EntityId, myRuleFlowSetId);
                        if (templateRuleFlowSetFolder == null)
                        {
                            throw new Exception(string.Format("RuleFlowSet Folder {0} could not be found, may have been deleted.  Please check in studio and provide name or id of Rule-Flow set that is valid.", myRuleFlowSetId));
                        }
                    }

                    // The folder's extension data is captured before the behavior check, but a
                    // folder with the wrong behavior still throws.
                    if (templateRuleFlowSetFolder.ExtensionData != null && templateRuleFlowSetFolder.ExtensionData is FlowSetFolderData)
                        parameterFolderInfo = templateRuleFlowSetFolder.ExtensionData as FlowSetFolderData;

                    if (!(templateRuleFlowSetFolder.GetFolderBehavior() is FlowSetFolderBehavior))
                        throw new Exception("Folder is not a rule set folder");

                    // The parameter folder's elements are added ahead of the template's own, and
                    // the sort below sets the final order.
                    mainRunDataInfo.FlowsToRun.AddRange(Folder.GetEntitiesInFolder<ElementRegistration>(templateRuleFlowSetFolder.FolderID)
                        .Select(er => new ElementRegistrationWithData(er)));


                }

                Folder rootFolder = folderORM.Fetch(templateId, false, false);
                int rfo = rootFolder == null ? 0 : rootFolder.FolderOrder;

                // Both groups of elements sit in one list, so the flow parameters below also apply
                // to the template's own elements.
                mainRunDataInfo.FlowsToRun.AddRange(Folder.GetEntitiesInFolder<ElementRegistration>(templateId)
                    .Select(er => new ElementRegistrationWithData(er)));

                if (parameterFolderInfo != null)
                {
                    // this moves it along as if it were in the other folder
                    if (parameterFolderInfo.FlowParameters != null)
                    {
                        // Iterates over a copy because elements are removed from the list inside
                        // the loop. Parameters match on ComponentRegistrationId. RunFlow false
                        // drops the element. Otherwise its data pairs are attached and later
                        // pushed into the bucket by GatherHierarchyData.
                        foreach (ElementRegistrationWithData flow in mainRunDataInfo.FlowsToRun.ToArray())
                        {
                            FlowParmData parameters = parameterFolderInfo.FlowParameters.FirstOrDefault(f => f != null && f.FlowId == flow.Item.ComponentRegistrationId);
                            if (parameters != null && !parameters.RunFlow)
                            {
                                mainRunDataInfo.FlowsToRun.Remove(flow);
                            }
                            else if (parameters != null && parameters.Data != null)
                            {
                                foreach (DataPair dp in parameters.Data)
                                {
                                    flow.Data.Add(new DataPair(dp.Name, dp.OutputValue));
                                }
                            }
                        }
                    }

                }

                // Sorted by each flow's or rule's Order, with unordered elements first.
                mainRunDataInfo.FlowsToRun.Sort(new FlowSetFlowRuleComparer());

                // Values from the last flow state go in first and step data second, so explicit
                // step inputs win. Example: last state X=1, step data X=2 gives X=2.
                if (autoMapData)
                {
                    AbstractFlowTrackingData lastData = FlowEngine.GetFlowTrackingData(data.FlowTrackingID);

                    foreach (DataPair output in lastData.LastFlowStateData.ToDataPairs())
                    {
                        mainRunDataInfo.PassedAlongValues[output.Name] = output.OutputValue;
                    }
                }
                foreach (string key in data.Data.Keys)
                {
                    mainRunDataInfo.PassedAlongValues[key] = data.Data[key];
                }
                
                // Only key presence is checked. A required input present with a null value passes,
                // and a missing one throws BusinessRuleException naming it.
                if (d.FlowInputs != null)
                {
                    foreach (FlowInputDataDescription input in d.FlowInputs)
                    {
                        if (!input.CanBeNull && !mainRunDataInfo.PassedAlongValues.Keys.Any(k => k == input.Name))
                        {
                            throw new BusinessRuleException("Data missing to execute rule set " + input.Name);
                        }
                    }
                }
                datas = new RunData[] { mainRunDataInfo }; // folder 0 - incase another template in the past did this
            }

            return datas;
        }

        /// <summary>
        /// Builds the bucket for one folder, recurses into flow-set subfolders with this bucket as
        /// their parent, then appends itself, so children come before parents in rdata. FolderOrder
        /// is the folder's order times the modifier, or the modifier when the order is zero or
        /// less. With the default modifier of 1, order 3 gives 3 and order 0 gives 1. The recursive
        /// call passes no modifier, so subfolders use the default.
        /// </summary>
        private static void EvaluateFolderForFlows(StepStartData startData, string folderId, List<RunData> rdata, RunData parentData = null, int folderOrderSubFolderModifier = 1)
        {
            RunData myData = new RunData();

            // Every bucket starts from the step's data values. Parent values and data-extension
            // outputs are layered on top below.
            foreach (var item in startData.DataValues)
            {
                myData.PassedAlongValues[item.Key] = item.Value;
            }

            Folder folder = orm.Fetch(folderId, false, false);

            if (folder == null)
                throw new Exception("Folder not found");

            myData.FolderOrder = folder.FolderOrder > 0 ? folder.FolderOrder * folderOrderSubFolderModifier : folderOrderSubFolderModifier;

            // Flow-set folders are gated. Their run-set rule gets the start data overlaid with the
            // parent's values, with the parent winning on shared names.
            if (folder.GetFolderBehavior() is FlowSetFolderBehavior)
            {
                ElementRegistration rule = FlowSetFolderData.GetRunSetRuleForFolder(folderId);
                List<DataPair> localVars = new List<DataPair>();
                localVars.AddRange(startData.ToDataPairArray());

                if (parentData != null)
                {
                    foreach (KeyValuePair<string, object> item in parentData.PassedAlongValues)
                    {
                        myData.PassedAlongValues[item.Key] = item.Value;
                        DataPair d = localVars.FirstOrDefault(p => p.Name == item.Key);
                        if (d == null)
                        {
                            localVars.Add(new DataPair(item.Key, item.Value));
                        }
                        else
                        {
                            d.OutputValue = item.Value;
                        }
                    }
                }

                object returnResult = RuleEngine.RunRule(rule.ComponentRegistrationId, localVars.ToArray());
                // Only a boolean false skips the folder. Returning before the Add drops this
                // folder and its whole subtree. A null or non-boolean answer lets it run.
                if (returnResult != null && returnResult is bool && (bool)returnResult == false) return;


                // The data-extension flow and the hierarchy rule are excluded from the element
                // list because they act here as setup and gate, not as members of the set.
                ElementRegistration dataExtensionFlowReg = FlowSetFolderData.GetDataExtensionFlowForFolder(folderId);
                List<ElementRegistrationWithData> tempSet = new List<ElementRegistrationWithData>();
                tempSet.AddRange(Folder.GetEntitiesInFolder<ElementRegistration>(folderId)
                        .Where(er => er.BehaviorType != typeof(FlowSetDataExtensionBehavior).FullName && er.BehaviorType != typeof(FlowSetHierarchyRule).FullName)
                        .Select(er => new ElementRegistrationWithData(er)));
                tempSet.Sort(new FlowSetFlowRuleComparer());
                myData.FlowsToRun.AddRange(tempSet);

                // A valid data-extension flow runs synchronously on the same local values, and its
                // outputs overwrite this bucket's values before any children are built from them.
                Flow dataExtensionFlow = FlowEngine.LoadFlowByID(dataExtensionFlowReg.ComponentRegistrationId, false, true);
                if (FlowSetFolderData.IsFlowValid(dataExtensionFlow))
                {
                    FlowCompletedInstruction flowAnswer = FlowEngine.StartSyncFlow(dataExtensionFlow, new FlowStateData(localVars.ToArray()));
                    if (flowAnswer.ResultData != null)
                    {
                        foreach (DataPair output in flowAnswer.ResultData)
                        {
                            myData.PassedAlongValues[output.Name] = output.OutputValue;
                        }
                    }
                }
            }
            else if (folder.GetFolderBehavior() is FlowSetTemplateFolderBehavior)
            {
                List<ElementRegistrationWithData> tempSet = new List<ElementRegistrationWithData>();
                tempSet.AddRange(Folder.GetEntitiesInFolder<ElementRegistration>(folderId)
                    .Where(er => er.BehaviorType != typeof(FlowSetDataExtensionBehavior).FullName && er.BehaviorType != typeof(FlowSetHierarchyRule).FullName)
                    .Select(er => new ElementRegistrationWithData(er)));
                tempSet.Sort(new FlowSetFlowRuleComparer());
                myData.FlowsToRun.AddRange(tempSet);
            }

            // Only subfolders with flow-set behavior are followed. Other folder kinds and
            // everything below them are ignored.
            var subFolders = Folder.GetEntitiesInFolder<Folder>(folderId)
            .Where(sub => sub.GetFolderBehavior() is FlowSetFolderBehavior);

            folderOrderSubFolderModifier *= 10;



            // Passing myData as the parent lets each child inherit this folder's values, including
            // data-extension outputs.
            Array.ForEach(subFolders.ToArray(), subf => EvaluateFolderForFlows(startData, subf.FolderID, rdata, myData));

            // Added after the recursion, so a parent always follows its descendants until
            // GatherInitialData reverses the list.
            rdata.Add(myData);
        }

        /// <summary>
        /// Pushes an element's attached parameter pairs into its bucket's values, overwriting
        /// same-named entries. Elements with no pairs change nothing.
        /// </summary>
        private static void GatherHierarchyData(RunData subFolder, ElementRegistrationWithData flow)
        {
            if (flow.Data.Count > 0)
            {
                foreach (DataPair item in flow.Data)
                {
                    subFolder.PassedAlongValues[item.Name] = item.OutputValue;
                }
            }
        }

        /// <summary>
        /// Pairs a registration with the extra data pairs from flow parameters. The list starts
        /// empty and is filled only in parameterized templates.
        /// </summary>
        internal class ElementRegistrationWithData
        {
            private ElementRegistration item;
            private List<DataPair> data = new List<DataPair>();

            public ElementRegistrationWithData(ElementRegistration item)
            {
                this.item = item;
            }

            public ElementRegistration Item => item;
            public List<DataPair> Data => data;
        }

        /// <summary>
        /// One bucket per folder run. It holds the ordered elements, the results they produce and
        /// the values they read and change. FolderOrder is set only during hierarchy evaluation and
        /// stays 0 otherwise.
        /// </summary>
        internal class RunData
        {
            private FlowSetFolderData flowSetData;
            private List<ElementRegistrationWithData> flowsToRun = new List<ElementRegistrationWithData>();
            private List<AbstractFlowSetReturn> results = new List<AbstractFlowSetReturn>();
            private Dictionary<string, object> passedAlongValues = new Dictionary<string, object>();

            public int FolderOrder { get; internal set; }

            internal FlowSetFolderData FlowSetData
            {
                get { return flowSetData; }
                set { flowSetData = value; }
            }

            internal List<ElementRegistrationWithData> FlowsToRun => flowsToRun;
            internal List<AbstractFlowSetReturn> Results => results;
            internal Dictionary<string, object> PassedAlongValues => passedAlongValues;
        }

        /// <summary>
        /// Null entries and elements whose order cannot be found sort first. Example: orders 2,
        /// none, 1 sort to none, 1, 2. Each comparison loads the flow or rule again to read its
        /// Order.
        /// </summary>
        internal class FlowSetFlowRuleComparer : IComparer<ElementRegistrationWithData>
        {
            public int Compare(ElementRegistrationWithData x, ElementRegistrationWithData y)
            {
                if (x == null && y == null) return 0;
                if (x == null) return -1;
                if (y == null) return 1;

                int? xOrd = GetOrdFor(x);
                int? yOrd = GetOrdFor(y);
                if (!xOrd.HasValue && !yOrd.HasValue) return 0;
                if (!xOrd.HasValue) return -1;
                if (!yOrd.HasValue) return 1;
                return xOrd.Value.CompareTo(yOrd.Value);
            }

            /// <summary>
            /// Registrations that are neither IsFlow nor IsRule, or whose flow or rule cannot be
            /// loaded, get no order.
            /// </summary>
            private int? GetOrdFor(ElementRegistrationWithData x)
            {
                if (x.Item.IsFlow)
                {
                    var regularFlow = FlowEngine.GetFlow(x.Item.ComponentRegistrationId);
                    return regularFlow?.Order;
                }
                else if (x.Item.IsRule)
                {
                    var rule = RuleEngine.LoadRuleByID(x.Item.ComponentRegistrationId, false, true);
                    return rule?.Order;
                }

                return null;
            }
        }

        /// <summary>
        /// Adds "Score" only for scoring templates. Every result except action rules must carry a
        /// boxed decimal in Value, because the unboxing cast throws for null or any other type. The
        /// chosen strategy then reduces the list of values.
        /// </summary>
        private static void ComputeScoring(FlowSetTemplateFolderData d, AbstractFlowSetReturn[] results, Dictionary<string, object> outputValues)
        {
            if (d.UsageType == FlowSetTemplateUsage.Scoring)
            {
                List<decimal> values = new List<decimal>();
                foreach (AbstractFlowSetReturn value in results)
                {
                    // dont give meaning to actions here
                    if (value.RuleType == RulesSetRuleType.ActionRule)
                    {
                        continue;
                    }
                    values.Add((decimal)value.Value);
                }
                // A scoring template whose results are all action rules, or that has no results at
                // all, throws here instead of scoring zero.
                if (values.Count == 0) throw new Exception("No Values Computed For Score");

                decimal score = 0;
                switch (d.ScoringStrategy)
                {
                    // Example: values 2, 4 and 9 give 15 / 3 = 5.
                    case FlowSetTemplateScoringStrategy.Avg:
                        decimal total = 0;
                        Array.ForEach(values.ToArray(), cur => { total += cur; });
                        score = total / values.Count;
                        break;
                    case FlowSetTemplateScoringStrategy.Custom:
                        // The custom calculation is the first registration in the template folder
                        // with ComputeScoringFlowBehavior. It receives the decimal list as
                        // AllValues and the full results as AllResults.
                        var kf = Folder.GetEntitiesInFolder<ElementRegistration>(d.EntityId);
                        if (kf == null || kf.Length == 0) throw new Exception("Could not find custom calculation rule");
                        var er = kf.FirstOrDefault(e => e.BehaviorType == typeof(ComputeScoringFlowBehavior).FullName);
                        if (er == null) throw new Exception("Could not find custom calculation rule");
                        FlowStateData scoringFlowInput = new FlowStateData();
                        scoringFlowInput["AllValues"] = values.ToArray();
                        scoringFlowInput["AllResults"] = results.ToArray();
                        PrimaryFlowTrackingData result = FlowEngine.Start(FlowEngine.GetFlow(er.ComponentRegistrationId), scoringFlowInput, false, SequentialGuid.NewGuid().ToString());
                        // The instruction is read for the current user. An exception result is
                        // rethrown wrapped, and anything other than a completed flow with at least
                        // one output is rejected.
                        FlowExecutionStateInstruction what = result.GetInstructionForCurrentUser();
                        if (what is ExceptionResultInstruction)
                        {
                            throw new Exception("Exception running scoring custom rule ", (what as ExceptionResultInstruction).ExceptionValue);
                        }
                        if (!(what is FlowCompletedInstruction && (what as FlowCompletedInstruction).ResultData != null) || (what as FlowCompletedInstruction).ResultData.Length == 0)
                        {
                            throw new Exception("Result of computation rule must be a single value");
                        }
                        // The first output value is taken as the score and must be a boxed
                        // decimal.
                        score = (decimal)(what as FlowCompletedInstruction).ResultData[0].OutputValue;
                        break;
                    case FlowSetTemplateScoringStrategy.High:
                        // Starting from the smallest decimal means any real value replaces it, and
                        // the loop ends on the maximum.
                        decimal lh = System.Decimal.MinValue;
                        foreach (decimal value in values)
                        {
                            if (value > lh) lh = value;
                        }
                        score = lh;
                        break;
                    case FlowSetTemplateScoringStrategy.Low:

                        decimal ll = System.Decimal.MaxValue;
                        foreach (decimal value in values)
                        {
                            if (value < ll) ll = value;
                        }
                        score = ll;
                        break;
                    case FlowSetTemplateScoringStrategy.Median:
                        values.Sort();
                        // Integer division runs before the cast, so Math.Round gets a whole number
                        // and leaves it as is. Example: sorted [1, 3, 5, 7] gives index 2 and the
                        // value 5. Five values also give index 2, the true middle.
                        decimal mi = (decimal)(values.Count / 2);
                        int i = (int)Math.Round(mi);
                        score = values[i];
                        break;
                    case FlowSetTemplateScoringStrategy.Sum:
                        decimal runningTotal = 0;
                        Array.ForEach(values.ToArray(), cur => { runningTotal += cur; });
                        score = runningTotal;
                        break;
                }

                // A strategy matched by no case leaves score at 0, and that value is still
                // written.
                outputValues["Score"] = score;
            }
        }

        /// <summary>
        /// Runs one rule and reports whether the set should go on. Loading the rule and checking
        /// its enablement happen with the current passed-along values and the chosen test date.
        /// Interceptor rules and logical rules are handled differently, and rules of any other
        /// behavior add no result. The rule is loaded outside the try, so load failures propagate
        /// whatever AbortOnException says.
        /// </summary>
        private static bool RunRule(string templateId, bool abortOnException, ElementRegistration reg, List<AbstractFlowSetReturn> results, Dictionary<string, object> passedAlongValues, FlowSetFolderData fdata, bool includeExpiredDisabledMessages, FlowSetRunMode logicalRuleSetRunMode, DateTime keyDateForEffectiveRulesFlows)
        {
            bool keepGoing = true;
            Rule rule = RuleEngine.LoadRuleByID(reg.ComponentRegistrationId, false, true);
            try
            {

                if (!rule.IsEnabledAllRules(new FlowStateData(passedAlongValues), keyDateForEffectiveRulesFlows))
                {
                    log.Info("not running rule {0} because it is not enabled or not valid per dates", templateId);
                    if (includeExpiredDisabledMessages)
                    {
                        // A skipped rule gets a result only when skip messages are wanted. It is
                        // marked NotRun and has no outcome.
                        AbstractFlowSetReturn rv = GetReturn(templateId, rule, null, null, false, "Is disabled or not in date range");

                        SetRuleType(rule, rv);

                        results.Add(rv);
                    }

                    return keepGoing;
                }


                // For interceptor rules, Item2 of the engine answer decides stopping, Item1
                // becomes the Value, and no RuleResult is recorded.
                if (rule.GetRuleBehavior() is FlowSetInterceptorRule || rule.GetRuleBehavior() is FlowSetTemplateInterceptRule)
                {
                    List<DataPair> newPairs = new List<DataPair>();
                    foreach (string name in passedAlongValues.Keys)
                    {
                        newPairs.Add(new DataPair(name, passedAlongValues[name]));
                    }
                    var realAnswer = RuleEngine.RunRuleWithOutcomeAndRuleEvaluation(rule, newPairs.ToArray(), Guid.NewGuid().ToString());

                    if (realAnswer.Item2 is bool count)
                    {
                        if (count && logicalRuleSetRunMode == FlowSetRunMode.StopOnFirstTrue)
                        {
                            keepGoing = false;
                        }
                        else if (!count && logicalRuleSetRunMode == FlowSetRunMode.StopOnFirstFalse)
                        {
                            keepGoing = false;
                        }
                    }

                    AbstractFlowSetReturn real2 = GetReturn(templateId, rule, realAnswer.Item1, null, true);
                    // Only a Value of boxed true flags the result as intercepting, which later
                    // parks the flow.
                    real2.Intercept = real2.Value is bool && (bool)real2.Value;
                    real2.RuleType = RulesSetRuleType.InterceptRule;
                    results.Add(real2);
                }
                else if (rule.GetRuleBehavior() is FlowSetRuleBehavior || rule.GetRuleBehavior() is FlowSetTemplateLogicalRuleBehavior)
                {
                    List<DataPair> newPairs = new List<DataPair>();
                    foreach (string name in passedAlongValues.Keys)
                    {
                        newPairs.Add(new DataPair(name, passedAlongValues[name]));
                    }
                    // For logical rules, Item1 decides stopping. Action rules keep Item1 as Value
                    // with no outcome. Other logical rules keep Item2 as Value and Item1 as
                    // RuleResult, which feeds the true and false lists and custom paths.
                    var realAnswer = RuleEngine.RunRuleWithOutcomeAndRuleEvaluation(rule, newPairs.ToArray(), Guid.NewGuid().ToString());

                    if (realAnswer.Item1 is bool count)
                    {
                        if (count && logicalRuleSetRunMode == FlowSetRunMode.StopOnFirstTrue)
                        {
                            keepGoing = false;
                        }
                        else if (!count && logicalRuleSetRunMode == FlowSetRunMode.StopOnFirstFalse)
                        {
                            keepGoing = false;
                        }
                    }

                    if (rule.GetRuleBehavior() is FlowSetActionRuleBehavior || rule.GetRuleBehavior() is FlowSetTemplateActionRuleBehavior)
                    {
                        AbstractFlowSetReturn real2 = GetReturn(templateId, rule, realAnswer.Item1, null, true);
                        SetRuleType(rule, real2);
                        results.Add(real2);
                    }
                    else
                    {
                        AbstractFlowSetReturn real2 = GetReturn(templateId, rule, realAnswer.Item2, realAnswer.Item1, true);
                        SetRuleType(rule, real2);
                        results.Add(real2);
                    }
                }
            }
            catch (Exception e)
            {
                // With AbortOnException the failure leaves the whole run. Otherwise it is recorded
                // as an exception result and keepGoing keeps whatever value it had reached.
                if (abortOnException) throw e;
                results.Add(GetReturn(templateId, rule, null, null, true, e.ToString()));
            }
            return keepGoing;
        }

        /// <summary>
        /// Matrix counterpart of RunRule. The engine's answer is both the stop test and the Value,
        /// and no RuleResult is set. Intercept is flagged only for a true answer in an interceptor
        /// template. The rule is fetched outside the try, so fetch failures always propagate.
        /// </summary>
        private static bool RunMatrixRule(string templateId, bool abortOnException, ElementRegistration reg, List<AbstractFlowSetReturn> results, Dictionary<string, object> passedAlongValues, FlowSetFolderData fdata, bool includeExpiredDisabledMessages, FlowSetRunMode logicalRuleSetRunMode, DateTime keyDateForEffectiveRulesFlows, bool isInterceptSet)
        {
            bool keepGoing = true;
            MatrixRule rule = MatrixRuleEngine.GetMatrixRuleById(reg.ComponentRegistrationId, true, false);
            try
            {
                AbstractFlowSetReturn realAnswer2 = null;
                // Passed-along values are turned into data pairs for the enablement check, so date
                // and condition rules see the current state.
                if (!rule.IsEnabledAllRules(new FlowStateData(passedAlongValues.Select(v => new DataPair(v.Key, v.Value)).ToArray()), keyDateForEffectiveRulesFlows))
                {
                    log.Info("not running rule {0} because it is not enabled or not valid per dates", templateId);
                    if (includeExpiredDisabledMessages)
                    {
                        realAnswer2 = GetReturn(templateId, rule, null, null, false, "Is disabled or not in date range");
                        realAnswer2.RuleType = RulesSetRuleType.MatrixRule;
                        results.Add(realAnswer2);
                    }

                    return keepGoing;
                }

                List<DataPair> newPairs = new List<DataPair>();
                foreach (string name in passedAlongValues.Keys)
                {
                    newPairs.Add(new DataPair(name, passedAlongValues[name]));
                }
                var realAnswer = MatrixRuleEngine.RunMatrixRule(new SystemUserContext(), reg.ComponentRegistrationId, newPairs.ToArray(), Guid.NewGuid().ToString());

                if (realAnswer is bool count)
                {
                    if (count && logicalRuleSetRunMode == FlowSetRunMode.StopOnFirstTrue)
                    {
                        keepGoing = false;
                    }
                    else if (!count && logicalRuleSetRunMode == FlowSetRunMode.StopOnFirstFalse)
                    {
                        keepGoing = false;
                    }
                }


                 realAnswer2 = GetReturn(templateId, rule, realAnswer, null, true);
                realAnswer2.RuleType = RulesSetRuleType.MatrixRule;

                if (isInterceptSet)
                {
                    realAnswer2.Intercept = realAnswer2.Value is bool && (bool)realAnswer2.Value;
                }

                results.Add(realAnswer2);
            }
            catch (Exception e)
            {
                if (abortOnException) throw e;
                results.Add(GetReturn(templateId, rule, null, null, true, e.ToString()));
            }
            return keepGoing;
        }

        /// <summary>
        /// Behaviors outside the three families leave RuleType as the caller set it.
        /// </summary>
        private static void SetRuleType(Rule flow, AbstractFlowSetReturn rv)
        {
            if (flow.GetRuleBehavior() is FlowSetInterceptorRule || flow.GetRuleBehavior() is FlowSetTemplateInterceptRule)
            {
                rv.RuleType = RulesSetRuleType.InterceptRule;
            }
            else if (flow.GetRuleBehavior() is FlowSetActionRuleBehavior || flow.GetRuleBehavior() is FlowSetTemplateActionRuleBehavior)
            {
                rv.RuleType = RulesSetRuleType.ActionRule;
            }
            else if (flow.GetRuleBehavior() is FlowSetDataReturnRuleBehavior || flow.GetRuleBehavior() is FlowSetTemplateDataReturnRuleBehavior)
            {
                rv.RuleType = RulesSetRuleType.EvaluationRule;
            }
        }

        /// <summary>
        /// Runs a truth table rule. Rules of other behaviors are ignored. Each matched answer
        /// becomes its own result with RuleResult true, so three answers give three entries. No
        /// answers give one result with RuleResult false and no Value. It returns nothing, so it
        /// never stops the set.
        /// </summary>
        private static void RunTruthTable(string templateId, bool abortOnException, ElementRegistration reg, List<AbstractFlowSetReturn> results, Dictionary<string, object> passedAlongValues, FlowSetFolderData fdata, bool includeExpiredDisabledMessages, FlowSetRunMode logicalRuleSetRunMode, DateTime keyDateForEffectiveRulesFlows)
        {
            Rule rule = RuleEngine.LoadRuleByID(reg.ComponentRegistrationId, false, true);
            if (rule.GetRuleBehavior() is FlowSetTruthTableBehavior || rule.GetRuleBehavior() is FlowSetTemplateTruthTableBehavior)
            {
                // The enablement check sits outside the try, so an error while checking propagates
                // even when exceptions should be recorded.
                if (!rule.IsEnabledAllRules(new FlowStateData(passedAlongValues.Select(v => new DataPair(v.Key, v.Value)).ToArray()), keyDateForEffectiveRulesFlows))
                {
                    log.Info("not running rule {0} because it is not enabled or not valid per dates", rule.Name);
                    if (includeExpiredDisabledMessages)
                    {
                        AbstractFlowSetReturn realAnswer2 = GetReturn(templateId, rule, null, null, false, "Is disabled or not in date range");
                        realAnswer2.RuleType = RulesSetRuleType.TruthTable;
                        results.Add(realAnswer2);
                    }

                    return;
                }

                try
                {
                    List<DataPair> newPairs = new List<DataPair>();
                    foreach (string name in passedAlongValues.Keys)
                    {
                        newPairs.Add(new DataPair(name, passedAlongValues[name]));
                    }

                    var realAnswers = RuleEngine.RunTruthTable(rule.Id, newPairs.ToArray(), Guid.NewGuid().ToString());
                    if (realAnswers != null && realAnswers.Length > 0)
                    {
                        foreach (var ans in realAnswers)
                        {
                            // A true outcome lets GetReturn attach the rule's true-path extra
                            // data, so each matched row can carry the same custom path.
                            AbstractFlowSetReturn realAnswer2 = GetReturn(templateId, rule, ans.Value, true, true);
                            realAnswer2.RuleType = RulesSetRuleType.TruthTable;
                            results.Add(realAnswer2);
                        }
                    }
                    else
                    {
                        AbstractFlowSetReturn realAnswer2 = GetReturn(templateId, rule, null, false, true);
                        realAnswer2.RuleType = RulesSetRuleType.TruthTable;
                        results.Add(realAnswer2);
                    }
                }
                catch (Exception e)
                {
                    if (abortOnException) throw e;
                    results.Add(GetReturn(templateId, rule, null, null, true, e.ToString()));
                }
            }
        }

        /// <summary>
        /// Runs one flow and copies its effects back into the shared values. The key list is
        /// captured before the run, so only existing names are refreshed from the flow's final
        /// state, and only with non-null values. Example: values {A:1} and a final state of A=2,
        /// B=3 gives A=2 with B not added. The exception is pass-through outputs, which are copied
        /// below under any name.
        /// </summary>
        private static bool RunFlow(string templateId, bool abortOnException, ElementRegistration reg, List<AbstractFlowSetReturn> results, Dictionary<string, object> passedAlongValues, FlowSetFolderData fdata, bool includeExpiredDisabledMessages, FlowSetRunMode logicalRuleSetRunMode, DateTime keyDateForEffectiveCheck)
        {
            bool keepGoing = true;
            string[] dataKeysPrevious = passedAlongValues.Keys.ToArray();

            Flow flow = FlowEngine.GetFlow(reg.ComponentRegistrationId);

            // Disabled or out-of-date flows return before the try and never stop the set.
            if (!flow.IsEnabledAllRules(new FlowStateData(passedAlongValues.Select(v => new DataPair(v.Key, v.Value)).ToArray()), keyDateForEffectiveCheck))
            {
                log.Info("not running rule {0} because it is not enabled or not valid per dates");
                if (includeExpiredDisabledMessages)
                {
                    AbstractFlowSetReturn realAnswer2 = GetReturn(templateId, flow, null, false, "Is disabled or not in date range");
                    SetFlowType(flow, realAnswer2);
                    results.Add(realAnswer2);
                }

                return keepGoing;
            }

            try
            {
                FlowStateData sd = new FlowStateData();

                foreach (string name in passedAlongValues.Keys)
                {
                    sd[name] = passedAlongValues[name];
                }

                // Flows whose behavior matches neither check are not started and produce no
                // result.
                if (flow.GetFlowBehavior() is FlowSetTemplateFlowBehavior || flow.GetFlowBehavior() is FlowSetFlowBehavior)
                {
                    PrimaryFlowTrackingData uu = FlowEngine.Start(flow, sd, false, Guid.NewGuid().ToString());
                    FlowExecutionStateInstruction lastInstruction = uu.GetLastInstruction();
                    // A flow that ends in anything other than a completed instruction throws, and
                    // the catch below records that failure.
                    if (lastInstruction is FlowCompletedInstruction)
                    {
                        FlowCompletedInstruction ci = lastInstruction as FlowCompletedInstruction;

                        if (uu.LastFlowStateData != null)
                        {
                            foreach (string dataKey in dataKeysPrevious)
                            {
                                object val = uu.LastFlowStateData[dataKey];
                                if (val != null) passedAlongValues[dataKey] = val;
                            }
                        }


                        // Outputs are searched for one named "ResultData". Data-change flows never
                        // record a result here, and a completed flow with no outputs records
                        // nothing either.
                        if (ci.ResultData != null && ci.ResultData.Length > 0)
                        {
                            DataPair resultData = ci.ResultData.FirstOrDefault(rd => rd.Name == "ResultData");

                            if (!(flow.GetFlowBehavior() is FlowSetChangeDataFlowBehavior) && !(flow.GetFlowBehavior() is FlowSetTemplateChangeDataFlowBehavior))
                            {
                                if (resultData == null)
                                {
                                    AbstractFlowSetReturn realAnswer2 = GetReturn(templateId, flow, null, true, null);
                                    SetFlowType(flow, realAnswer2);
                                    results.Add(realAnswer2);
                                }
                                else
                                {
                                    AbstractFlowSetReturn realAnswer2 = GetReturn(templateId, flow, resultData.OutputValue, true, null);
                                    SetFlowType(flow, realAnswer2);
                                    results.Add(realAnswer2);

                                    // Only a boxed bool can stop the set. Other values are kept as
                                    // Value without affecting flow control.
                                    var rv = realAnswer2.Value as bool?;

                                    if (rv.HasValue)
                                    {
                                        if (rv.Value && logicalRuleSetRunMode == FlowSetRunMode.StopOnFirstTrue)
                                        {
                                            keepGoing = false;
                                        }
                                        else if (!rv.Value && logicalRuleSetRunMode == FlowSetRunMode.StopOnFirstFalse)
                                        {
                                            keepGoing = false;
                                        }
                                    }
                                }
                            }
                        }

                        // Pass-through flows forward every non-null output except ResultData into
                        // the shared values, which lets them add new names.
                        if (flow.GetFlowBehavior() is FlowSetPassthroughTemplateFlowBehavior || flow.GetFlowBehavior() is FlowSetPassthroughFlowBehavior)
                        {
                            // processz the thorugh properties too
                            if (ci.ResultData != null)
                            {
                                foreach (DataPair output in ci.ResultData)
                                {
                                    if (output.Name == "ResultData")
                                    {
                                        continue;
                                    }
                                    if (output.OutputValue != null)
                                    {
                                        passedAlongValues[output.Name] = output.OutputValue;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        throw new Exception("rule " + flow.Name + " did not return data to match the rule/rule set");
                    }
                }
            }
            catch (Exception e)
            {
                // Recorded as a run that ended in an exception, with no value. With
                // AbortOnException the exception leaves the rule set instead.
                if (abortOnException) throw e;
                AbstractFlowSetReturn realAnswer2 = GetReturn(templateId, flow, null, true, e.ToString());
                SetFlowType(flow, realAnswer2);
                results.Add(realAnswer2);
            }

            return keepGoing;
        }

        /// <summary>
        /// Any flow that is neither data-change nor pass-through is classed as an evaluation flow.
        /// </summary>
        private static void SetFlowType(Flow flow, AbstractFlowSetReturn rv)
        {
            if (flow.GetFlowBehavior() is FlowSetChangeDataFlowBehavior || flow.GetFlowBehavior() is FlowSetTemplateChangeDataFlowBehavior)
            {
                rv.RuleType = RulesSetRuleType.ChangeDataFlow;
            }
            else if (flow.GetFlowBehavior() is FlowSetPassthroughTemplateFlowBehavior || flow.GetFlowBehavior() is FlowSetPassthroughFlowBehavior)
            {
                rv.RuleType = RulesSetRuleType.PassThroughFlow;
            }
            else
            {
                rv.RuleType = RulesSetRuleType.EvaluationFlow;
            }
        }

        /// <summary>
        /// Queues a background job for the given time, or now. The job fetches every stored record
        /// flagged as intercepted and tries to resume each one.
        /// </summary>
        public static void RerunInterceptRules(string ruleSetId, DateTime? when = null)
        {
            ThreadJobService.AddToQueue(when ?? DateTime.Now, new DefaultThreadJob(() =>
            {
                // find ALL that are intercepts

                var results = orm.Fetch(typeof(RuleSetResultData), new WhereCondition[] { new FieldWhereCondition("is_intercepted_state", QueryMatchType.Equals, true) }, false, false) as RuleSetResultData[];

                foreach (RuleSetResultData result in results)
                {
                    RunRuleSetForItem(result);
                }
            }));
        }

        /// <summary>
        /// Resumes one intercepted record. When the flow's top tracking data is gone, or the
        /// recorded step is no longer current, the flag is cleared and stored so the record is not
        /// picked up again. Otherwise the set reruns from the saved start data without forcing the
        /// done path, and the record is passed in so it is updated in place.
        /// </summary>
        public static void RunRuleSetForItem(RuleSetResultData ruleSetResultData)
        {
            StepStartData data = ruleSetResultData.GetStartData();
            var ti = FlowEngine.GetTopFlowTrackingData(data.FlowTrackingID);
            if (ti == null)
            {
                ruleSetResultData.IsInterceptedState = false;
                ruleSetResultData.Store();
                return;
            }

            var step = ti.GetCurrentSteps().FirstOrDefault(s => s.StepTrackingId == ruleSetResultData.StepTrackingId);

            if (step == null)
            {
                ruleSetResultData.IsInterceptedState = false;
                ruleSetResultData.Store();
                return;
            }
            else
                RunRuleSet(ruleSetResultData.RuleSetId, false, ruleSetResultData.GetStartData(), ruleSetResultData);
        }
    }
}
