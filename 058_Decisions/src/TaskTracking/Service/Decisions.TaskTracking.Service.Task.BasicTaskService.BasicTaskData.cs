namespace Decisions.TaskTracking.Service {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TaskData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.TaskTracking.Service")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Decisions.TaskTracking.Service.Task.BasicTaskService.BasicTaskData))]
    public partial class TaskData : TorveNor.ServiceLayer.AbstractEntityExtensionData {
        
        private string ClassificationField;
        
        private string ClassificationLevel1Field;
        
        private string ClassificationLevel2Field;
        
        private string ClassificationLevel3Field;
        
        private string ClassificationLevel4Field;
        
        private string ClassificationLevel5Field;
        
        private string ClassificationLevel6Field;
        
        private string ClassificationLevel7Field;
        
        private string ClassificationLevel8Field;
        
        private string ClassificationLevel9Field;
        
        private System.Nullable<System.DateTime> DateNeededByField;
        
        private System.Nullable<System.DateTime> EscalateDateField;
        
        private System.Nullable<System.DateTime> LateDateField;
        
        private string PriorityField;
        
        private string ResolutionCodeField;
        
        private string ResolutionDescriptionField;
        
        private string SLADefinationField;
        
        private string SVNRevisionField;
        
        private string StateChangedByField;
        
        private System.Nullable<System.DateTime> StateChangedDateField;
        
        private System.Nullable<System.DateTime> TargetDateField;
        
        private string TaskNumberField;
        
        private string TestExecutionIdField;
        
        private System.Nullable<System.DateTime> WarnDateField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Classification {
            get {
                return this.ClassificationField;
            }
            set {
                this.ClassificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel1 {
            get {
                return this.ClassificationLevel1Field;
            }
            set {
                this.ClassificationLevel1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel2 {
            get {
                return this.ClassificationLevel2Field;
            }
            set {
                this.ClassificationLevel2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel3 {
            get {
                return this.ClassificationLevel3Field;
            }
            set {
                this.ClassificationLevel3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel4 {
            get {
                return this.ClassificationLevel4Field;
            }
            set {
                this.ClassificationLevel4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel5 {
            get {
                return this.ClassificationLevel5Field;
            }
            set {
                this.ClassificationLevel5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel6 {
            get {
                return this.ClassificationLevel6Field;
            }
            set {
                this.ClassificationLevel6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel7 {
            get {
                return this.ClassificationLevel7Field;
            }
            set {
                this.ClassificationLevel7Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel8 {
            get {
                return this.ClassificationLevel8Field;
            }
            set {
                this.ClassificationLevel8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassificationLevel9 {
            get {
                return this.ClassificationLevel9Field;
            }
            set {
                this.ClassificationLevel9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DateNeededBy {
            get {
                return this.DateNeededByField;
            }
            set {
                this.DateNeededByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EscalateDate {
            get {
                return this.EscalateDateField;
            }
            set {
                this.EscalateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LateDate {
            get {
                return this.LateDateField;
            }
            set {
                this.LateDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Priority {
            get {
                return this.PriorityField;
            }
            set {
                this.PriorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResolutionCode {
            get {
                return this.ResolutionCodeField;
            }
            set {
                this.ResolutionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ResolutionDescription {
            get {
                return this.ResolutionDescriptionField;
            }
            set {
                this.ResolutionDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SLADefination {
            get {
                return this.SLADefinationField;
            }
            set {
                this.SLADefinationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SVNRevision {
            get {
                return this.SVNRevisionField;
            }
            set {
                this.SVNRevisionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StateChangedBy {
            get {
                return this.StateChangedByField;
            }
            set {
                this.StateChangedByField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StateChangedDate {
            get {
                return this.StateChangedDateField;
            }
            set {
                this.StateChangedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TargetDate {
            get {
                return this.TargetDateField;
            }
            set {
                this.TargetDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskNumber {
            get {
                return this.TaskNumberField;
            }
            set {
                this.TaskNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TestExecutionId {
            get {
                return this.TestExecutionIdField;
            }
            set {
                this.TestExecutionIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> WarnDate {
            get {
                return this.WarnDateField;
            }
            set {
                this.WarnDateField = value;
            }
        }
    }
}
