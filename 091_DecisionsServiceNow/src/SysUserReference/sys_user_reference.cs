#pragma warning disable 1591

namespace Decisions.ServiceNow.SysUserReference {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.ServiceModel;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class getResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string accumulated_rolesField;
        
        private bool activeField;
        
        private bool activeFieldSpecified;
        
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
        
        private string failed_attemptsField;
        
        private string first_nameField;
        
        private string genderField;
        
        private string home_phoneField;
        
        private bool internal_integration_userField;
        
        private bool internal_integration_userFieldSpecified;
        
        private string introductionField;
        
        private string last_loginField;
        
        private string last_login_timeField;
        
        private string last_nameField;
        
        private string ldap_serverField;
        
        private string locationField;
        
        private bool locked_outField;
        
        private bool locked_outFieldSpecified;
        
        private string managerField;
        
        private string middle_nameField;
        
        private string mobile_phoneField;
        
        private string nameField;
        
        private string notificationField;
        
        private bool password_needs_resetField;
        
        private bool password_needs_resetFieldSpecified;
        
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
        
        private string user_nameField;
        
        private string user_passwordField;
        
        private bool vipField;
        
        private bool vipFieldSpecified;
        
        private bool web_service_access_onlyField;
        
        private bool web_service_access_onlyFieldSpecified;
        
        private string zipField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string accumulated_roles {
            get {
                return this.accumulated_rolesField;
            }
            set {
                this.accumulated_rolesField = value;
                this.RaisePropertyChanged("accumulated_roles");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool active {
            get {
                return this.activeField;
            }
            set {
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string building {
            get {
                return this.buildingField;
            }
            set {
                this.buildingField = value;
                this.RaisePropertyChanged("building");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string calendar_integration {
            get {
                return this.calendar_integrationField;
            }
            set {
                this.calendar_integrationField = value;
                this.RaisePropertyChanged("calendar_integration");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string city {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("city");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string company {
            get {
                return this.companyField;
            }
            set {
                this.companyField = value;
                this.RaisePropertyChanged("company");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string cost_center {
            get {
                return this.cost_centerField;
            }
            set {
                this.cost_centerField = value;
                this.RaisePropertyChanged("cost_center");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
                this.RaisePropertyChanged("country");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string date_format {
            get {
                return this.date_formatField;
            }
            set {
                this.date_formatField = value;
                this.RaisePropertyChanged("date_format");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string default_perspective {
            get {
                return this.default_perspectiveField;
            }
            set {
                this.default_perspectiveField = value;
                this.RaisePropertyChanged("default_perspective");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
                this.RaisePropertyChanged("department");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string employee_number {
            get {
                return this.employee_numberField;
            }
            set {
                this.employee_numberField = value;
                this.RaisePropertyChanged("employee_number");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=13)]
        public string failed_attempts {
            get {
                return this.failed_attemptsField;
            }
            set {
                this.failed_attemptsField = value;
                this.RaisePropertyChanged("failed_attempts");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string first_name {
            get {
                return this.first_nameField;
            }
            set {
                this.first_nameField = value;
                this.RaisePropertyChanged("first_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
                this.RaisePropertyChanged("gender");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string home_phone {
            get {
                return this.home_phoneField;
            }
            set {
                this.home_phoneField = value;
                this.RaisePropertyChanged("home_phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool internal_integration_user {
            get {
                return this.internal_integration_userField;
            }
            set {
                this.internal_integration_userField = value;
                this.RaisePropertyChanged("internal_integration_user");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool internal_integration_userSpecified {
            get {
                return this.internal_integration_userFieldSpecified;
            }
            set {
                this.internal_integration_userFieldSpecified = value;
                this.RaisePropertyChanged("internal_integration_userSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string introduction {
            get {
                return this.introductionField;
            }
            set {
                this.introductionField = value;
                this.RaisePropertyChanged("introduction");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string last_login {
            get {
                return this.last_loginField;
            }
            set {
                this.last_loginField = value;
                this.RaisePropertyChanged("last_login");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string last_login_time {
            get {
                return this.last_login_timeField;
            }
            set {
                this.last_login_timeField = value;
                this.RaisePropertyChanged("last_login_time");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string last_name {
            get {
                return this.last_nameField;
            }
            set {
                this.last_nameField = value;
                this.RaisePropertyChanged("last_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string ldap_server {
            get {
                return this.ldap_serverField;
            }
            set {
                this.ldap_serverField = value;
                this.RaisePropertyChanged("ldap_server");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
                this.RaisePropertyChanged("location");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool locked_out {
            get {
                return this.locked_outField;
            }
            set {
                this.locked_outField = value;
                this.RaisePropertyChanged("locked_out");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool locked_outSpecified {
            get {
                return this.locked_outFieldSpecified;
            }
            set {
                this.locked_outFieldSpecified = value;
                this.RaisePropertyChanged("locked_outSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string manager {
            get {
                return this.managerField;
            }
            set {
                this.managerField = value;
                this.RaisePropertyChanged("manager");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string middle_name {
            get {
                return this.middle_nameField;
            }
            set {
                this.middle_nameField = value;
                this.RaisePropertyChanged("middle_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string mobile_phone {
            get {
                return this.mobile_phoneField;
            }
            set {
                this.mobile_phoneField = value;
                this.RaisePropertyChanged("mobile_phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=29)]
        public string notification {
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
                this.RaisePropertyChanged("notification");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public bool password_needs_reset {
            get {
                return this.password_needs_resetField;
            }
            set {
                this.password_needs_resetField = value;
                this.RaisePropertyChanged("password_needs_reset");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool password_needs_resetSpecified {
            get {
                return this.password_needs_resetFieldSpecified;
            }
            set {
                this.password_needs_resetFieldSpecified = value;
                this.RaisePropertyChanged("password_needs_resetSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string phone {
            get {
                return this.phoneField;
            }
            set {
                this.phoneField = value;
                this.RaisePropertyChanged("phone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string photo {
            get {
                return this.photoField;
            }
            set {
                this.photoField = value;
                this.RaisePropertyChanged("photo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string preferred_language {
            get {
                return this.preferred_languageField;
            }
            set {
                this.preferred_languageField = value;
                this.RaisePropertyChanged("preferred_language");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string roles {
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
                this.RaisePropertyChanged("roles");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string schedule {
            get {
                return this.scheduleField;
            }
            set {
                this.scheduleField = value;
                this.RaisePropertyChanged("schedule");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public string source {
            get {
                return this.sourceField;
            }
            set {
                this.sourceField = value;
                this.RaisePropertyChanged("source");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string state {
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public string street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
                this.RaisePropertyChanged("street");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string sys_class_name {
            get {
                return this.sys_class_nameField;
            }
            set {
                this.sys_class_nameField = value;
                this.RaisePropertyChanged("sys_class_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string sys_created_by {
            get {
                return this.sys_created_byField;
            }
            set {
                this.sys_created_byField = value;
                this.RaisePropertyChanged("sys_created_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string sys_created_on {
            get {
                return this.sys_created_onField;
            }
            set {
                this.sys_created_onField = value;
                this.RaisePropertyChanged("sys_created_on");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string sys_domain {
            get {
                return this.sys_domainField;
            }
            set {
                this.sys_domainField = value;
                this.RaisePropertyChanged("sys_domain");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string sys_id {
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
                this.RaisePropertyChanged("sys_id");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=44)]
        public string sys_mod_count {
            get {
                return this.sys_mod_countField;
            }
            set {
                this.sys_mod_countField = value;
                this.RaisePropertyChanged("sys_mod_count");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string sys_updated_by {
            get {
                return this.sys_updated_byField;
            }
            set {
                this.sys_updated_byField = value;
                this.RaisePropertyChanged("sys_updated_by");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string sys_updated_on {
            get {
                return this.sys_updated_onField;
            }
            set {
                this.sys_updated_onField = value;
                this.RaisePropertyChanged("sys_updated_on");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string time_format {
            get {
                return this.time_formatField;
            }
            set {
                this.time_formatField = value;
                this.RaisePropertyChanged("time_format");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public string time_zone {
            get {
                return this.time_zoneField;
            }
            set {
                this.time_zoneField = value;
                this.RaisePropertyChanged("time_zone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
                this.RaisePropertyChanged("user_name");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string user_password {
            get {
                return this.user_passwordField;
            }
            set {
                this.user_passwordField = value;
                this.RaisePropertyChanged("user_password");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public bool vip {
            get {
                return this.vipField;
            }
            set {
                this.vipField = value;
                this.RaisePropertyChanged("vip");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vipSpecified {
            get {
                return this.vipFieldSpecified;
            }
            set {
                this.vipFieldSpecified = value;
                this.RaisePropertyChanged("vipSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public bool web_service_access_only {
            get {
                return this.web_service_access_onlyField;
            }
            set {
                this.web_service_access_onlyField = value;
                this.RaisePropertyChanged("web_service_access_only");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool web_service_access_onlySpecified {
            get {
                return this.web_service_access_onlyFieldSpecified;
            }
            set {
                this.web_service_access_onlyFieldSpecified = value;
                this.RaisePropertyChanged("web_service_access_onlySpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
                this.RaisePropertyChanged("zip");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getRequest {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/sys_user", Order=0)]
        public Decisions.ServiceNow.SysUserReference.@get @get;
        
        public getRequest() {
        }
        
        public getRequest(Decisions.ServiceNow.SysUserReference.@get @get) {
            this.@get = @get;
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class getResponse1 {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/sys_user", Order=0)]
        public Decisions.ServiceNow.SysUserReference.getResponse getResponse;
        
        public getResponse1() {
        }
        
        public getResponse1(Decisions.ServiceNow.SysUserReference.getResponse getResponse) {
            this.getResponse = getResponse;
        }
    }
}
