namespace Decisions.Repository.Data;

using System.Diagnostics;
using System.Runtime.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="CheckoutObjectInfo", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
public class CheckoutObjectInfo : object {
    
    private RepositoryItemInfo[] AllVersionsField;
    
    private DestinationFolderInfo[] DestinationsField;
    
    private string EntityIdField;
    
    private string EntityNameField;
    
    private CheckoutObjectInfo[] FolderContentsField;
    
    private string FullTypeNameField;
    
    private bool HasMultipleVersionsField;
    
    private bool IncludedField;
    
    private bool IsFolderField;
    
    private RepositoryItemInfo ItemField;
    
    private RepositoryItemInfo LocalItemField;
    
    private bool LocalModifiedField;
    
    private CheckedOutObjectState ObjectStateField;
    
    private string ParentFolderIdField;
    
    private bool ParentFolderImportedField;
    
    private bool ParentFolderMissingField;
    
    private bool RemoteModifiedField;
    
    private string RepositoryFullPathField;
    
    private DestinationFolderInfo SelectedDestinationField;
    
    private string ShortTypeNameField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public RepositoryItemInfo[] AllVersions {
        get {
            return this.AllVersionsField;
        }
        set {
            this.AllVersionsField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public DestinationFolderInfo[] Destinations {
        get {
            return this.DestinationsField;
        }
        set {
            this.DestinationsField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string EntityId {
        get {
            return this.EntityIdField;
        }
        set {
            this.EntityIdField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string EntityName {
        get {
            return this.EntityNameField;
        }
        set {
            this.EntityNameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public CheckoutObjectInfo[] FolderContents {
        get {
            return this.FolderContentsField;
        }
        set {
            this.FolderContentsField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string FullTypeName {
        get {
            return this.FullTypeNameField;
        }
        set {
            this.FullTypeNameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool HasMultipleVersions {
        get {
            return this.HasMultipleVersionsField;
        }
        set {
            this.HasMultipleVersionsField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool Included {
        get {
            return this.IncludedField;
        }
        set {
            this.IncludedField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool IsFolder {
        get {
            return this.IsFolderField;
        }
        set {
            this.IsFolderField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public RepositoryItemInfo Item {
        get {
            return this.ItemField;
        }
        set {
            this.ItemField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public RepositoryItemInfo LocalItem {
        get {
            return this.LocalItemField;
        }
        set {
            this.LocalItemField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool LocalModified {
        get {
            return this.LocalModifiedField;
        }
        set {
            this.LocalModifiedField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public CheckedOutObjectState ObjectState {
        get {
            return this.ObjectStateField;
        }
        set {
            this.ObjectStateField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ParentFolderId {
        get {
            return this.ParentFolderIdField;
        }
        set {
            this.ParentFolderIdField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool ParentFolderImported {
        get {
            return this.ParentFolderImportedField;
        }
        set {
            this.ParentFolderImportedField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool ParentFolderMissing {
        get {
            return this.ParentFolderMissingField;
        }
        set {
            this.ParentFolderMissingField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool RemoteModified {
        get {
            return this.RemoteModifiedField;
        }
        set {
            this.RemoteModifiedField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string RepositoryFullPath {
        get {
            return this.RepositoryFullPathField;
        }
        set {
            this.RepositoryFullPathField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public DestinationFolderInfo SelectedDestination {
        get {
            return this.SelectedDestinationField;
        }
        set {
            this.SelectedDestinationField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ShortTypeName {
        get {
            return this.ShortTypeNameField;
        }
        set {
            this.ShortTypeNameField = value;
        }
    }
}
