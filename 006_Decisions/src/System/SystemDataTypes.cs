using System;
using System.Runtime.Serialization;
using Decisions.Repository.Data;

namespace System
{
    [DataContract(Name="TupleOfFolderDataRepositoryPermission61hfKCMf", Namespace="http://schemas.datacontract.org/2004/07/System")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class TupleOfFolderDataRepositoryPermission61hfKCMf : object
    {
        
        private FolderData m_Item1Field;
        
        private RepositoryPermission m_Item2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public FolderData m_Item1
        {
            get
            {
                return this.m_Item1Field;
            }
            set
            {
                this.m_Item1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public RepositoryPermission m_Item2
        {
            get
            {
                return this.m_Item2Field;
            }
            set
            {
                this.m_Item2Field = value;
            }
        }

    }
}

namespace Decisions.RepositoryClient.Data {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="EntityRepositoryData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.RepositoryClient.Data")]
    public class EntityRepositoryData : TorveNor.Data.ORMapper.BaseORMEntity {
        private string CheckinSessionField;

        private System.DateTime DownloadDateField;

        private string DownloadedByField;

        private string IdField;

        private System.DateTime ModifiedDateField;

        private string RepositoryItemIdField;

        private int RevisionField;

        private string StateField;

        private string VersionField;

        [DataMemberAttribute()]
        public string CheckinSession {
            get {
                return this.CheckinSessionField;
            }
            set {
                this.CheckinSessionField = value;
            }
        }

        [DataMemberAttribute()]
        public System.DateTime DownloadDate {
            get {
                return this.DownloadDateField;
            }
            set {
                this.DownloadDateField = value;
            }
        }

        [DataMemberAttribute()]
        public string DownloadedBy {
            get {
                return this.DownloadedByField;
            }
            set {
                this.DownloadedByField = value;
            }
        }

        [DataMemberAttribute()]
        public string Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }

        [DataMemberAttribute()]
        public System.DateTime ModifiedDate {
            get {
                return this.ModifiedDateField;
            }
            set {
                this.ModifiedDateField = value;
            }
        }

        [DataMemberAttribute()]
        public string RepositoryItemId {
            get {
                return this.RepositoryItemIdField;
            }
            set {
                this.RepositoryItemIdField = value;
            }
        }

        [DataMemberAttribute()]
        public int Revision {
            get {
                return this.RevisionField;
            }
            set {
                this.RevisionField = value;
            }
        }

        [DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }

        [DataMemberAttribute()]
        public string Version {
            get {
                return this.VersionField;
            }
            set {
                this.VersionField = value;
            }
        }
    }
}
