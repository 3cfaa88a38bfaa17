/*
 * Holds the form data for creating a new set element: the element type, the sample, the root and
 * current set folders and a name. The folder field is shown only when picking is allowed. With a
 * fixed folder, the constructor pre-fills a free name in that folder. Validation rejects names
 * containing a backslash and folders that are neither a flow set base folder nor a flow set child
 * folder.
 */
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services.ConfigurationStorage;
using System.Collections.Generic;

namespace Decisions.FlowSets
{
    [ValidationRules]
    public class CreateSetElementData : IValidationSource {
        public CreateSetElementData(SetElementType setElement, string rootSetFolderId, string currentSetFolderId, string sampleId, bool allowToPickFolder) {
            this.SetElement = setElement;
            this.SampleId = sampleId;
            this.SetFolderId = currentSetFolderId;
            this.RootSetFolderId = rootSetFolderId;
            this.AllowToPickFolder = allowToPickFolder;
            
            // With a fixed folder, Name starts as a free name in SetFolderId built from the
            // element type's default name. Otherwise Name stays null and RequiredProperty makes
            // the user supply one.
            if (!this.AllowToPickFolder) {
                this.Name = CreateElementRegistrationHelper.GetFreeElementRegistrationName(SetElementTypeHelper.ToElementType(setElement), this.SetFolderId, SetElementTypeHelper.GetDefaultName(setElement));
            }
        }

        [PropertyHidden]
        public string RootSetFolderId { get; set; }

        [PropertyHidden]
        public SetElementType SetElement { get; set; }

        [PropertyHidden]
        public string SampleId { get; set; }

        private string name;
        [RequiredProperty("Name is required")]
        [PropertyClassification("Name", 0)]
        public string Name {
            get => this.name;
            set => this.name = value;
        }

        private string setFolderId;
        /// <summary>
        /// The picker takes its root from the RootSetFolderId property. The field is hidden when
        /// AllowToPickFolder is false, which leaves the constructor's current folder in place.
        /// </summary>
        [FlowSetFolderPickerEditor("RootSetFolderId")]
        [PropertyClassification("Pick Flow Set", 1)]
        [RequiredProperty("Folder is required")]
        [PropertyHiddenByValue("AllowToPickFolder", false)]
        public string SetFolderId {
            get => setFolderId;
            set => setFolderId = value;
        }

        [PropertyHidden]
        public bool AllowToPickFolder { get; set; }

        public ValidationIssue[] GetValidationIssues() {
            var issues = new List<ValidationIssue>();

            // A null name skips this check; a missing name is left to the RequiredProperty rule.
            if(Name != null && Name.Contains(@"\"))
            {
                issues.Add(new ValidationIssue(this, @"Name cannot contain '\'", null, BreakLevel.Fatal, nameof(Name)));
            }

            // An empty folder id raises nothing here. Only a set folder id that is neither a base
            // nor a child flow set folder gives a fatal issue.
            if(!string.IsNullOrEmpty(SetFolderId))
            {
                var isFlowSetFolder = SetFoldersHelper.IsFlowSetBaseFolder(SetFolderId) || SetFoldersHelper.IsFlowSetChildFolder(SetFolderId);
                if(!isFlowSetFolder)
                {
                    issues.Add(new ValidationIssue(this, "Folder is not a FlowSet folder", "Pick FlowSet folder", BreakLevel.Fatal, nameof(SetFolderId)));
                }
            }
            // An empty array means the data passed both checks.
            return issues.ToArray();
        }       
    }
}
