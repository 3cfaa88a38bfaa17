namespace Decisions.Repository.Data;

using System.Diagnostics;
using System.Runtime.Serialization;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="FolderData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
public class FolderData : object {
    
    private RepositoryFolderKind FolderKindField;
    
    private string FullPathField;
    
    private string IdField;
    
    private bool IsSharedRepositoryModuleField;
    
    private string NameField;
    
    private string PathField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public RepositoryFolderKind FolderKind {
        get {
            return this.FolderKindField;
        }
        set {
            this.FolderKindField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string FullPath {
        get {
            return this.FullPathField;
        }
        set {
            this.FullPathField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Id {
        get {
            return this.IdField;
        }
        set {
            this.IdField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool IsSharedRepositoryModule {
        get {
            return this.IsSharedRepositoryModuleField;
        }
        set {
            this.IsSharedRepositoryModuleField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Name {
        get {
            return this.NameField;
        }
        set {
            this.NameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Path {
        get {
            return this.PathField;
        }
        set {
            this.PathField = value;
        }
    }
}
