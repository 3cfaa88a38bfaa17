namespace Decisions.ServiceNow.DataTypes {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceNowUser", Namespace="http://schemas.datacontract.org/2004/07/Decisions.ServiceNow.DataTypes")]
    public class ServiceNowUser : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        private string accumulated_rolesField;
        private bool activeField;
        private bool activeSpecifiedField;
        private string buildingField;
        private string calendar_integrationField;
        private string cityField;
        private string companyField;
        private string cost_centerField;
        private string countryField;
        private string date_formatField;
        private string default_perspectiveField;
        private string departmentField;
        private string emailField;
        private string employee_numberField;
        private string encoded_queryField;
        private string exclude_columnsField;
        private string failed_attempsField;
        private string first_nameField;
        private string first_rowField;
        private string genderField;
        private string home_phoneField;
        private bool internal_integration_userField;
        private bool internal_integration_userSpecifiedField;
        private string introductionField;
        private string last_loginField;
        private string last_login_timeField;
        private string last_nameField;
        private string last_rowField;
        private string ldap_serverField;
        private string limitField;
        private string locationField;
        private bool locked_outField;
        private bool locked_outSpecifiedField;
        private string managerField;
        private string middle_nameField;
        private string mobile_phoneField;
        private string nameField;
        private string notificationField;
        private string order_byField;
        private string order_by_descField;
        private bool password_needs_resetField;
        private bool password_needs_resetSpecifiedField;
        private string phoneField;
        private string photoField;
        private string preferred_languageField;
        private string rolesField;
        private string scheduleField;
        private string sourceField;
        private string stateField;
        private string streetField;
        private string sys_class_nameField;
        private string sys_created_byField;
        private string sys_created_onField;
        private string sys_domainField;
        private string sys_idField;
        private string sys_mod_countField;
        private string sys_updated_byField;
        private string sys_updated_onField;
        private string time_formatField;
        private string time_zoneField;
        private string titleField;
        private string use_viewField;
        private string user_nameField;
        private string user_passwordField;
        private bool vipField;
        private bool vipSpecifiedField;
        private bool web_service_access_onlyField;
        private bool web_service_access_onlySpecifiedField;
        private string zipField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string accumulated_roles {
            get {
                return this.accumulated_rolesField;
            }
            set {
                this.accumulated_rolesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool activeSpecified {
            get {
                return this.activeSpecifiedField;
            }
            set {
                this.activeSpecifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string building {
            get {
                return this.buildingField;
            }
            set {
                this.buildingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string calendar_integration {
            get {
                return this.calendar_integrationField;
            }
            set {
                this.calendar_integrationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string cost_center {
            get {
                return this.cost_centerField;
            }
            set {
                this.cost_centerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string date_format {
            get {
                return this.date_formatField;
            }
            set {
                this.date_formatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string default_perspective {
            get {
                return this.default_perspectiveField;
            }
            set {
                this.default_perspectiveField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string employee_number {
            get {
                return this.employee_numberField;
            }
            set {
                this.employee_numberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string encoded_query {
            get {
                return this.encoded_queryField;
            }
            set {
                this.encoded_queryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string exclude_columns {
            get {
                return this.exclude_columnsField;
            }
            set {
                this.exclude_columnsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string failed_attemps {
            get {
                return this.failed_attempsField;
            }
            set {
                this.failed_attempsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string first_name {
            get {
                return this.first_nameField;
            }
            set {
                this.first_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string first_row {
            get {
                return this.first_rowField;
            }
            set {
                this.first_rowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string home_phone {
            get {
                return this.home_phoneField;
            }
            set {
                this.home_phoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool internal_integration_user {
            get {
                return this.internal_integration_userField;
            }
            set {
                this.internal_integration_userField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool internal_integration_userSpecified {
            get {
                return this.internal_integration_userSpecifiedField;
            }
            set {
                this.internal_integration_userSpecifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string introduction {
            get {
                return this.introductionField;
            }
            set {
                this.introductionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string last_login {
            get {
                return this.last_loginField;
            }
            set {
                this.last_loginField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string last_login_time {
            get {
                return this.last_login_timeField;
            }
            set {
                this.last_login_timeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string last_name {
            get {
                return this.last_nameField;
            }
            set {
                this.last_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string last_row {
            get {
                return this.last_rowField;
            }
            set {
                this.last_rowField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ldap_server {
            get {
                return this.ldap_serverField;
            }
            set {
                this.ldap_serverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool locked_out {
            get {
                return this.locked_outField;
            }
            set {
                this.locked_outField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool locked_outSpecified {
            get {
                return this.locked_outSpecifiedField;
            }
            set {
                this.locked_outSpecifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string manager {
            get {
                return this.managerField;
            }
            set {
                this.managerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string middle_name {
            get {
                return this.middle_nameField;
            }
            set {
                this.middle_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string mobile_phone {
            get {
                return this.mobile_phoneField;
            }
            set {
                this.mobile_phoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string notification {
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string order_by {
            get {
                return this.order_byField;
            }
            set {
                this.order_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string order_by_desc {
            get {
                return this.order_by_descField;
            }
            set {
                this.order_by_descField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool password_needs_reset {
            get {
                return this.password_needs_resetField;
            }
            set {
                this.password_needs_resetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool password_needs_resetSpecified {
            get {
                return this.password_needs_resetSpecifiedField;
            }
            set {
                this.password_needs_resetSpecifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string preferred_language {
            get {
                return this.preferred_languageField;
            }
            set {
                this.preferred_languageField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string roles {
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string schedule {
            get {
                return this.scheduleField;
            }
            set {
                this.scheduleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_class_name {
            get {
                return this.sys_class_nameField;
            }
            set {
                this.sys_class_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_created_by {
            get {
                return this.sys_created_byField;
            }
            set {
                this.sys_created_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_created_on {
            get {
                return this.sys_created_onField;
            }
            set {
                this.sys_created_onField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_domain {
            get {
                return this.sys_domainField;
            }
            set {
                this.sys_domainField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_id {
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_mod_count {
            get {
                return this.sys_mod_countField;
            }
            set {
                this.sys_mod_countField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_updated_by {
            get {
                return this.sys_updated_byField;
            }
            set {
                this.sys_updated_byField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string sys_updated_on {
            get {
                return this.sys_updated_onField;
            }
            set {
                this.sys_updated_onField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string time_format {
            get {
                return this.time_formatField;
            }
            set {
                this.time_formatField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string time_zone {
            get {
                return this.time_zoneField;
            }
            set {
                this.time_zoneField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string use_view {
            get {
                return this.use_viewField;
            }
            set {
                this.use_viewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string user_password {
            get {
                return this.user_passwordField;
            }
            set {
                this.user_passwordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool vip {
            get {
                return this.vipField;
            }
            set {
                this.vipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool vipSpecified {
            get {
                return this.vipSpecifiedField;
            }
            set {
                this.vipSpecifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool web_service_access_only {
            get {
                return this.web_service_access_onlyField;
            }
            set {
                this.web_service_access_onlyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool web_service_access_onlySpecified {
            get {
                return this.web_service_access_onlySpecifiedField;
            }
            set {
                this.web_service_access_onlySpecifiedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
    }
}
