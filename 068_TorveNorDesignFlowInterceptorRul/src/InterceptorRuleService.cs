/*
 * Serves the interceptor rule designer: each request looks up an InterceptorContext by the id the
 * client holds, then reads or changes that context's hidden paths, data tree, array items, mapping
 * step or rule. A context is created by GetInterceptorContext, from the start data of a running
 * flow step, or by GetInterceptorContextFromData, from stored history data and the flow and step
 * named in the folder's extension data. Both return the new context id, which every other context
 * method expects. Condition steps go into the rule held in the session named by the context's
 * InterceptorRuleSessionId, so that session must exist first. A static dictionary, used under a
 * lock, caches one RuleEdit per rule edit session between GetDesignerHeaderContextId and
 * SaveDesignerHeaderContext.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Service;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data;
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using TorveNor.Design.Properties;

namespace TorveNor.Design.Flow.InterceptorRules
{
    [RegisterUser]
    [AutoRegisterService("Interceptor Rule Service", typeof(IInterceptorRuleService))]
    public sealed partial class InterceptorRuleService : RuleEditService, IInterceptorRuleService
    {
        /// <summary>
        /// Static, so it is shared by every caller of the service. Lookups use ContainsKey and then
        /// the indexer, and removals are made from request handlers, each under a lock on the
        /// dictionary.
        /// </summary>
        private static Dictionary<string, RuleEdit> designerHeadersReporitory = new Dictionary<string, RuleEdit>();

        public override void Initialize()
        {
            base.Initialize();
        }

        /// <summary>
        /// Adds a path to the context's hidden paths. A null HiddenPaths counts as empty. The path
        /// is normalized with NormalizeArrayPath before the duplicate check, so the stored entry
        /// has the same form that UnHideValue compares against. A path that is already hidden
        /// returns early and leaves the array as it is; otherwise the array is rebuilt and assigned
        /// back.
        /// </summary>
        public void HideValue(AbstractUserContext userContext, string interceptorContextId, string path)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            var hiddenPaths = new System.Collections.Generic.List<string>(context.HiddenPaths ?? new string[0]);
            path = InterceptorNodeFactory.NormalizeArrayPath(path);
            if (hiddenPaths.Contains(path)) return;
            hiddenPaths.Add(path);
            context.HiddenPaths = hiddenPaths.ToArray();
        }

        /// <summary>
        /// Counterpart of HideValue. The path is normalized the same way so it matches the stored
        /// entry, and a path that is not hidden changes nothing. List.Remove drops only the first
        /// match, and HideValue never adds a second copy of a path.
        /// </summary>
        public void UnHideValue(AbstractUserContext userContext, string interceptorContextId, string path)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            var hiddenPaths = new System.Collections.Generic.List<string>(context.HiddenPaths ?? new string[0]);
            path = InterceptorNodeFactory.NormalizeArrayPath(path);
            if (!hiddenPaths.Contains(path)) return;
            hiddenPaths.Remove(path);
            context.HiddenPaths = hiddenPaths.ToArray();
        }

        /// <summary>
        /// Builds a context for a live step from the data that step started with, keeping only
        /// values whose names match the step's declared inputs.
        /// </summary>
        public string GetInterceptorContext(AbstractUserContext userContext, string flowTrackingId, string stepTrackingId)
        {
            var runningStepData = FlowEngine.GetFlowTrackingData(flowTrackingId)
                .GetFlowStepRunData(stepTrackingId, false);

            FlowStep flowStep = FlowEngine.GetEngine(flowTrackingId).GetFlowStep(flowTrackingId, stepTrackingId);

            var expectedInputs = FlowUtilities.GetDataDescriptionsForStep(flowStep, DataDescriptionType.Input);
            // Descriptions that are null or have blank names are skipped. A null description array
            // gives an empty name list, which then filters out all start data.
            string[] expectedDataNames = (expectedInputs ?? new DataDescription[0])
                .Where(d => d != null && !string.IsNullOrWhiteSpace(d.Name))
                .Select(d => d.Name)
                .ToArray();

            // Example: inputs A and B with start data A, B and C keeps A and B. Null start data
            // gives an empty map. ToDictionary throws if two kept pairs share a name.
            var dataMap = (runningStepData.StepStartData ?? new DataPair[0])
                .Where(pair => pair != null && expectedDataNames.Contains(pair.Name))
                .ToDictionary(dp => dp.Name, dp => dp.OutputValue);

            var context = new InterceptorContext(flowStep, flowTrackingId);
            context.Data = dataMap.ToDataPairArray();
            context.DataDescriptions = FlowUtilities.GetDataDescriptionsForStep(flowStep, DataDescriptionType.Input);
            // EnsureMappingStep runs after Data and DataDescriptions are set on the new context.
            context.EnsureMappingStep(flowStep);
            // This id is the key that GetInterceptorContextById uses in every later call.
            return context.InterceptorContextId;
        }

        /// <summary>
        /// Rebuilds a context from a stored history record. The record names the folder, the
        /// folder's InterceptorRuleBehaviorData gives the flow id and step id, and the flow file is
        /// turned into a Flow so the step can be found by id.
        /// </summary>
        public string GetInterceptorContextFromData(AbstractUserContext userContext, string historyDataId)
        {
            ORM<InterceptorRuleDataStorage> orm = new ORM<InterceptorRuleDataStorage>();
            InterceptorRuleDataStorage dataStorage = orm.Fetch(historyDataId);
            // A missing record throws ArgumentException naming historyDataId, while missing folder
            // extension data throws InvalidOperationException.
            if (dataStorage == null)
                throw new ArgumentException("Interceptor rule data not found.", "historyDataId");

            var folder = EntityServiceHelper.GetByID(FolderService.Instance, userContext, dataStorage.ForInterceptorId, true);
            var folderConfig = folder.GetExtensionData<InterceptorRuleBehaviorData>();
            if (folderConfig == null)
                throw new InvalidOperationException("Folder extension data not found.");

            var flowFile = EntityServiceHelper.GetByID(ConfigurationStorageService.Instance, userContext, folderConfig.FlowId, true);
            Flow flow = flowFile.CreateObject<Flow>();
            FlowStep step = flow.GetStepById(folderConfig.StepId);


            // No flow tracking id is passed here because this data comes from storage, not from a
            // running flow.
            var context = new InterceptorContext(step, null);
            // The stored data is used whole, without the filter by input names that
            // GetInterceptorContext applies.
            context.Data = dataStorage.GetFlowData();
            context.DataDescriptions = FlowUtilities.GetDataDescriptionsForStep(step, DataDescriptionType.Input);
            context.EnsureMappingStep(step);

            return context.InterceptorContextId;
        }

        public InterceptorNodeInfo GetInterceptorRootData(AbstractUserContext userContext, string interceptorContextId)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            // Node info for the root is built with the context's hidden paths passed in.
            var root = context.RootDataNode;
            return root.GetNodeInfo(context.HiddenPaths);
        }

        public InterceptorNodeInfo GetInterceptorArrayData(AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath, int count)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            // A path that does not resolve gives a placeholder of type object with no children and
            // nothing hidden or removed. A path that resolves to a node that is not an array
            // throws instead.
            var node = context.RootDataNode.Navigate(arrayPropertyPath);
            if (node == null)
            {
                return new InterceptorNodeInfo
                {
                    Path = arrayPropertyPath,
                    DisplayLabel = string.Empty,
                    IsHidden = false,
                    IsList = false,
                    IsRemoved = false,
                    Type = new DecisionsNativeType(typeof(object)),
                    AttachedValues = null,
                    Children = null
                };
            }

            InterceptorArrayNode arrayNode = node as InterceptorArrayNode;
            if (arrayNode == null) throw new InvalidOperationException("Property is not an array.");

            // The children are resized to the requested count from the context data before the
            // info is built, so the result reflects that count.
            arrayNode.UpdateChildren(count, context.Data);
            return arrayNode.GetNodeInfo(context.HiddenPaths);
        }

        public string GetInterceptorMappingContextId(AbstractUserContext userContext, string interceptorContextId)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            return context.MappingContextProviderId;
        }

        public void SelectInterceptorNodeForEditing(AbstractUserContext userContext, string interceptorContextId, string path)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            // Adds the data at the given path as an input of the context step, based on the input
            // description found for that path.
            var inputDataDescription = DataUtilities.GetDataDescription(context.DataDescriptions, path, DataDescriptionType.Input);
            var inputData = inputDataDescription.CloneData();
            // Dots become |=| so a sub property gets one flat input name. For example, Order.Total
            // becomes Order|=|Total. RemoveInterceptorNodeFromEditing applies the same replacement
            // to find the input again.
            inputData.DisplayName = inputData.Name = path.Replace(".", "|=|"); // handle sub property

            context.ContextStep.AddInputData(inputData);
        }
        public void RemoveInterceptorNodeFromEditing(AbstractUserContext userContext, string interceptorContextId, string path)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            // Must use the same replacement as SelectInterceptorNodeForEditing, or the name will
            // not match the input that was added.
            context.ContextStep.RemoveInputData(path.Replace(".", "|=|"));
        }
        /// <summary>
        /// Lists the mapping step's outputs for the live step given by the tracking ids. A blank
        /// path returns all of them, and any other path returns the descriptions found under that
        /// path.
        /// </summary>
        public DataDescription[] GetInterceptorMappingData(AbstractUserContext userContext, string interceptorContextId, string path, string flowTrackingId, string flowStepTrackingId)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            FlowStep flowStep = FlowEngine.GetEngine(flowTrackingId).GetFlowStep(flowTrackingId, flowStepTrackingId);

            // The mapping step is ensured against the live step before MappingStep is read.
            context.EnsureMappingStep(flowStep);

            FlowStep mappingStep = context.MappingStep;
            var availableOutputs = FlowUtilities.GetDataDescriptionsForStep(mappingStep, DataDescriptionType.Output);

            if (string.IsNullOrWhiteSpace(path))
                return availableOutputs;

            return DataUtilities.GetDataDescriptions(availableOutputs, path, DataDescriptionType.Output, true);
        }

        /// <summary>
        /// Appends a condition step under the root step of the rule held in the context's rule
        /// session, anchored at the given path. The step is set to equals:is in the Common
        /// category.
        /// </summary>
        public void AddInterceptorDataToRule(AbstractUserContext userContext, string interceptorContextId, string path)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");
            // A context without a rule session is refused; EnsureRuleExists saves the rule.
            if (string.IsNullOrWhiteSpace(context.InterceptorRuleSessionId))
                throw new InvalidOperationException("You must create an interceptor rule first.");

            Rule ruleData = GetFlowFromSession(context.InterceptorRuleSessionId);
            RuleStep ruleRootStep = ruleData.GetRootStep();
            // A rule with no root step gets no new condition, and the call returns without error.
            if (ruleRootStep != null)
            {
                RuleStep newConditionStep = new RuleStep();
                newConditionStep.ParentGroupId = ruleRootStep.Id;
                ruleData.AddStep(newConditionStep);
                // AnchorDataPath is set before SetStep and is read back below to look up the
                // value.
                newConditionStep.AnchorDataPath = path;

                SetStep(userContext, context.InterceptorRuleSessionId, newConditionStep.Id,
                    new string[] { "Common" },
                    "equals:is");

                // If the configured step's first input is named Value, it gets a constant mapping
                // holding the value at the anchor path in the context data. For example, anchoring
                // at Customer.Name when that name is Ann fills in Ann as the compared value.
                DataDescription firstInputData = newConditionStep.InputData.FirstOrDefault();
                if (firstInputData != null && firstInputData.Name == "Value")
                {
                    object leftValue = DataUtilities.GetValue(context.Data.ToDictionary(), newConditionStep.AnchorDataPath, true);
                    // This assignment replaces any input mappings the step already had.
                    newConditionStep.InputMapping = new IInputMapping[]
                    {
                        new Mapping.InputImpl.ConstantInputMapping()
                        {
                            InputDataName = firstInputData.Name,
                            InputDataIsList = firstInputData.IsList,
                            InputDataTypeName = firstInputData.Type.Name,
                            Value = leftValue
                        }
                    };
                }
            }
        }

        public string GetRightSideInterceptorContextId(AbstractUserContext userContext, string interceptorContextId)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");
            return context.GetInfoContextId();
        }

        /// <summary>
        /// Saves the rule of the interceptor context and returns its id.
        /// </summary>
        public string EnsureRuleExists(AbstractUserContext userContext, string interceptorContextId)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            // SaveRule runs on every call, before NewRuleId is read.
            context.SaveRule();
            return context.NewRuleId;
        }

        public string CreateInterceptorRuleFlow(AbstractUserContext userContext, string interceptorContextId)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            // Every flow created here gets this fixed name. It goes in the context's folder with
            // an empty template and the InterceptorFlowBehavior type, and the id the storage
            // service returns is passed back.
            string fileName = "User Created Flow";
            return ConfigurationStorageService.Instance.CreateFlowFromTemplateAndBehaviorType(userContext,
                context.FolderId,
                fileName,
                string.Empty,
                typeof(InterceptorFlowBehavior).FullName);
        }

        /// <summary>
        /// Adds an item to the array at the path using the context data, and returns the new child
        /// count, or 0 when Children is null.
        /// </summary>
        public int AddArrayItem(AbstractUserContext userContext, string interceptorContextId, string arrayPropertyPath)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");
            InterceptorArrayNode arrayNode = context.RootDataNode.Navigate(arrayPropertyPath) as InterceptorArrayNode;
            if (arrayNode == null) throw new InvalidOperationException("Property is not an array.");

            arrayNode.AddItem(context.Data);
            return arrayNode.Children != null ? arrayNode.Children.Length : 0;
        }

        /// <summary>
        /// Removes an item from its parent array and returns the parent's remaining child count.
        /// The path must resolve to an array item whose parent is an array node; anything else
        /// throws.
        /// </summary>
        public int RemoveArrayItem(AbstractUserContext userContext, string interceptorContextId, string arrayItemPath)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");
            InterceptorArrayItemNode itemNode = context.RootDataNode.Navigate(arrayItemPath) as InterceptorArrayItemNode;
            if (itemNode == null) throw new InvalidOperationException("Property is not an array item.");

            InterceptorArrayNode parentNode = itemNode.Parent as InterceptorArrayNode;
            if (parentNode == null) throw new InvalidOperationException("Property is not an array.");

            parentNode.RemoveItem(itemNode, context.Data);
            return parentNode.Children != null ? parentNode.Children.Length : 0;
        }

        /// <summary>
        /// Returns the context id of the cached RuleEdit for a rule edit session.
        /// </summary>
        public string GetDesignerHeaderContextId(AbstractUserContext userContext, string ruleEditSessionId)
        {
            RuleEdit editor = null;
            // The lookup and the creation both run under the lock, so two requests for the same
            // new session do not each build and store an editor.
            lock (designerHeadersReporitory)
            {
                if (designerHeadersReporitory.ContainsKey(ruleEditSessionId))
                {
                    editor = designerHeadersReporitory[ruleEditSessionId];
                }
                else
                {
                    // A session with no cached editor gets a new RuleEdit built from the flow file
                    // stored for that session. The new editor is added to the cache, so later
                    // calls reuse it.
                    FlowInfo info = GetFlowInfoFromSession(ruleEditSessionId);
                    // The flow file is loaded by the flow id recorded for the session, and the
                    // editor is built from it.
                    var key = EntityServiceHelper.GetByID(ConfigurationStorageService.Instance, userContext, info.flowId, true);
                    editor = new RuleEdit(key, true);
                    designerHeadersReporitory[ruleEditSessionId] = editor;
                }
            }
            // This cast happens outside the lock. The editor's provider must be a
            // GeneratorBasedContextProvider, or an InvalidCastException is thrown.
            return ((GeneratorBasedContextProvider)editor.Provider).ContextID;
        }

        /// <summary>
        /// Only drops the cached editor for the session, and an unknown session is a no-op. The
        /// next GetDesignerHeaderContextId call builds a fresh editor from the stored flow file.
        /// </summary>
        public void SaveDesignerHeaderContext(AbstractUserContext userContext, string ruleEditSessionId)
        {
            lock (designerHeadersReporitory)
            {
                if (!designerHeadersReporitory.ContainsKey(ruleEditSessionId))
                    return;
                designerHeadersReporitory.Remove(ruleEditSessionId);
            }
        }
        

        /// <summary>
        /// Saves the context's rule only when saveRule is true, and throws if the context id is
        /// unknown.
        /// </summary>
        public void CloseInterceptorContextFromData(AbstractUserContext userContext, string interceptorContextId, bool saveRule, bool runRule)
        {
            InterceptorContext context = InterceptorContext.GetInterceptorContextById(interceptorContextId);
            if (context == null) throw new InvalidOperationException("Interceptor context not found.");

            if (saveRule)
            {
                context.SaveRule();
            }
        }
    }
}
