/*
 * Keeps per-folder flow set settings as extension data on a Folder: a list of FlowParmData
 * entries, each naming a flow or rule registration, whether it runs, and its saved input values.
 * The list lives in memory in flowParameters but is persisted only as the byte array flowParmData.
 * BeforeSave and BeforeWrite pack the list into those bytes, AfterRead and ReadComplete unpack
 * them, and the FlowParameters getter unpacks lazily. Static helpers find this data by folder or
 * registration, create a folder's hierarchy rule and data-extension flow when absent, gather the
 * end-step data a hierarchy folder adds, and reconcile stored parameters with each registration's
 * current inputs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.ConfigurationStorage.DataGraph;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Flow.StepImplementations;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities;

namespace Decisions.FlowSets
{
    [Writable]
    [ExtensionForType(typeof(Folder))]
    public class FlowSetFolderData : AbstractEntityExtensionData, IBeforeWrite,IReadComplete
    {
        private static Log log = new Log("Flow Sets");

        private static ORM<Folder> folderORM = new ORM<Folder>();
        private static ORM<ElementRegistration> orm = new ORM<ElementRegistration>();



        /// <summary>
        /// Serialized form of flowParameters and the only field that is stored, so edits to the
        /// list are lost unless BeforeWriteHandler runs before the write.
        /// </summary>
        [WritableValue, ORMField]
        private byte[] flowParmData;
        /// <summary>
        /// Unpacked cache; stays null until AfterReadHandler finds bytes or SyncFlowData assigns an
        /// empty list.
        /// </summary>
        private List<FlowParmData> flowParameters;
        public List<FlowParmData> FlowParameters
        {
            get
            {
                // Unpacks on first access; the result can still be null when no bytes were ever
                // stored.
                if (flowParameters == null)
                    AfterReadHandler();
                return flowParameters;
            }
        }

        public override bool IsUserSettable => false;
        public override void BeforeSave()
        {
            base.BeforeSave();
            BeforeWriteHandler();
        }
        private void BeforeWriteHandler()
        {
            // Repacks only a loaded list; if it was never loaded, the existing bytes are kept as
            // they are rather than cleared.
            if (flowParameters != null)
            {
                // The array is wrapped in a DataPair named "data" so AfterReadHandler can recover
                // it through OutputValue.
                flowParmData = WritableHelper.Write(new DataPair("data", flowParameters.ToArray()));
            }
        }
        public override void AfterRead()
        {
            base.AfterRead();
            AfterReadHandler();
        }
        private void AfterReadHandler()
        {
            if (flowParmData != null)
            {
                DataPair parms = WritableHelper.Read<DataPair>(flowParmData, ReferenceUpdatePolicy.MatchTypeNames);
                // Builds a fresh list on every read, replacing any unsaved in-memory edits; the
                // bytes must hold a FlowParmData array as written by BeforeWriteHandler.
                flowParameters = new List<FlowParmData>(parms.OutputValue as FlowParmData[]);
            }
        }

        /// <summary>
        /// Returns null when the folder carries some other kind of extension data, because the
        /// as-cast yields null.
        /// </summary>
        public static FlowSetFolderData GetForFolder(string folderId)
        {
            Folder folder = folderORM.Fetch(folderId);
            return folder.ExtensionData as FlowSetFolderData;
        }

        /// <summary>
        /// Resolves the registration's containing folder; returns null when there is no folder, no
        /// extension data, or extension data of another type.
        /// </summary>
        public static FlowSetFolderData GetFlowParams(string registrationId)
        {
            ElementRegistration reg = orm.Fetch(registrationId);
            Folder folder = reg.GetFolder();
            if(folder != null && folder.ExtensionData != null && folder.ExtensionData is FlowSetFolderData)
                return (FlowSetFolderData)folder.ExtensionData;
            else
                return null;
        }
        /// <summary>
        /// Get-or-create: looks for a registration in the folder whose behavior type is
        /// FlowSetHierarchyRule; if there is none, builds such a rule, registers it under a new
        /// sequential GUID and saves both as the current user, so later calls find it instead of
        /// creating another.
        /// </summary>
        public static ElementRegistration GetRunSetRuleForFolder(string folderId)
        {
            ElementRegistration elementReg = Folder.GetEntitiesInFolder<ElementRegistration>(folderId).FirstOrDefault(e => e.BehaviorType == typeof(FlowSetHierarchyRule).FullName);
            if (elementReg == null)
            {
                Rule r = new Rule ();
                r.Name = FlowSetHierarchyRule.NAME;
                r.SetRuleBehaviorType(typeof(FlowSetHierarchyRule));
                elementReg = new ElementRegistration ();
                elementReg.EntityFolderID = folderId;
                elementReg.Name = FlowSetHierarchyRule.NAME;
                elementReg.ComponentRegistrationId = SequentialGuid.NewGuid().ToString();
                elementReg.ElementAttribute = new ElementType[] { ElementType.Rule };
                elementReg.Hidden = false;
                
                byte[] completeBinary = WritableHelper.Write(r);
                ConfigurationStorageService.Instance.SaveWithConfigurationData (UserContextHolder.GetCurrent(), elementReg, completeBinary);
            }
            return elementReg;
        }
        /// <summary>
        /// Same get-or-create pattern for the data-extension flow; a new flow has only an
        /// unconnected start and end step, which IsFlowValid treats as doing nothing until it is
        /// edited.
        /// </summary>
        public static ElementRegistration GetDataExtensionFlowForFolder(string folderId)
        {
            ElementRegistration elementReg = Folder.GetEntitiesInFolder<ElementRegistration>(folderId).FirstOrDefault(e => e.BehaviorType == typeof(FlowSetDataExtensionBehavior).FullName);
            if (elementReg == null)
            {
                Flow f = new Flow (FlowSetDataExtensionBehavior.NAME);
                
                f.SetFlowBehaviorType(typeof(FlowSetDataExtensionBehavior));
                f.AddStep (new FlowStep (new StartStep ()){ X = 100, Y = 100});
                f.AddStep (new FlowStep (new EndStep ()){ X = 300, Y = 300});
                elementReg = new ElementRegistration ();
                elementReg.EntityFolderID = folderId;
                elementReg.Name = FlowSetDataExtensionBehavior.NAME;
                elementReg.ComponentRegistrationId = SequentialGuid.NewGuid().ToString();
                elementReg.ElementAttribute = new ElementType[] { ElementType.Flow };
                ConfigurationStorageService.Instance.SaveWithConfigurationData (UserContextHolder.GetCurrent(), elementReg, WritableHelper.Write (f));
            }
            return elementReg;
        }
        /// <summary>
        /// For hierarchy-type folders, returns the input data of the end step of the folder's
        /// data-extension flow, creating that flow if needed. When the parent's behavior is
        /// FlowSetFlowBehavior, the parent's result is appended recursively, so a child with end
        /// data [A] under a parent with [B] yields [A, B]. Every other case yields an empty array.
        /// </summary>
        public static DataDescription[] GetAddedDataForFolder(Folder f)
        {
            FlowSetTemplateFolderData folderData = FlowSetTemplateFolderData.GetDataForFolder(f);
            if(folderData?.FlowSetType == FlowSetTemplateType.Hierarchy)
            {
                ElementRegistration reg = GetDataExtensionFlowForFolder(f.FolderID);
                Flow flow = FlowEngine.LoadFlowByID(reg.ComponentRegistrationId,true,true);
                if (flow != null)
                {
                    if(!IsFlowValid(flow))
                    {
                        return new DataDescription[0];
                    }
                    FlowStep[] endSteps = flow.GetStepsOfType(typeof(EndStep));
                    if (endSteps == null || endSteps.Length == 0)
                        return new DataDescription[0];

                    // Only the first end step counts when a flow has several.
                    DataDescription[] endData = (endSteps[0].WrappedStep as EndStep).InputData;
                    if (f.GetFolder().GetFolderBehavior() is FlowSetFlowBehavior)
                    {
                        return endData.Concat(GetAddedDataForFolder(f.GetFolder())).ToArray();
                    }
                    else
                    {
                        return endData;
                    }
                }
            }
            
            return new DataDescription[0];
        }
        /// <summary>
        /// A flow is valid when it is enabled and is not the untouched template, meaning exactly
        /// two steps with no outbound connection from the start step; two steps without any start
        /// step still count as valid.
        /// </summary>
        internal static bool IsFlowValid(Flow flow)
        {
            if (!flow.Enabled)
                return false;
            // Don't add input/output, if flow does nothing
            if (flow.Steps.Length == 2)
            {
                FlowStep[] startSteps = flow.GetStepsOfType(typeof(StartStep));
                if (startSteps != null && startSteps.Length > 0)
                {
                    // Get Connections after Start
                    StepConnection[] startConns = flow.GetOutboundConnectionsFromStep(startSteps[0]);
                    if (startConns == null || startConns.Length == 0)
                    {
                        // Only step is unused End step, nothing to do!
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Makes sure a hierarchy-type folder has both control registrations, creating any that are
        /// missing; the returned references are not used. Unlike GetAddedDataForFolder, this
        /// dereferences folderData without a null check.
        /// </summary>
        public static void CheckForSetControlRules(Folder f)
        {
            FlowSetTemplateFolderData folderData = FlowSetTemplateFolderData.GetDataForFolder(f);
            if (folderData.FlowSetType == FlowSetTemplateType.Hierarchy)
            {
                ElementRegistration runSetRef = GetRunSetRuleForFolder(f.FolderID);
                ElementRegistration dataFlowRef = GetDataExtensionFlowForFolder(f.FolderID);
            }
        }


        /// <summary>
        /// Reconciles the folder's stored parameters with the registrations in
        /// folder.EntityFolderID. Each visible registration with configuration data and a behavior
        /// type gets an entry, and new entries start with RunFlow true. Entries for registrations
        /// that are gone are kept. Changes stay in memory, since nothing here saves the folder.
        /// </summary>
        public static void SyncFlowData(string folderId)
        {
            Folder folder = folderORM.Fetch(folderId);
            log.Debug("Sync Flow Data being called by: {0}", UserContextHolder.GetCurrent().GetAccount().EmailAddress);
            FlowSetFolderData data = folder.ExtensionData as FlowSetFolderData;
            // Ensures the list exists so the Add calls below have a target even when no bytes were
            // ever stored.
            if (data.flowParameters == null)
            {
                data.AfterReadHandler();
                if (data.flowParameters == null)
                    data.flowParameters = new List<FlowParmData>();
            }
            
            ElementRegistration[] regs = Folder.GetEntitiesInFolder<ElementRegistration>(folder.EntityFolderID);
            for (int i = 0; i < regs.Length; i++)
            {
                ElementRegistration reg = regs[i];
                if (!reg.HasConfiguratonData)
                {
                    continue;
                }
                if (reg.Hidden)
                {
                    continue;
                }
                if (reg.BehaviorType == null)
                {
                    continue;
                }
                FlowParmData flowData = data.FlowParameters.FirstOrDefault(fp => fp.FlowId == reg.ComponentRegistrationId);
                if(flowData == null)
                {
                    flowData = new FlowParmData();
                    flowData.RunFlow = true;
                    flowData.FlowId = reg.ComponentRegistrationId;
                    data.FlowParameters.Add(flowData);
                }

                List<DataPair> flowDataParms = new List<DataPair>();
                // Flow wins when a registration is marked as both flow and rule; one marked as
                // neither keeps its entry, but its Data becomes empty.
                if (reg.ElementAttribute.Contains(ElementType.Flow) )
                {
                    Flow flow = FlowEngine.GetFlow(reg.ComponentRegistrationId);
                    if (flow.InputData != null)
                    {
                        foreach (DataDescription input in flow.InputData)
                        {
                            // Values are kept by input name and inputs that no longer exist are
                            // dropped: stored [x=5, y=7] with current inputs [x, z] gives [x=5,
                            // z=null].
                            DataPair newData = flowData.Data.FirstOrDefault(wd => wd.Name == input.Name);
                            if (newData == null)
                            {
                                newData = new DataPair(input.Name, null);
                            }
                            flowDataParms.Add(newData);
                        }
                    }
                }
                else if(reg.ElementAttribute.Contains(ElementType.Rule))
                {
                    Rule r = RuleEngine.LoadRuleByID(reg.ComponentRegistrationId, false, true);
                    if (r != null && r.InputData != null)
                    {
                        foreach (DataDescription input in r.InputData)
                        {
                            DataPair newData = flowData.Data.FirstOrDefault(wd => wd.Name == input.Name);
                            if (newData == null)
                            {
                                newData = new DataPair(input.Name, null);
                            }
                            flowDataParms.Add(newData);
                        }
                    }
                }
                flowData.Data = flowDataParms.ToArray();
            }
        }
        /// <summary>
        /// Interface hook doing the same packing as BeforeSave, without calling the base class.
        /// </summary>
        public void BeforeWrite()
        {
            BeforeWriteHandler();
        }

        /// <summary>
        /// Interface hook doing the same unpacking as AfterRead.
        /// </summary>
        public void ReadComplete()
        {
            AfterReadHandler();
        }
    }

    /// <summary>
    /// One stored entry per registration: FlowId holds its ComponentRegistrationId, RunFlow says
    /// whether it runs, and Data holds named input values.
    /// </summary>
    [Writable]
    public class FlowParmData
    {
        [WritableValue]
        private string flowId;
        public string FlowId
        {
            get { return flowId; }
            set { this.flowId = value; }
        }

        [WritableValue]
        private bool runFlow;
        public bool RunFlow
        {
            get { return runFlow; }
            set { this.runFlow = value; }
        }


        [WritableValue]
        private DataPair[] data;
        public DataPair[] Data
        {
            get
            {
                // Never returns null: a missing array is replaced with an empty one and kept, so
                // callers can search or replace it directly.
                if (data == null)
                    data = new DataPair[0];
                return data;
            }

            set { this.data = value; }
        }
    }
}
