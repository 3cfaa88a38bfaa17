using System;
using System.Collections.Generic;
using System.Linq;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.Document;
using TorveNor.ServiceLayer.Services.Folder;
using TorveNor.Data.ORMapper;

namespace Decisions.FlowSets
{
    /// <summary>
    /// Base class for flow sets
    /// </summary>
    public abstract class FlowSetFlowBehavior : DefaultFlowBehavior
    {        
        public override bool IsUserSettable => false;


        /// <inheritdoc />
        public override bool ShowFlowInputs => false;

        /// <inheritdoc />
        public override bool ShowOrder => true;

        /// <summary>
        /// A test folder is automatically created to add unit tests in.
        /// </summary>
        /// <param name="f"></param>
        /// <returns></returns>
        public override string GetUnitTestFolderId( Flow f )
        {
            // Test folder lookup is delegated to RuleSetUtility for every flow set behaviour.
            return RuleSetUtility.GetUnitTestFolderForFlow( f );
        }
        


        // Inputs for a RuleSet. This includes the original data description for the base rule/flow (because we are recreating the original
        // rule or flow inside of this RuleSet) as well as added Data Extension inputs and data extension inputs that get passed to the parent folder
        // in order to cascade changes to that data.
        /// <inheritdoc />
        public override DataDescription[] ProcessInputDeclaration(Flow flow, DataDescription[] inputData)
        {
            // Keyed by name, so later sources override earlier ones with the same name, in this
            // order: declared inputs, template inputs, folder data extensions. Example: a declared
            // "Amount" and a template "Amount" leave one entry, the template's.
            Dictionary<string, DataDescription> inputs = new Dictionary<string, DataDescription>();
            // A null input array simply starts the set empty.
            if (inputData != null)
                Array.ForEach( inputData, id => inputs[id.Name] = id );            

            // add extended inputs
            FlowSetTemplateFolderData templateData = RuleSetUtility.GetDataForFlow( flow );
            if (templateData.FlowInputs != null)
            { 
                Array.ForEach( templateData.FlowInputs, 
                    fi => inputs[fi.Name] = fi.ToDataDescription() 
                );
            }

            
            string folder;
            
            folder = flow.FolderId;

            Folder f;
            f = new ORM<Folder>().Fetch(folder);
            
            // Only data extension flows look one folder up; for other behaviours the flow's own
            // folder supplies the added data.
            if( f != null && this is FlowSetDataExtensionBehavior)
            {
                f = f.GetFolder();
                if( f.GetFolderBehavior() is FlowSetFolderBehavior )
                {
                    // we are directly inside of a flow set folder - so add the Data Extension inputs
                    // but skip adding the inputs of another data extension flow.
                }
                else
                {                    
                    // A data extension flow that is not directly inside a flow set folder gets no
                    // folder data extensions.
                    f = null;
                }
            }

            if( f != null )
            {
                DataDescription[] addedDataExtensions = FlowSetFolderData.GetAddedDataForFolder(f);
                foreach( DataDescription dd in addedDataExtensions )
                {
                    inputs[dd.Name] = dd;
                }
            }

            // Dictionary value order is not guaranteed, so callers should not rely on the order of
            // the returned inputs.
            return inputs.Values.ToArray();
        }
    }
}
