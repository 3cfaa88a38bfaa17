/*
 * Marks an HL7 code-style element as deprecated on save whenever any of its ID, value or name
 * fields holds data, and clears the flag when none do. The same check runs for three element
 * kinds, each read and written through its own static property set. Only elements that end up
 * flagged pass through SaveAndUpdateParentChain, which receives the shared AdditionalActions list.
 * That list is the only thing the method returns.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design;
using TorveNor.ServiceLayer.Actions;
using System.Collections.Generic;
using System.Linq;
using FenveLix;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    public class DepricatedCEAttribute : ActionOnSaveAttribute
    {
        /// <summary>
        /// The result holds only what lands in AdditionalActions; actionsToPerform is passed along
        /// but never returned, and a null element yields an empty array.
        /// </summary>
        public override ActionDTO[] PerformAction(IDataElement element, ActionDTO[] actionsToPerform, string rootObjectId)
        {
            List<ActionDTO> AdditionalActions = new List<ActionDTO>();

            // These locals are reused by each type branch below, so each branch reads fresh values
            // before testing them.
            FlowData Id;
            FlowData Value;
            FlowData Text;
            

            if (element != null)
            {
                if (element is HL7ProcessingIDDataElement)
                {
                    Id = HL7ProcessingID.IDProperty.GetFlowData(element);
                    Value = HL7ProcessingID.ValueProperty.GetFlowData(element);
                    Text = HL7ProcessingID.NameProperty.GetFlowData(element);
                    // One populated field is enough: a missing FlowData and one whose Data is null
                    // both count as empty. With Id null, Value.Data null and Text.Data "x", the
                    // element is flagged.
                    if ((Id != null && Id.Data != null) || (Value != null && Value.Data != null) || (Text != null && Text.Data != null))
                    {
                        HL7ProcessingID.DeprecatedProperty.SetFlowData(element, FlowData.Create(true, element.DefinitionId));
                        // DeprecatedUpdated is only ever set to true here; the else branch leaves
                        // whatever value it already had.
                        HL7ProcessingID.DeprecatedUpdated.SetFlowData(element, FlowData.Create(true, element.DefinitionId));
                        SaveAndUpdateParentChain(element, actionsToPerform, AdditionalActions, EntityDesignLoader.Instance);
                    }
                    else
                    {
                        // Clearing the flag schedules no parent-chain save, so nothing is added to
                        // the returned actions.
                        HL7ProcessingID.DeprecatedProperty.SetFlowData(element, FlowData.Create(false, element.DefinitionId));                        
                    }
                }
                // These are separate ifs rather than else-ifs, so every type test is evaluated for
                // every element.
                if (element is HL7AntigenDisplayCodeDataElement)
                {
                    Id = HL7AntigenDisplayCode.IDProperty.GetFlowData(element);
                    Value = HL7AntigenDisplayCode.ValueProperty.GetFlowData(element);
                    Text = HL7AntigenDisplayCode.NameProperty.GetFlowData(element);
                    if ((Id != null && Id.Data != null) || (Value != null && Value.Data != null) || (Text != null && Text.Data != null))
                    {
                        HL7AntigenDisplayCode.DeprecatedProperty.SetFlowData(element, FlowData.Create(true, element.DefinitionId));
                        HL7AntigenDisplayCode.DeprecatedUpdated.SetFlowData(element, FlowData.Create(true, element.DefinitionId));
                        SaveAndUpdateParentChain(element, actionsToPerform, AdditionalActions, EntityDesignLoader.Instance);
                    }
                    else
                    {
                        HL7AntigenDisplayCode.DeprecatedProperty.SetFlowData(element, FlowData.Create(false, element.DefinitionId));
                    }
                }

                if (element is HL7CodeElementDataElement)
                {
                    Id = HL7CodeElement.IDProperty.GetFlowData(element);
                    Value = HL7CodeElement.ValueProperty.GetFlowData(element);
                    Text = HL7CodeElement.NameProperty.GetFlowData(element);
                    if ((Id != null && Id.Data != null) || (Value != null && Value.Data != null) || (Text != null && Text.Data != null))
                    {
                        HL7CodeElement.DeprecatedProperty.SetFlowData(element, FlowData.Create(true, element.DefinitionId));
                        HL7CodeElement.DeprecatedUpdated.SetFlowData(element, FlowData.Create(true, element.DefinitionId));
                        SaveAndUpdateParentChain(element, actionsToPerform, AdditionalActions, EntityDesignLoader.Instance);
                    }
                    else
                    {
                        HL7CodeElement.DeprecatedProperty.SetFlowData(element, FlowData.Create(false, element.DefinitionId));
                    }
                }
            }

            // If no branch called SaveAndUpdateParentChain, this returns an empty array rather
            // than null.
            return AdditionalActions.ToArray();
        }
    }
}
