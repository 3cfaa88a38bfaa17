using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using Decisions.TaskTracking.Service;
using Decisions.TaskTracking.Service.Task;
using TorveNor.Data.DataTypes;
using TorveNor.ServiceLayer.Actions.Common;
namespace Decisions.ServiceManagement.Task {
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0"), DebuggerStepThrough, DataContract(Name="TaskCreatorWrapper", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceManagement.Task")]
    public class TaskCreatorWrapper : IExtensibleDataObject {
        
        private ExtensionDataObject extensionDataField;
        
        private string[] AssetIDsField;
        
        private string[] ContactAccountIDsField;
        
        private string[] ContactEmailAddressesField;
        
        private string CreatedByForTaskField;
        
        private bool CurrentUserIsContactField;
        
        private string DescriptionField;
        
        private FileData[] DocumentsField;
        
        private string FolderIdField;
        
        private TitleAndDescription InitialCommentField;
        
        private string InitialPriorityField;
        
        private TaskContact[] OtherContactsField;
        
        private TaskData TaskDataField;
        
        private string TitleField;
        
        public ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [DataMember]
        public string[] AssetIDs {
            get {
                return this.AssetIDsField;
            }
            set {
                this.AssetIDsField = value;
            }
        }
        
        [DataMember]
        public string[] ContactAccountIDs {
            get {
                return this.ContactAccountIDsField;
            }
            set {
                this.ContactAccountIDsField = value;
            }
        }
        
        [DataMember]
        public string[] ContactEmailAddresses {
            get {
                return this.ContactEmailAddressesField;
            }
            set {
                this.ContactEmailAddressesField = value;
            }
        }
        
        [DataMember]
        public string CreatedByForTask {
            get {
                return this.CreatedByForTaskField;
            }
            set {
                this.CreatedByForTaskField = value;
            }
        }
        
        [DataMember]
        public bool CurrentUserIsContact {
            get {
                return this.CurrentUserIsContactField;
            }
            set {
                this.CurrentUserIsContactField = value;
            }
        }
        
        [DataMember]
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }
        
        [DataMember]
        public FileData[] Documents {
            get {
                return this.DocumentsField;
            }
            set {
                this.DocumentsField = value;
            }
        }
        
        [DataMember]
        public string FolderId {
            get {
                return this.FolderIdField;
            }
            set {
                this.FolderIdField = value;
            }
        }
        
        [DataMember]
        public TitleAndDescription InitialComment {
            get {
                return this.InitialCommentField;
            }
            set {
                this.InitialCommentField = value;
            }
        }
        
        [DataMember]
        public string InitialPriority {
            get {
                return this.InitialPriorityField;
            }
            set {
                this.InitialPriorityField = value;
            }
        }
        
        [DataMember]
        public TaskContact[] OtherContacts {
            get {
                return this.OtherContactsField;
            }
            set {
                this.OtherContactsField = value;
            }
        }
        
        [DataMember]
        public TaskData TaskData {
            get {
                return this.TaskDataField;
            }
            set {
                this.TaskDataField = value;
            }
        }
        
        [DataMember]
        public string Title {
            get {
                return this.TitleField;
            }
            set {
                this.TitleField = value;
            }
        }
    }
}
