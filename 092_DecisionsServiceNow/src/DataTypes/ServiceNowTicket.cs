namespace Decisions.ServiceNow.DataTypes
{
    using System.Runtime.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceNowTicket", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceNow.DataTypes")]
    public partial class ServiceNowTicket : object, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool activeField;
        
        private bool activeSpecifiedField;
        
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
        
        private string encoded_queryField;
        
        private string escalationField;
        
        private string exclude_columnsField;
        
        private string expected_startField;
        
        private string first_rowField;
        
        private string follow_upField;
        
        private string group_listField;
        
        private string impactField;
        
        private string incident_stateField;
        
        private bool knowledgeField;
        
        private bool knowledgeSpecifiedField;
        
        private string last_rowField;
        
        private string limitField;
        
        private string locationField;
        
        private bool made_slaField;
        
        private bool made_slaSpecifiedField;
        
        private string notifyField;
        
        private string numberField;
        
        private string opened_atField;
        
        private string opened_byField;
        
        private string orderField;
        
        private string order_byField;
        
        private string order_by_descField;
        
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
        
        private string use_viewField;
        
        private string user_inputField;
        
        private string watch_listField;
        
        private string work_endField;
        
        private string work_notesField;
        
        private string work_notes_listField;
        
        private string work_startField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool active
        {
            get
            {
                return this.activeField;
            }
            set
            {
                this.activeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool activeSpecified
        {
            get
            {
                return this.activeSpecifiedField;
            }
            set
            {
                this.activeSpecifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string activity_due
        {
            get
            {
                return this.activity_dueField;
            }
            set
            {
                this.activity_dueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string approval
        {
            get
            {
                return this.approvalField;
            }
            set
            {
                this.approvalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string approval_history
        {
            get
            {
                return this.approval_historyField;
            }
            set
            {
                this.approval_historyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string approval_set
        {
            get
            {
                return this.approval_setField;
            }
            set
            {
                this.approval_setField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string assigned_to
        {
            get
            {
                return this.assigned_toField;
            }
            set
            {
                this.assigned_toField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string assignment_group
        {
            get
            {
                return this.assignment_groupField;
            }
            set
            {
                this.assignment_groupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string business_duration
        {
            get
            {
                return this.business_durationField;
            }
            set
            {
                this.business_durationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string business_stc
        {
            get
            {
                return this.business_stcField;
            }
            set
            {
                this.business_stcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string calendar_duration
        {
            get
            {
                return this.calendar_durationField;
            }
            set
            {
                this.calendar_durationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string calendar_stc
        {
            get
            {
                return this.calendar_stcField;
            }
            set
            {
                this.calendar_stcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string caller_id
        {
            get
            {
                return this.caller_idField;
            }
            set
            {
                this.caller_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string category
        {
            get
            {
                return this.categoryField;
            }
            set
            {
                this.categoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string caused_by
        {
            get
            {
                return this.caused_byField;
            }
            set
            {
                this.caused_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string child_incidents
        {
            get
            {
                return this.child_incidentsField;
            }
            set
            {
                this.child_incidentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string close_code
        {
            get
            {
                return this.close_codeField;
            }
            set
            {
                this.close_codeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string close_notes
        {
            get
            {
                return this.close_notesField;
            }
            set
            {
                this.close_notesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string closed_at
        {
            get
            {
                return this.closed_atField;
            }
            set
            {
                this.closed_atField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string closed_by
        {
            get
            {
                return this.closed_byField;
            }
            set
            {
                this.closed_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cmdb_ci
        {
            get
            {
                return this.cmdb_ciField;
            }
            set
            {
                this.cmdb_ciField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comments
        {
            get
            {
                return this.commentsField;
            }
            set
            {
                this.commentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string comments_and_work_notes
        {
            get
            {
                return this.comments_and_work_notesField;
            }
            set
            {
                this.comments_and_work_notesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string company
        {
            get
            {
                return this.companyField;
            }
            set
            {
                this.companyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string contact_type
        {
            get
            {
                return this.contact_typeField;
            }
            set
            {
                this.contact_typeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string correlation_display
        {
            get
            {
                return this.correlation_displayField;
            }
            set
            {
                this.correlation_displayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string correlation_id
        {
            get
            {
                return this.correlation_idField;
            }
            set
            {
                this.correlation_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string delivery_plan
        {
            get
            {
                return this.delivery_planField;
            }
            set
            {
                this.delivery_planField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string delivery_task
        {
            get
            {
                return this.delivery_taskField;
            }
            set
            {
                this.delivery_taskField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string due_date
        {
            get
            {
                return this.due_dateField;
            }
            set
            {
                this.due_dateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string encoded_query
        {
            get
            {
                return this.encoded_queryField;
            }
            set
            {
                this.encoded_queryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string escalation
        {
            get
            {
                return this.escalationField;
            }
            set
            {
                this.escalationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string exclude_columns
        {
            get
            {
                return this.exclude_columnsField;
            }
            set
            {
                this.exclude_columnsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string expected_start
        {
            get
            {
                return this.expected_startField;
            }
            set
            {
                this.expected_startField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string first_row
        {
            get
            {
                return this.first_rowField;
            }
            set
            {
                this.first_rowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string follow_up
        {
            get
            {
                return this.follow_upField;
            }
            set
            {
                this.follow_upField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string group_list
        {
            get
            {
                return this.group_listField;
            }
            set
            {
                this.group_listField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string impact
        {
            get
            {
                return this.impactField;
            }
            set
            {
                this.impactField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string incident_state
        {
            get
            {
                return this.incident_stateField;
            }
            set
            {
                this.incident_stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool knowledge
        {
            get
            {
                return this.knowledgeField;
            }
            set
            {
                this.knowledgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool knowledgeSpecified
        {
            get
            {
                return this.knowledgeSpecifiedField;
            }
            set
            {
                this.knowledgeSpecifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string last_row
        {
            get
            {
                return this.last_rowField;
            }
            set
            {
                this.last_rowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string limit
        {
            get
            {
                return this.limitField;
            }
            set
            {
                this.limitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string location
        {
            get
            {
                return this.locationField;
            }
            set
            {
                this.locationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool made_sla
        {
            get
            {
                return this.made_slaField;
            }
            set
            {
                this.made_slaField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool made_slaSpecified
        {
            get
            {
                return this.made_slaSpecifiedField;
            }
            set
            {
                this.made_slaSpecifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string notify
        {
            get
            {
                return this.notifyField;
            }
            set
            {
                this.notifyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string number
        {
            get
            {
                return this.numberField;
            }
            set
            {
                this.numberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string opened_at
        {
            get
            {
                return this.opened_atField;
            }
            set
            {
                this.opened_atField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string opened_by
        {
            get
            {
                return this.opened_byField;
            }
            set
            {
                this.opened_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string order
        {
            get
            {
                return this.orderField;
            }
            set
            {
                this.orderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string order_by
        {
            get
            {
                return this.order_byField;
            }
            set
            {
                this.order_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string order_by_desc
        {
            get
            {
                return this.order_by_descField;
            }
            set
            {
                this.order_by_descField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string parent
        {
            get
            {
                return this.parentField;
            }
            set
            {
                this.parentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string parent_incident
        {
            get
            {
                return this.parent_incidentField;
            }
            set
            {
                this.parent_incidentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string priority
        {
            get
            {
                return this.priorityField;
            }
            set
            {
                this.priorityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string problem_id
        {
            get
            {
                return this.problem_idField;
            }
            set
            {
                this.problem_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reassignment_count
        {
            get
            {
                return this.reassignment_countField;
            }
            set
            {
                this.reassignment_countField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string reopen_count
        {
            get
            {
                return this.reopen_countField;
            }
            set
            {
                this.reopen_countField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string resolved_at
        {
            get
            {
                return this.resolved_atField;
            }
            set
            {
                this.resolved_atField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string resolved_by
        {
            get
            {
                return this.resolved_byField;
            }
            set
            {
                this.resolved_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string rfc
        {
            get
            {
                return this.rfcField;
            }
            set
            {
                this.rfcField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string severity
        {
            get
            {
                return this.severityField;
            }
            set
            {
                this.severityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string short_description
        {
            get
            {
                return this.short_descriptionField;
            }
            set
            {
                this.short_descriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sla_due
        {
            get
            {
                return this.sla_dueField;
            }
            set
            {
                this.sla_dueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string state
        {
            get
            {
                return this.stateField;
            }
            set
            {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string subcategory
        {
            get
            {
                return this.subcategoryField;
            }
            set
            {
                this.subcategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_class_name
        {
            get
            {
                return this.sys_class_nameField;
            }
            set
            {
                this.sys_class_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_created_by
        {
            get
            {
                return this.sys_created_byField;
            }
            set
            {
                this.sys_created_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_created_on
        {
            get
            {
                return this.sys_created_onField;
            }
            set
            {
                this.sys_created_onField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_domain
        {
            get
            {
                return this.sys_domainField;
            }
            set
            {
                this.sys_domainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_id
        {
            get
            {
                return this.sys_idField;
            }
            set
            {
                this.sys_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_mod_count
        {
            get
            {
                return this.sys_mod_countField;
            }
            set
            {
                this.sys_mod_countField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_updated_by
        {
            get
            {
                return this.sys_updated_byField;
            }
            set
            {
                this.sys_updated_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_updated_on
        {
            get
            {
                return this.sys_updated_onField;
            }
            set
            {
                this.sys_updated_onField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string time_worked
        {
            get
            {
                return this.time_workedField;
            }
            set
            {
                this.time_workedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string u_tickets
        {
            get
            {
                return this.u_ticketsField;
            }
            set
            {
                this.u_ticketsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string upon_approval
        {
            get
            {
                return this.upon_approvalField;
            }
            set
            {
                this.upon_approvalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string upon_reject
        {
            get
            {
                return this.upon_rejectField;
            }
            set
            {
                this.upon_rejectField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string urgency
        {
            get
            {
                return this.urgencyField;
            }
            set
            {
                this.urgencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string use_view
        {
            get
            {
                return this.use_viewField;
            }
            set
            {
                this.use_viewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string user_input
        {
            get
            {
                return this.user_inputField;
            }
            set
            {
                this.user_inputField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string watch_list
        {
            get
            {
                return this.watch_listField;
            }
            set
            {
                this.watch_listField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string work_end
        {
            get
            {
                return this.work_endField;
            }
            set
            {
                this.work_endField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string work_notes
        {
            get
            {
                return this.work_notesField;
            }
            set
            {
                this.work_notesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string work_notes_list
        {
            get
            {
                return this.work_notes_listField;
            }
            set
            {
                this.work_notes_listField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string work_start
        {
            get
            {
                return this.work_startField;
            }
            set
            {
                this.work_startField = value;
            }
        }
    }
}
