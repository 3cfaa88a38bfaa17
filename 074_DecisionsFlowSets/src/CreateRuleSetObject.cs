/*
 * Holds the editable values of a rule set creation form: a name and a target folder, both checked
 * by EmptyStringRule, and a choice from a fixed list of data options. WhatData is the hidden list
 * of options that the checkbox editor for SelectedData reads by name, and Step is a hidden
 * pass-through.
 */
using TorveNor;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Utilities.validation.Rules;

namespace Decisions.FlowSets
{
    [ValidationRules]
    public class CreateRuleSetObject
    {
        private string name;
        private string inFolderId;
        [PropertyHidden]
        public string[] WhatData { get; }
        private string[] selectedData;
        private RunFlowSetStep step;

        public CreateRuleSetObject(string name, string inFolderId, string[] whatData, RunFlowSetStep step) {
            this.name = name;
            this.inFolderId = inFolderId;
            this.WhatData = whatData;
            // SelectedData starts as the same array as WhatData, so every offered option is
            // selected until the user changes it; the setter swaps the reference rather than
            // altering WhatData.
            this.selectedData = whatData;
            this.step = step;
        }

        [PropertyClassification(0, "Rule Set Name", new[] { "Setup" })]
        [EmptyStringRule]
        public string Name { get => name; set => name = value; }

        [FolderPickerEditor]
        [PropertyClassification(1, "Location", new[] { "Setup" })]
        [EmptyStringRule]
        public string InFolderId { get => inFolderId; set => inFolderId = value; }

        [PropertyClassification(2, "Add Data", new[] { "Setup" })]
        [CheckboxListEditor("WhatData")]
        public string[] SelectedData { get => selectedData; set => selectedData = value; }

        [PropertyHidden]
        public RunFlowSetStep Step => step;
    }

}
