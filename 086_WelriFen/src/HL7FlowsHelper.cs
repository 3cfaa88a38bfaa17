/*
 * Builds the flows that an HL7 interface folder uses, and checks that stored flow ids point at
 * flows of the expected behavior. The pre-processing, processing and post-processing builders each
 * ask ConfigurationStorageService to create a flow in the folder, then load and deserialize it and
 * clear its steps. They lay out a start step and end steps, serialize the flow back into the same
 * registration with its behavior type, save it and return the registration id. The receiver
 * builder instead makes a new registration and flow from scratch, with its own Guid. The
 * Build...Name methods give numbered names, and the ...ExistsInFolder methods read ids from the
 * folder's HL7InterfaceData.
 */
using WelriFen.DataTypes;
using WelriFen;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using System;
using System.Collections.Generic;

namespace WelriFen {
    public class HL7FlowsHelper {
        /// <summary>
        /// Each call creates a new flow through CreateFlow and returns its id; it does not look for
        /// an existing one.
        /// </summary>
        internal static string SetupPreProcessingFlow(string hl7FolderId, string name) {
            return CreatePreProcessingFlow(hl7FolderId, name);
        }

        private static string CreatePreProcessingFlow(string hl7FolderId, string name) {
            string flowId = ConfigurationStorageService.Instance.CreateFlow(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), hl7FolderId, name);

            // The newly created flow is read back through its registration, so it can be edited as
            // a Flow object and written into the same record.
            ElementRegistration flowRegistration = ConfigurationStorageService.Instance.GetByID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), flowId);

            Flow flow = (Flow)ObjectGraphSerializer.Deserialize(flowRegistration.GetData());

            //First remove all existing steps
            foreach (var step in flow.Steps) {
                flow.RemoveStep(step);
            }

            FlowStep startStep = new FlowStep(new StartStep()) { X = 50, Y = 150 };

            flow.AddStep(startStep);
            flow.SetFlowBehaviorType(typeof(PreProcessingFlowBehavior));

            EndStep done = new EndStep("Done");
            // Done takes a non-null, single string named Result. No input mapping or connection is
            // added in this flow, so its steps stand unconnected.
            done.InputDataDefinitions = new EndStepDataDescription[]{
                new EndStepDataDescription(){ Name="Result", CanBeNull=false, IsArray=false, Type=new DecisionsNativeType(typeof(string)) }
            };

            EndStep abort = new EndStep("Abort");

            flow.AddStep(new FlowStep(done) { Name = "Done", Description = "Ends pre processing", X = 200, Y = 200 });
            flow.AddStep(new FlowStep(abort) { Name = "Abort", Description = "Aborts HL7 processing", X = 200, Y = 400 });

            // Marked Server and System, as is the post-processing flow; the processing and
            // receiver flows are marked Server only.
            flowRegistration.ElementAttribute = new ElementType[] { ElementType.Server, ElementType.System };
            // The flow is serialized only after every step has been added, since SetData stores
            // this snapshot; any later change to the flow object would not reach the saved record.
            flowRegistration.SetData(ObjectGraphSerializer.Serialize(flow));
            flowRegistration.BehaviorType = typeof(PreProcessingFlowBehavior).FullName;

            ConfigurationStorageService.Instance.Save(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), flowRegistration);

            // The pre-processing existence check reads this kind of id from
            // HL7InterfaceData.PreProcessingFlow.
            return flowRegistration.ComponentRegistrationId;
        }

        internal static bool PreProcessingFlowExistsInFolder(TorveNor.ServiceLayer.Services.Folder.Folder folder) {
            // A missing id gives false, while a stored flow whose behavior fails the type check
            // throws.
            return FlowExistsAndHasBehaviorType<PreProcessingFlowBehavior>(folder.GetExtensionData<HL7InterfaceData>().PreProcessingFlow);
        }


        internal static string BuildPreProcessingFlowName(string name) {
            // For the name "ADT" this gives "1. ADT Pre Process Flow"; the processing and
            // post-processing names use the prefixes 2 and 3.
            return $"1. {name} Pre Process Flow";
        }

        internal static string SetupProcessingFlow(string hl7FolderId, string name) {
            return CreateProcessingFlow(hl7FolderId, name);
        }

        private static string CreateProcessingFlow(string hl7FolderId, string name) {
            List<FlowInputDataDescription> inputParameters = new List<FlowInputDataDescription>();
            // Looked up through DataStructureService, so the Done step's Result is typed as
            // Envelope rather than string.
            DecisionsType envelopeType = DataStructureService.GetDecisionsTypeByFullName(typeof(Envelope).FullName);

            string flowId = ConfigurationStorageService.Instance.CreateFlow(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), hl7FolderId, name);

            ElementRegistration flowRegistration = ConfigurationStorageService.Instance.GetByID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), flowId);

            Flow flow = (Flow)ObjectGraphSerializer.Deserialize(flowRegistration.GetData());

            //First remove all existing steps
            foreach (var step in flow.Steps) {
                flow.RemoveStep(step);
            }

            flow.SetFlowBehaviorType(typeof(ProcessingFlowBehavior));

            FlowStep startStep = new FlowStep(new StartStep()) { X = 50, Y = 150 };

            flow.AddStep(startStep);

            EndStep done = new EndStep("Done");
            done.InputDataDefinitions = new EndStepDataDescription[]{
                new EndStepDataDescription(){ Name="Result", CanBeNull=false, IsArray=false, Type=envelopeType}
            };

            FlowStep doneStep = new FlowStep(done) { Name = "Done", X = 400, Y = 150 };
            // Result is filled from the flow data at the path "HL7 Envelope", so the flow ends by
            // returning whatever value sits at that path.
            doneStep.AddInputMapping(new SelectValueInputMapping() { InputDataName = "Result", DataPath = "HL7 Envelope" });

            flow.AddStep(doneStep);
            // Links the start step's "done" outcome to Done, the only connection in this flow;
            // Abort stays unconnected.
            flow.AddStepConnection(startStep, "done", 1, doneStep, 3);

            EndStep abort = new EndStep("Abort");

            flow.AddStep(new FlowStep(abort) { Name = "Abort", Description = "Aborts HL7 processing", X = 400, Y = 400 });

            // Server only, unlike the System-marked pre- and post-processing flows.
            flowRegistration.ElementAttribute = new ElementType[] { ElementType.Server };
            flowRegistration.SetData(ObjectGraphSerializer.Serialize(flow));
            flowRegistration.BehaviorType = typeof(ProcessingFlowBehavior).FullName;
            ConfigurationStorageService.Instance.Save(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), flowRegistration);

            return flowRegistration.ComponentRegistrationId;
        }

        internal static bool ProcessingFlowExistsInFolder(TorveNor.ServiceLayer.Services.Folder.Folder folder) {
            return FlowExistsAndHasBehaviorType<ProcessingFlowBehavior>(folder.GetExtensionData<HL7InterfaceData>().ProcessingFlow);
        }

        internal static string BuildProcessingFlowName(string name) {
            return $"2. {name} Process Flow";
        }

        internal static string SetupPostProcessingFlow(string hl7FolderId, string name) {
            return CreatePostProcessingFlow(hl7FolderId, name);
        }

        private static string CreatePostProcessingFlow(string hl7FolderId, string name) {
            string flowId = ConfigurationStorageService.Instance.CreateFlow(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), hl7FolderId, name);

            ElementRegistration flowRegistration = ConfigurationStorageService.Instance.GetByID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), flowId);

            Flow flow = (Flow)ObjectGraphSerializer.Deserialize(flowRegistration.GetData());

            //First remove all existing steps
            foreach (var step in flow.Steps) {
                flow.RemoveStep(step);
            }

            FlowStep startStep = new FlowStep(new StartStep()) { X = 50, Y = 150 };

            flow.AddStep(startStep);
            flow.SetFlowBehaviorType(typeof(PostProcessingFlowBehavior));

            EndStep done = new EndStep("Done");
            done.InputDataDefinitions = new EndStepDataDescription[]{
                new EndStepDataDescription(){ Name="Result", CanBeNull=false, IsArray=false, Type=new DecisionsNativeType(typeof(string)) }
            };

            // Post-processing has only this Done end step, with no name or description, and it has
            // no Abort step.
            flow.AddStep(new FlowStep(done) { X = 200, Y = 200 });

            flowRegistration.ElementAttribute = new ElementType[] { ElementType.Server, ElementType.System };
            flowRegistration.SetData(ObjectGraphSerializer.Serialize(flow));
            flowRegistration.BehaviorType = typeof(PostProcessingFlowBehavior).FullName;
            ConfigurationStorageService.Instance.Save(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), flowRegistration);

            return flowRegistration.ComponentRegistrationId;
        }

        internal static bool PostProcessingFlowExistsInFolder(TorveNor.ServiceLayer.Services.Folder.Folder folder) {
            return FlowExistsAndHasBehaviorType<PostProcessingFlowBehavior>(folder.GetExtensionData<HL7InterfaceData>().PostProcessingFlow);
        }

        internal static string BuildPostProcessingFlowName(string name) {
            return $"3. {name} Post Process Flow";
        }


        /// <summary>
        /// Returns false when the id is null or empty or when no registration is found. Otherwise
        /// the registration's behavior type is passed to Convert.ChangeType with T as the target.
        /// If that throws, the caller gets "Flow behavior incorrect" instead of false; if it
        /// succeeds, the result is discarded and true is returned.
        /// </summary>
        private static bool FlowExistsAndHasBehaviorType<T>(string flowId) where T : IFlowBehavior {

            bool flowFound = false;
            if (!string.IsNullOrEmpty(flowId)) {

                ElementRegistration flowRegistration = ConfigurationStorageService.Instance.GetByID(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), flowId);

                if (flowRegistration != null) {
                    try {
                        _ = (T)Convert.ChangeType(flowRegistration.GetBehaviorType(), typeof(T));
                        flowFound = true;
                    } catch {
                        throw new Exception("Flow behavior incorrect");
                    }
                }
            }
            return flowFound;
        }


        /// <summary>
        /// Unlike the other builders, this one builds a new Flow and ElementRegistration directly,
        /// without CreateFlow, and gives the registration a fresh Guid as its
        /// ComponentRegistrationId.
        /// </summary>
        internal static string SetupReceiverFlow(string hl7FolderId, string flowName) {
            List<FlowInputDataDescription> inputParameters = new List<FlowInputDataDescription>();
            DecisionsType envelopeType = DataStructureService.GetDecisionsTypeByFullName(typeof(Envelope).FullName);

            ElementRegistration flowRegistration = new ElementRegistration();

            Flow flow = new Flow();
            //Set typebehavior
            flow.SetFlowBehaviorType(typeof(ReceiverFlowBehavior));

            FlowStep startStep = new FlowStep(new StartStep()) { X = 50, Y = 50 };

            flow.AddStep(startStep);

            EndStep endStep = new EndStep("Done");
            endStep.InputDataDefinitions = new EndStepDataDescription[]{
                new EndStepDataDescription(){ Name="Result", CanBeNull=false, IsArray=false, Type=envelopeType }
            };
            FlowStep endFlowStep = new FlowStep(endStep) { X = 300, Y = 300 };
            // Result takes the data at "HL7 Envelope" and is typed as Envelope, as in the
            // processing flow's Done step.
            endFlowStep.AddInputMapping(new SelectValueInputMapping() { InputDataName = "Result", DataPath = "HL7 Envelope" });
            flow.AddStep(endFlowStep);

            // Links the start step's "done" outcome to the end step using indices 0 and 0, where
            // the processing flow uses 1 and 3.
            flow.AddStepConnection(startStep, "done", 0, endFlowStep, 0);

            flowRegistration.Name = flowName;
            flowRegistration.ElementAttribute = new ElementType[] { ElementType.Server };
            flowRegistration.SetData(ObjectGraphSerializer.Serialize(flow));
            // The folder id is set on the registration here, whereas the other builders get it
            // through CreateFlow.
            flowRegistration.EntityFolderID = hl7FolderId;
            flowRegistration.ComponentRegistrationId = Guid.NewGuid().ToString();
            flowRegistration.BehaviorType = typeof(ReceiverFlowBehavior).FullName;
            ConfigurationStorageService.Instance.Save(TorveNor.ServiceLayer.Utilities.UserContextHolder.GetCurrent(), flowRegistration);

            return flowRegistration.ComponentRegistrationId;
        }
    }
}
