namespace Decisions.ServiceNow.Incident {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/incident")]
    public class deleteMultiple : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
        private string activity_dueField;
        
        private string approvalField;
        
        private string approval_historyField;
        
        private string approval_setField;
        
        private string assigned_toField;
        
        private string assignment_groupField;
        
        private string business_durationField;
        
        private string business_stcField;

        private string calendar_durationField;

        private string calendar_stcField;

        private string caller_idField;
        
        private string categoryField;
        
        private string caused_byField;
        
        private string child_incidentsField;
        
        private string close_codeField;
        
        private string close_notesField;
        
        private string closed_atField;
        
        private string closed_byField;
        
        private string cmdb_ciField;
        
        private string commentsField;
        
        private string comments_and_work_notesField;
        
        private string companyField;
        
        private string contact_typeField;
        
        private string correlation_displayField;
        
        private string correlation_idField;
        
        private string delivery_planField;
        
        private string delivery_taskField;
        
        private string descriptionField;
        
        private string due_dateField;
        
        private string escalationField;
        
        private string expected_startField;
        
        private string follow_upField;
        
        private string group_listField;
        
        private string impactField;
        
        private string incident_stateField;
        
        private bool knowledgeField;
        
        private bool knowledgeFieldSpecified;
        
        private string locationField;
        
        private bool made_slaField;
        
        private bool made_slaFieldSpecified;
        
        private string notifyField;
        
        private string numberField;
        
        private string opened_atField;
        
        private string opened_byField;
        
        private string orderField;
        
        private string parentField;
        
        private string parent_incidentField;
        
        private string priorityField;
        
        private string problem_idField;

        private string reassignment_countField;
        
        private string reopen_countField;
        
        private string resolved_atField;
        
        private string resolved_byField;
        
        private string rfcField;
        
        private string severityField;
        
        private string short_descriptionField;

        private string sla_dueField;
        
        private string stateField;
        
        private string subcategoryField;
        
        private string sys_class_nameField;
        
        private string sys_created_byField;
        
        private string sys_created_onField;
        
        private string sys_domainField;
        
        private string sys_idField;
        
        private string sys_mod_countField;
        
        private string sys_updated_byField;
        
        private string sys_updated_onField;
        
        private string time_workedField;
        
        private string u_ticketsField;
        
        private string upon_approvalField;
        
        private string upon_rejectField;
        
        private string urgencyField;
        
        private string user_inputField;
        
        private string watch_listField;
        
        private string work_endField;
        
        private string work_notesField;
        
        private string work_notes_listField;
        
        private string work_startField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
                this.RaisePropertyChanged("activeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string activity_due {
            get {
                return this.activity_dueField;
            }
            set {
                this.activity_dueField = value;
                this.RaisePropertyChanged("activity_due");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string approval {
            get {
                return this.approvalField;
            }
            set {
                this.approvalField = value;
                this.RaisePropertyChanged("approval");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string approval_history {
            get {
                return this.approval_historyField;
            }
            set {
                this.approval_historyField = value;
                this.RaisePropertyChanged("approval_history");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string approval_set {
            get {
                return this.approval_setField;
            }
            set {
                this.approval_setField = value;
                this.RaisePropertyChanged("approval_set");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string assigned_to {
            get {
                return this.assigned_toField;
            }
            set {
                this.assigned_toField = value;
                this.RaisePropertyChanged("assigned_to");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string assignment_group {
            get {
                return this.assignment_groupField;
            }
            set {
                this.assignment_groupField = value;
                this.RaisePropertyChanged("assignment_group");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string business_duration {
            get {
                return this.business_durationField;
            }
            set {
                this.business_durationField = value;
                this.RaisePropertyChanged("business_duration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=8)]
        public string business_stc {
            get {
                return this.business_stcField;
            }
            set {
                this.business_stcField = value;
                this.RaisePropertyChanged("business_stc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string calendar_duration {
            get {
                return this.calendar_durationField;
            }
            set {
                this.calendar_durationField = value;
                this.RaisePropertyChanged("calendar_duration");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=10)]
        public string calendar_stc {
            get {
                return this.calendar_stcField;
            }
            set {
                this.calendar_stcField = value;
                this.RaisePropertyChanged("calendar_stc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string caller_id {
            get {
                return this.caller_idField;
            }
            set {
                this.caller_idField = value;
                this.RaisePropertyChanged("caller_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
                this.RaisePropertyChanged("category");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string caused_by {
            get {
                return this.caused_byField;
            }
            set {
                this.caused_byField = value;
                this.RaisePropertyChanged("caused_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=14)]
        public string child_incidents {
            get {
                return this.child_incidentsField;
            }
            set {
                this.child_incidentsField = value;
                this.RaisePropertyChanged("child_incidents");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string close_code {
            get {
                return this.close_codeField;
            }
            set {
                this.close_codeField = value;
                this.RaisePropertyChanged("close_code");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string close_notes {
            get {
                return this.close_notesField;
            }
            set {
                this.close_notesField = value;
                this.RaisePropertyChanged("close_notes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string closed_at {
            get {
                return this.closed_atField;
            }
            set {
                this.closed_atField = value;
                this.RaisePropertyChanged("closed_at");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string closed_by {
            get {
                return this.closed_byField;
            }
            set {
                this.closed_byField = value;
                this.RaisePropertyChanged("closed_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string cmdb_ci {
            get {
                return this.cmdb_ciField;
            }
            set {
                this.cmdb_ciField = value;
                this.RaisePropertyChanged("cmdb_ci");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string comments {
            get {
                return this.commentsField;
            }
            set {
                this.commentsField = value;
                this.RaisePropertyChanged("comments");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string comments_and_work_notes {
            get {
                return this.comments_and_work_notesField;
            }
            set {
                this.comments_and_work_notesField = value;
                this.RaisePropertyChanged("comments_and_work_notes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("company");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string contact_type {
            get {
                return this.contact_typeField;
            }
            set {
                this.contact_typeField = value;
                this.RaisePropertyChanged("contact_type");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string correlation_display {
            get {
                return this.correlation_displayField;
            }
            set {
                this.correlation_displayField = value;
                this.RaisePropertyChanged("correlation_display");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string correlation_id {
            get {
                return this.correlation_idField;
            }
            set {
                this.correlation_idField = value;
                this.RaisePropertyChanged("correlation_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string delivery_plan {
            get {
                return this.delivery_planField;
            }
            set {
                this.delivery_planField = value;
                this.RaisePropertyChanged("delivery_plan");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string delivery_task {
            get {
                return this.delivery_taskField;
            }
            set {
                this.delivery_taskField = value;
                this.RaisePropertyChanged("delivery_task");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
                this.RaisePropertyChanged("description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string due_date {
            get {
                return this.due_dateField;
            }
            set {
                this.due_dateField = value;
                this.RaisePropertyChanged("due_date");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=30)]
        public string escalation {
            get {
                return this.escalationField;
            }
            set {
                this.escalationField = value;
                this.RaisePropertyChanged("escalation");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string expected_start {
            get {
                return this.expected_startField;
            }
            set {
                this.expected_startField = value;
                this.RaisePropertyChanged("expected_start");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string follow_up {
            get {
                return this.follow_upField;
            }
            set {
                this.follow_upField = value;
                this.RaisePropertyChanged("follow_up");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string group_list {
            get {
                return this.group_listField;
            }
            set {
                this.group_listField = value;
                this.RaisePropertyChanged("group_list");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=34)]
        public string impact {
            get {
                return this.impactField;
            }
            set {
                this.impactField = value;
                this.RaisePropertyChanged("impact");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=35)]
        public string incident_state {
            get {
                return this.incident_stateField;
            }
            set {
                this.incident_stateField = value;
                this.RaisePropertyChanged("incident_state");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public bool knowledge {
            get {
                return this.knowledgeField;
            }
            set {
                this.knowledgeField = value;
                this.RaisePropertyChanged("knowledge");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool knowledgeSpecified {
            get {
                return this.knowledgeFieldSpecified;
            }
            set {
                this.knowledgeFieldSpecified = value;
                this.RaisePropertyChanged("knowledgeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("location");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public bool made_sla {
            get {
                return this.made_slaField;
            }
            set {
                this.made_slaField = value;
                this.RaisePropertyChanged("made_sla");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool made_slaSpecified {
            get {
                return this.made_slaFieldSpecified;
            }
            set {
                this.made_slaFieldSpecified = value;
                this.RaisePropertyChanged("made_slaSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=39)]
        public string notify {
            get {
                return this.notifyField;
            }
            set {
                this.notifyField = value;
                this.RaisePropertyChanged("notify");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
                this.RaisePropertyChanged("number");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string opened_at {
            get {
                return this.opened_atField;
            }
            set {
                this.opened_atField = value;
                this.RaisePropertyChanged("opened_at");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string opened_by {
            get {
                return this.opened_byField;
            }
            set {
                this.opened_byField = value;
                this.RaisePropertyChanged("opened_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=43)]
        public string order {
            get {
                return this.orderField;
            }
            set {
                this.orderField = value;
                this.RaisePropertyChanged("order");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public string parent {
            get {
                return this.parentField;
            }
            set {
                this.parentField = value;
                this.RaisePropertyChanged("parent");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string parent_incident {
            get {
                return this.parent_incidentField;
            }
            set {
                this.parent_incidentField = value;
                this.RaisePropertyChanged("parent_incident");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=46)]
        public string priority {
            get {
                return this.priorityField;
            }
            set {
                this.priorityField = value;
                this.RaisePropertyChanged("priority");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string problem_id {
            get {
                return this.problem_idField;
            }
            set {
                this.problem_idField = value;
                this.RaisePropertyChanged("problem_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=48)]
        public string reassignment_count {
            get {
                return this.reassignment_countField;
            }
            set {
                this.reassignment_countField = value;
                this.RaisePropertyChanged("reassignment_count");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=49)]
        public string reopen_count {
            get {
                return this.reopen_countField;
            }
            set {
                this.reopen_countField = value;
                this.RaisePropertyChanged("reopen_count");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string resolved_at {
            get {
                return this.resolved_atField;
            }
            set {
                this.resolved_atField = value;
                this.RaisePropertyChanged("resolved_at");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string resolved_by {
            get {
                return this.resolved_byField;
            }
            set {
                this.resolved_byField = value;
                this.RaisePropertyChanged("resolved_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public string rfc {
            get {
                return this.rfcField;
            }
            set {
                this.rfcField = value;
                this.RaisePropertyChanged("rfc");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=53)]
        public string severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
                this.RaisePropertyChanged("severity");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string short_description {
            get {
                return this.short_descriptionField;
            }
            set {
                this.short_descriptionField = value;
                this.RaisePropertyChanged("short_description");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string sla_due {
            get {
                return this.sla_dueField;
            }
            set {
                this.sla_dueField = value;
                this.RaisePropertyChanged("sla_due");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=56)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string subcategory {
            get {
                return this.subcategoryField;
            }
            set {
                this.subcategoryField = value;
                this.RaisePropertyChanged("subcategory");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string sys_class_name {
            get {
                return this.sys_class_nameField;
            }
            set {
                this.sys_class_nameField = value;
                this.RaisePropertyChanged("sys_class_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string sys_created_by {
            get {
                return this.sys_created_byField;
            }
            set {
                this.sys_created_byField = value;
                this.RaisePropertyChanged("sys_created_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string sys_created_on {
            get {
                return this.sys_created_onField;
            }
            set {
                this.sys_created_onField = value;
                this.RaisePropertyChanged("sys_created_on");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string sys_domain {
            get {
                return this.sys_domainField;
            }
            set {
                this.sys_domainField = value;
                this.RaisePropertyChanged("sys_domain");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string sys_id {
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
                this.RaisePropertyChanged("sys_id");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=63)]
        public string sys_mod_count {
            get {
                return this.sys_mod_countField;
            }
            set {
                this.sys_mod_countField = value;
                this.RaisePropertyChanged("sys_mod_count");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public string sys_updated_by {
            get {
                return this.sys_updated_byField;
            }
            set {
                this.sys_updated_byField = value;
                this.RaisePropertyChanged("sys_updated_by");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public string sys_updated_on {
            get {
                return this.sys_updated_onField;
            }
            set {
                this.sys_updated_onField = value;
                this.RaisePropertyChanged("sys_updated_on");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public string time_worked {
            get {
                return this.time_workedField;
            }
            set {
                this.time_workedField = value;
                this.RaisePropertyChanged("time_worked");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=67)]
        public string u_tickets {
            get {
                return this.u_ticketsField;
            }
            set {
                this.u_ticketsField = value;
                this.RaisePropertyChanged("u_tickets");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public string upon_approval {
            get {
                return this.upon_approvalField;
            }
            set {
                this.upon_approvalField = value;
                this.RaisePropertyChanged("upon_approval");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public string upon_reject {
            get {
                return this.upon_rejectField;
            }
            set {
                this.upon_rejectField = value;
                this.RaisePropertyChanged("upon_reject");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=70)]
        public string urgency {
            get {
                return this.urgencyField;
            }
            set {
                this.urgencyField = value;
                this.RaisePropertyChanged("urgency");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public string user_input {
            get {
                return this.user_inputField;
            }
            set {
                this.user_inputField = value;
                this.RaisePropertyChanged("user_input");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=72)]
        public string watch_list {
            get {
                return this.watch_listField;
            }
            set {
                this.watch_listField = value;
                this.RaisePropertyChanged("watch_list");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public string work_end {
            get {
                return this.work_endField;
            }
            set {
                this.work_endField = value;
                this.RaisePropertyChanged("work_end");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public string work_notes {
            get {
                return this.work_notesField;
            }
            set {
                this.work_notesField = value;
                this.RaisePropertyChanged("work_notes");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public string work_notes_list {
            get {
                return this.work_notes_listField;
            }
            set {
                this.work_notes_listField = value;
                this.RaisePropertyChanged("work_notes_list");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=76)]
        public string work_start {
            get {
                return this.work_startField;
            }
            set {
                this.work_startField = value;
                this.RaisePropertyChanged("work_start");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/incident")]
    public class deleteMultipleResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string countField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("count");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteMultipleRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/incident", Order=0)]
        public Decisions.ServiceNow.Incident.deleteMultiple deleteMultiple;
        
        public deleteMultipleRequest() {
        }
        
        public deleteMultipleRequest(Decisions.ServiceNow.Incident.deleteMultiple deleteMultiple) {
            this.deleteMultiple = deleteMultiple;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class deleteMultipleResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/incident", Order=0)]
        public Decisions.ServiceNow.Incident.deleteMultipleResponse deleteMultipleResponse;
        
        public deleteMultipleResponse1() {
        }
        
        public deleteMultipleResponse1(Decisions.ServiceNow.Incident.deleteMultipleResponse deleteMultipleResponse) {
            this.deleteMultipleResponse = deleteMultipleResponse;
        }
    }
}
