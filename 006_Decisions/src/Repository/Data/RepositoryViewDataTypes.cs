using System;
using System.Runtime.Serialization;

namespace Decisions.Repository.Data
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "RevisionInfo", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
    public class RevisionInfo : object
    {
        private System.DateTime DateField;

        private int RevisionField;

        private string UploadedByField;

        private string VersionField;

        [DataMemberAttribute()]
        public System.DateTime Date
        {
            get
            {
                return this.DateField;
            }
            set
            {
                this.DateField = value;
            }
        }

        [DataMemberAttribute()]
        public int Revision
        {
            get
            {
                return this.RevisionField;
            }
            set
            {
                this.RevisionField = value;
            }
        }

        [DataMemberAttribute()]
        public string UploadedBy
        {
            get
            {
                return this.UploadedByField;
            }
            set
            {
                this.UploadedByField = value;
            }
        }

        [DataMemberAttribute()]
        public string Version
        {
            get
            {
                return this.VersionField;
            }
            set
            {
                this.VersionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name = "VersionLabelInfo", Namespace = "http://schemas.datacontract.org/2004/07/Decisions.Repository.Data")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class VersionLabelInfo : object
    {
        private string CreatedByField;

        private System.DateTime CreatedOnField;

        private string IdField;

        private string LabelField;

        private string ModifiedByField;

        private System.DateTime ModifiedOnField;
        [DataMemberAttribute()]
        public string CreatedBy
        {
            get
            {
                return this.CreatedByField;
            }
            set
            {
                this.CreatedByField = value;
            }
        }

        [DataMemberAttribute()]
        public System.DateTime CreatedOn
        {
            get
            {
                return this.CreatedOnField;
            }
            set
            {
                this.CreatedOnField = value;
            }
        }

        [DataMemberAttribute()]
        public string Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }
        [DataMemberAttribute()]
        public string Label
        {
            get
            {
                return this.LabelField;
            }
            set
            {
                this.LabelField = value;
            }
        }

        [DataMemberAttribute()]
        public string ModifiedBy
        {
            get
            {
                return this.ModifiedByField;
            }
            set
            {
                this.ModifiedByField = value;
            }
        }

        [DataMemberAttribute()]
        public System.DateTime ModifiedOn
        {
            get
            {
                return this.ModifiedOnField;
            }
            set
            {
                this.ModifiedOnField = value;
            }
        }

    }
}
