namespace Decisions.Repository.Data;

using System.Diagnostics;
using System.Runtime.Serialization;
using System;


[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.Runtime.Serialization.DataContractAttribute(Name="CheckinObjectInfo", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
public class CheckinObjectInfo : object {
    
    private string CheckinStatusField;
    
    private string EntityIDField;
    
    private string EntityNameField;
    
    private string IncludedByEntityIDField;
    
    private string IncludedByEntityNameField;
    
    private bool IsModifiedField;
    
    private bool IsNewField;
    
    private string LocalRevisionField;
    
    private string LocalStateField;
    
    private string ModifiedByField;

    private System.Nullable<System.DateTime> ModifiedOnField;

    private string ModifiedStatusField;
    
    private string ModuleNameField;
    
    private string ServerRevisionField;
    
    private string ServerStateField;
    
    private string ShortTypeNameField;
    
    private string TypeNameField;
    
    private string VersionField;
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string CheckinStatus {
        get {
            return this.CheckinStatusField;
        }
        set {
            this.CheckinStatusField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string EntityID {
        get {
            return this.EntityIDField;
        }
        set {
            this.EntityIDField = value;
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
    public string IncludedByEntityID {
        get {
            return this.IncludedByEntityIDField;
        }
        set {
            this.IncludedByEntityIDField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string IncludedByEntityName {
        get {
            return this.IncludedByEntityNameField;
        }
        set {
            this.IncludedByEntityNameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool IsModified {
        get {
            return this.IsModifiedField;
        }
        set {
            this.IsModifiedField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public bool IsNew {
        get {
            return this.IsNewField;
        }
        set {
            this.IsNewField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string LocalRevision {
        get {
            return this.LocalRevisionField;
        }
        set {
            this.LocalRevisionField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string LocalState {
        get {
            return this.LocalStateField;
        }
        set {
            this.LocalStateField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ModifiedBy {
        get {
            return this.ModifiedByField;
        }
        set {
            this.ModifiedByField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public System.Nullable<System.DateTime> ModifiedOn {
        get {
            return this.ModifiedOnField;
        }
        set {
            this.ModifiedOnField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ModifiedStatus {
        get {
            return this.ModifiedStatusField;
        }
        set {
            this.ModifiedStatusField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ModuleName {
        get {
            return this.ModuleNameField;
        }
        set {
            this.ModuleNameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ServerRevision {
        get {
            return this.ServerRevisionField;
        }
        set {
            this.ServerRevisionField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string ServerState {
        get {
            return this.ServerStateField;
        }
        set {
            this.ServerStateField = value;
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
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string TypeName {
        get {
            return this.TypeNameField;
        }
        set {
            this.TypeNameField = value;
        }
    }
    
    [System.Runtime.Serialization.DataMemberAttribute()]
    public string Version {
        get {
            return this.VersionField;
        }
        set {
            this.VersionField = value;
        }
    }
}
