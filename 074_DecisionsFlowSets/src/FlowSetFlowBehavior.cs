/*
 * Base behavior for flows kept in flow set folders. ProcessInputDeclaration merges input
 * declarations by name, with later sources overriding earlier ones: the flow's own inputs, then
 * the template folder's FlowInputs, then data added to a folder. ProcessInputValues copies stored
 * parameter values for the flow into its state and turns off automatic input.
 */
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.ServiceLayer.Services.Folder;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.FlowSets
{
    /// <summary>
    /// Passes an array back given the folder params.
    /// </summary>
    public abstract class FlowSetFlowBehavior : DefaultFlowBehavior {
        public override bool IsUserSettable => false;
        public override bool ShowFlowInputs => false;
        public override bool ShowOrder => true;

        public override string GetUnitTestFolderId(Flow f) {
            return FlowSetTemplateFolderData.GetUnitTestFolderForFlow(f);
        }

        public override DataDescription[] ProcessInputDeclaration(Flow flow, DataDescription[] inputData) {
            Dictionary<string,DataDescription> output = new Dictionary<string,DataDescription>();
            if(inputData != null) {
                // Because entries are keyed by name, a later source replaces an earlier one. For
                // example, a flow input "Amount" of int followed by a template input "Amount" of
                // decimal leaves a single decimal "Amount".
                Array.ForEach(inputData, id => output[id.Name] = id);
            }

            FlowSetTemplateFolderData data = FlowSetTemplateFolderData.GetDataForFlow(flow);
            if(data.FlowInputs != null) { 
                Array.ForEach(data.FlowInputs, fi => output[fi.Name] = fi.ToDataDescription());
            }
            String folderId = flow.FolderId;
            Folder parentFolder = new TorveNor.Data.ORMapper.ORM<Folder>().Fetch(folderId);
            // Data extension flows take added data from the parent of their folder, and only when
            // that parent has the flow set folder behavior. Every other behavior takes it from the
            // flow's own folder.
            if(parentFolder != null && this is FlowSetDataExtensionBehavior) {// if we are using data pass throughs
                // gather inputs on the folder
                parentFolder = parentFolder.GetFolder();
                if (parentFolder.GetFolderBehavior() is FlowSetFolderBehavior) {
                }
                else {
                    parentFolder = null; // otherwise disallow
                }
            }
            if(parentFolder != null) { 
                var folderData = FlowSetFolderData.GetAddedDataForFolder(parentFolder);
                foreach(var dd in folderData) {
                    output[dd.Name] = dd;
                }
            }
            // The order follows Dictionary enumeration, which is not a guaranteed declaration
            // order.
            return output.Values.ToArray();
        }
        public override void ProcessInputValues(Flow f, FlowStateData data) {
            // Parameters come from the stored flow set folder data for this flow id. When there is
            // none, the flow's state and inputs are left as they are.
            var flowFolderData = FlowSetFolderData.GetFlowParams(f.Id);
            if(flowFolderData != null) {
                if(flowFolderData.FlowParameters != null) {
                    foreach (FlowParmData flowParam in flowFolderData.FlowParameters) {
                        if (flowParam.FlowId == f.Id && flowParam.Data != null) {
                            // Each data item's OutputValue is written to the state under that
                            // item's name.
                            Array.ForEach(flowParam.Data, dd => data[dd.Name] = dd.OutputValue);
                        }
                        // do not perform auto input
                        f.Input = new FlowInputDataDescription[0];
                    }
                }
            }
        }
    }
}
