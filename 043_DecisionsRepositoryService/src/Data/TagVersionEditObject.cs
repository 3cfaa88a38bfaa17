/*
 * Edit form for tagging a module release with a new version label and a target item state, built
 * on the release edit object for a module path. The constructor fills the state list behind the
 * dropdown and sets the default target. Validation keeps the base class's issues and adds checks
 * on the version label.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Decisions.Repository.Data;
using TorveNor;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;

namespace Decisions.Repository.Service.Data
{
    [CategoryClassification(0, "Target Version")]
    [CategoryClassification(2, "Target State")]
	[Writable]
    internal class TagVersionEditObject : MakeReleaseEditObject
    {
        #region Properties
        /// <summary>
        /// Hidden from the form; the TargetState dropdown reads its choices from this property by
        /// name, so renaming it breaks that editor.
        /// </summary>
        [PropertyHidden]

        public string[] States { get; set; }

        [WritableValue]
        [PropertyClassification(new[] { "Target Version" }, "Label", 0)]
        public string Version { get; set; }


        [WritableValue]
        [PropertyClassification(new[] { "Target State" }, "Set this state on items", 1)]
        [SelectStringEditor("States", SelectStringEditorType.Dropdown, true)]
        public string TargetState { get; set; }
        #endregion

        public TagVersionEditObject(string modulePath)
            :base(modulePath)
        {
            // The dropdown offers only these three states, and new tagging defaults to Beta.
            States = new string[] { ItemState.Release.ToString(), ItemState.Development.ToString(), ItemState.Beta.ToString() };
            TargetState = ItemState.Beta.ToString();
        }



        public override ValidationIssue[] GetValidationIssues()
        {
            // Base issues are kept so module-level problems still show alongside the label checks.
            List<ValidationIssue> issues = new List<ValidationIssue>(base.GetValidationIssues());
            if (string.IsNullOrWhiteSpace(Version))
                issues.Add(new ValidationIssue(this, "Version Label cannot be blank", null, BreakLevel.Fatal, "Version"));
            else
            {
                // Existence is checked only for a non-blank label. A label already stored, such as
                // the seeded "0.0", is fatal because labels must be unique.
                if (VersionLabel.Exists(Version))
                    issues.Add(new ValidationIssue(this, "This Version Label already exists", null, BreakLevel.Fatal, "Version"));
            }

            return issues.ToArray();
        }
    }
}
