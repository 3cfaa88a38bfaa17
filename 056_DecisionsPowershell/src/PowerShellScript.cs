/*
 * Stored, exportable folder entity that holds a PowerShell script's text and the names of its
 * inputs and outputs. Each name list is stored as a single pipe-joined string and split again on
 * read. ScriptName forwards to EntityName. Both entity name and description are hidden, so the
 * editor shows only the "Script Configuration" group, ordered as name, inputs, script, outputs.
 * PowerShellStep reads Script, Inputs, Outputs and EntityName when it loads.
 */
using TorveNor.Data.ORMapper;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using System.Collections.Generic;
using System.Linq;

namespace Decisions.Powershell
{
    [TorveNor.ServiceLayer.Utilities.Exportable]
    [Writable]
    public class PowerShellScript : AbstractFolderEntity
    {
        /// <summary>
        /// The primary key. PowerShellStepFactory embeds it in toolbox step IDs, and PowerShellStep
        /// fetches the script by it.
        /// </summary>
        [WritableValue()]
        [ORMPrimaryKeyField()]
        private string powershellScriptId;
        [PropertyHidden]
        public string PowershellScriptId
        {
            get
            {
                return this.powershellScriptId;
            }
            set
            {
                this.powershellScriptId = value;
            }
        }
        [WritableValue()]
        [ORMField()]
        private string inputs;
        [PropertyClassification(new string[] { "Script Configuration" }, 1)]
        public string[] Inputs
        {
            get
            {
                // Stored "a|b" reads back as ["a","b"], and null reads back as an empty array,
                // never null. A name that itself contains '|' comes back as two names.
                return this.inputs == null ? new string[0] : this.inputs.Split('|');
            }
            set
            {
                // Null or empty arrays are stored as null, so they round-trip as empty arrays.
                // [""] joins to "", which reads back as [""], not as an empty array.
                if (value == null || value.Length == 0)
                    this.inputs = null;
                else
                {
                    this.inputs = string.Join("|", value);
                }
            }
        }
        [WritableValue()]
        [ORMField()]
        private string outputs;
        [PropertyClassification(new string[] { "Script Configuration" }, 3)]
        public string[] Outputs
        {
            get
            {
                return this.outputs == null ? new string[0] : this.outputs.Split('|');
            }
            set
            {
                if (value == null || value.Length == 0)
                    this.outputs = null;
                else
                {
                    this.outputs = string.Join("|", value);
                }
            }
        }
        [WritableValue()]
        [ORMField(typeof(TextFieldConverter))]
        private string script;
        [PropertyClassification(new string[] { "Script Configuration" }, 2)]
        [LongTextPropertyEditor(400)]
        public string Script
        {
            get
            {
                return this.script;
            }
            set
            {
                this.script = value;
            }
        }
        /// <summary>
        /// Edits the entity's name under the script configuration heading, because EntityName
        /// itself is hidden below.
        /// </summary>
        [PropertyClassification(new string[] { "Script Configuration" }, 0)]
        public string ScriptName
        {
            get
            {
                return this.EntityName;
            }
            set
            {
                this.EntityName = value;
            }
        }
        [PropertyHidden]
        public override string EntityName { get => base.EntityName; set => base.EntityName = value; }
        [PropertyHidden]
        public override string EntityDescription { get => base.EntityDescription; set => base.EntityDescription = value; }

        public override BaseActionType[] GetActions(AbstractUserContext userContext, EntityActionType[] types)
        {
            var result = new List<BaseActionType>();
            // The base action list is fetched twice, once for the null check and once to copy it.
            // The edit action always goes last.
            if (base.GetActions(userContext, types) != null)
                result.AddRange(base.GetActions(userContext, types));
            result.Add(new EditEntityAction(typeof(PowerShellScript), "Edit Script", ""));
            return result.ToArray();
        }
    }

   

}
