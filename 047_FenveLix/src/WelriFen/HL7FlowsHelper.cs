/*
 * Builds and checks the three flows of an HL7 interface folder: pre processing, processing and
 * post processing. Each Setup method creates a new flow and serializes it into an
 * ElementRegistration. That registration is saved in the given folder under a fresh GUID, and the
 * method returns the GUID. Each ExistsInFolder method reads a flow id from the folder's
 * HL7InterfaceData and asks FlowExistsAndHasBehaviorType whether that registration is present.
 * Every created flow is tied to its behavior class twice: inside the flow, and in the
 * registration's BehaviorType.
 */
using WelriFen.MessageTypeEditors;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.DataStructure;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.Mapping.InputImpl;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer;
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;

namespace WelriFen
{
    public class HL7FlowsHelper
    {
        internal static string SetupPreProcessingFlow(string hl7FolderId, string name)
        {
            ElementRegistration flowReg = null;
            // flowReg is set to null just above, so this always calls CreatePreProcessingFlow.
            // Each call saves another flow with a different id.
            string flowId = (flowReg == null) ? CreatePreProcessingFlow(hl7FolderId, name) : flowReg.ComponentRegistrationId;
            return flowId;
        }

        /// <summary>
        /// Makes a flow with one string input named HL7 Envelope, a Start step and two end steps.
        /// Done needs a non-null string Result, and Abort takes nothing. No step connections are
        /// added, so Start is linked to neither end step.
        /// </summary>
        private static string CreatePreProcessingFlow(string hl7FolderId, string name)
        {
            List<FlowInputDataDescription> flowInputs = new List<FlowInputDataDescription>();
            flowInputs.Add(FlowInputDataDescription.Create(new DataDescription(DecisionsNativeType.Create(typeof(string)), "HL7 Envelope")));

            ElementRegistration flowElement = new ElementRegistration();

            var flow = new Flow();
            flow.Input = flowInputs.ToArray();

            flow.AddStep(new FlowStep(new StartStep())
            {
                X = 20,
                Y = 20
            });

            // Sets the behavior on the flow itself. BehaviorType on the registration below is set
            // to the same class name.
            flow.SetFlowBehaviorType(typeof(PreProcessingFlowBehavior));

            EndStep doneStep = new EndStep("Done");
            doneStep.InputDataDefinitions = new EndStepDataDescription[] { new EndStepDataDescription()
                {
                    Name = "Result",
                    CanBeNull = false,
                    IsArray = false,
                    Type = DecisionsNativeType.Create(typeof(string))
                }
            };
            EndStep abortStep = new EndStep("Abort");

            flow.AddStep(new FlowStep(doneStep)
            {
                
                Name = "Done",
                Description = "Ends pre processing",
                X = 200,
                Y = 200
            });
            flow.AddStep(new FlowStep(abortStep)
            {
                Name = "Abort",
                Description = "Aborts HL7 processing",
                X = 200,
                Y= 400
            });

            flowElement.Name = name;
            // Pre and post processing flows are marked Locked and System, while the processing
            // flow is marked only Locked.
            flowElement.ElementAttribute = new[] { ElementType.Locked, ElementType.System };
            // The flow is stored as serialized data, so changes made to the flow object after this
            // line are not part of what is saved.
            flowElement.SetData(ObjectGraphSerializer.Serialize((flow)));
            flowElement.EntityFolderID = hl7FolderId;
            // A new GUID is made on every call. It is the id returned and the one the Exists
            // checks later look up.
            flowElement.ComponentRegistrationId = Guid.NewGuid().ToString();

            flowElement.BehaviorType = typeof(PreProcessingFlowBehavior).FullName;

            // Saves under the user context that is current on this thread.
            ConfigurationStorageService.Instance.Save(UserContextHolder.GetCurrent(), flowElement);
            return flowElement.ComponentRegistrationId;
        }

        internal static bool PreProcessingFlowExistsInFolder(Folder folder)
        {
            HL7InterfaceData settings = folder.GetExtensionData<HL7InterfaceData>();
            // Reads the pre processing flow id from the folder's HL7 settings and checks it
            // against configuration storage.
            return FlowExistsAndHasBehaviorType<PreProcessingFlowBehavior>(settings.PreProcessingFlow);
        }

        internal static string BuildPreProcessingFlowName(string name)
        {
            // For the name "Lab" this gives "1. Lab Pre Process Flow". The 1., 2. and 3. prefixes
            // make the three names sort as pre, process, post.
            return string.Format("1. {0} Pre Process Flow", name);
        }

        internal static string SetupProcessingFlow(string hl7FolderId, string name)
        {
            ElementRegistration flowReg = null;
            // As in the pre processing setup, flowReg is always null, so a new processing flow is
            // created on each call.
            string flowId = (flowReg == null) ? CreateProcessingFlow(hl7FolderId, name) : flowReg.ComponentRegistrationId;
            return flowId;
        }

        /// <summary>
        /// Unlike the other two flows, this input uses the Envelope data type looked up by full
        /// name and gets the HL7 message envelope editor. The Done step returns that same type.
        /// </summary>
        private static string CreateProcessingFlow(string hl7FolderId, string name)
        {
            List<FlowInputDataDescription> flowInputs = new List<FlowInputDataDescription>();
            DecisionsType decisionType = DataStructureService.GetDecisionsTypeByFullName(typeof(DataTypes.Envelope).FullName);
            var flowInput = FlowInputDataDescription.Create(new DataDescription(decisionType, "HL7 Envelope"));
            flowInput.EditorAttribute = new HL7MessageEnvelopeEditor();
            flowInputs.Add(flowInput);

            ElementRegistration flowElement = new ElementRegistration();

            var flow = new Flow();
            flow.Input = flowInputs.ToArray();
            flow.SetFlowBehaviorType(typeof(ProcessingFlowBehavior));

            var startStep = new FlowStep(new StartStep())
            {
                X = 50,
                Y = 50
            };
            flow.AddStep(startStep);

            var doneStep = new FlowStep(new EndStep("Done")
            {
                InputDataDefinitions = new EndStepDataDescription[] 
                { 
                    new EndStepDataDescription()
                    {
                        Name = "Result",
                        CanBeNull = false,
                        IsArray = false,
                        Type = decisionType
                    }
                }
            })
            {
                X = 300,
                Y = 300
            };
            // Maps the flow input HL7 Envelope straight to Result, so the new flow passes the
            // envelope through unchanged.
            doneStep.AddInputMapping(new SelectValueInputMapping
            {
                InputDataName = "Result",
                DataPath = "HL7 Envelope"
            });
            flow.AddStep(doneStep);
            // Links Start's "done" outcome to Done. This is the only step connection any of the
            // three flows gets, and Abort stays unlinked.
            flow.AddStepConnection(startStep, "done", 0, doneStep, 0);
            
            
            EndStep abortStep = new EndStep("Abort");
            flow.AddStep(new FlowStep(abortStep)
            {
                Name = "Abort",
                Description = "Aborts HL7 processing",
                X = 200,
                Y= 400
            });

            flowElement.Name = name;
            flowElement.ElementAttribute = new[] { ElementType.Locked };
            flowElement.SetData(ObjectGraphSerializer.Serialize((flow)));
            flowElement.EntityFolderID = hl7FolderId;
            flowElement.ComponentRegistrationId = Guid.NewGuid().ToString();

            flowElement.BehaviorType = typeof(ProcessingFlowBehavior).FullName;

            ConfigurationStorageService.Instance.Save(UserContextHolder.GetCurrent(), flowElement);
            return flowElement.ComponentRegistrationId;
        }

        internal static bool ProcessingFlowExistsInFolder(Folder folder)
        {
            HL7InterfaceData settings = folder.GetExtensionData<HL7InterfaceData>();
            return FlowExistsAndHasBehaviorType<ProcessingFlowBehavior>(settings.ProcessingFlow);
        }

        internal static string BuildProcessingFlowName(string name)
        {
            return string.Format("2. {0} Process Flow", name);
        }

        internal static string SetupPostProcessingFlow(string hl7FolderId, string name)
        {
            ElementRegistration flowReg = null;
            // flowReg is always null here too, so each call saves a new post processing flow.
            string flowId = (flowReg == null) ? CreatePostProcessingFlow(hl7FolderId, name) : flowReg.ComponentRegistrationId;
            return flowId;
        }

        /// <summary>
        /// Same shape as the pre processing flow, but with only a Done end step and no Abort. This
        /// matches the single outcome that PostProcessingFlowBehavior validates for.
        /// </summary>
        private static string CreatePostProcessingFlow(string hl7FolderId, string name)
        {
            List<FlowInputDataDescription> flowInputs = new List<FlowInputDataDescription>();
            flowInputs.Add(FlowInputDataDescription.Create(new DataDescription(DecisionsNativeType.Create(typeof(string)), "HL7 Envelope")));

            ElementRegistration flowElement = new ElementRegistration();

            var flow = new Flow();
            flow.Input = flowInputs.ToArray();

            flow.AddStep(new FlowStep(new StartStep())
            {
                X = 20,
                Y = 20
            });

            flow.SetFlowBehaviorType(typeof(PostProcessingFlowBehavior));
            EndStep doneStep = new EndStep("Done");
            doneStep.InputDataDefinitions = new EndStepDataDescription[] { new EndStepDataDescription()
                {
                    Name = "Result",
                    CanBeNull = false,
                    IsArray = false,
                    Type = DecisionsNativeType.Create(typeof(string))
                }
            };

            flow.AddStep(new FlowStep(doneStep)
            {                
                X = 200,
                Y = 200
            });

            flowElement.Name = name;
            flowElement.ElementAttribute = new[] { ElementType.Locked, ElementType.System };
            flowElement.SetData(ObjectGraphSerializer.Serialize((flow)));
            flowElement.EntityFolderID = hl7FolderId;
            flowElement.ComponentRegistrationId = Guid.NewGuid().ToString();

            flowElement.BehaviorType = typeof(PostProcessingFlowBehavior).FullName;

            ConfigurationStorageService.Instance.Save(UserContextHolder.GetCurrent(), flowElement);
            return flowElement.ComponentRegistrationId;
        }

        internal static bool PostProcessingFlowExistsInFolder(Folder folder)
        {
            HL7InterfaceData settings = folder.GetExtensionData<HL7InterfaceData>();
            return FlowExistsAndHasBehaviorType<PostProcessingFlowBehavior>(settings.PostProcessingFlow);
        }

        internal static string BuildPostProcessingFlowName(string name)
        {
            return string.Format("3. {0} Post Process Flow", name);
        }

        /// <summary>
        /// Returns false when the id is null or empty, or when no registration is found. When one
        /// is found, its behavior type goes through Convert.ChangeType to T. Success returns true,
        /// and any exception from the conversion is replaced by a plain Exception with the text
        /// "Flow behavior incorrect".
        /// </summary>
        private static bool FlowExistsAndHasBehaviorType<T>(string flowId) where T : IFlowBehavior
        {
            bool ret = false;
            if (!String.IsNullOrEmpty(flowId))
            {
                var reg = ConfigurationStorageService.Instance.GetByID(UserContextHolder.GetCurrent(), flowId);
                if (reg != null)
                {
                    try
                    {
                        T behavior = (T)Convert.ChangeType(reg.GetBehaviorType(), typeof(T));
                        ret = true;
                    }
                    catch
                    {
                        throw new Exception("Flow behavior incorrect");
                    }
                }
            }
            return ret;
        }

    }
}
