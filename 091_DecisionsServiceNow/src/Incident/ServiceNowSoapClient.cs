namespace Decisions.ServiceNow.Incident {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceNowSoapClient : System.ServiceModel.ClientBase<ServiceNowSoap>, ServiceNowSoap {
        
        public ServiceNowSoapClient() {
        }
        
        public ServiceNowSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public ServiceNowSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNowSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public ServiceNowSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.Incident.insertResponse1 Decisions.ServiceNow.Incident.ServiceNowSoap.insert(Decisions.ServiceNow.Incident.insertRequest request) {
            return base.Channel.insert(request);
        }
        
        public Decisions.ServiceNow.Incident.insertResponse insert(Decisions.ServiceNow.Incident.insert insert1) {
            Decisions.ServiceNow.Incident.insertRequest inValue = new Decisions.ServiceNow.Incident.insertRequest();
            inValue.insert = insert1;
            Decisions.ServiceNow.Incident.insertResponse1 retVal = ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).insert(inValue);
            return retVal.insertResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.insertResponse1> Decisions.ServiceNow.Incident.ServiceNowSoap.insertAsync(Decisions.ServiceNow.Incident.insertRequest request) {
            return base.Channel.insertAsync(request);
        }
        
        public System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.insertResponse1> insertAsync(Decisions.ServiceNow.Incident.insert insert) {
            Decisions.ServiceNow.Incident.insertRequest inValue = new Decisions.ServiceNow.Incident.insertRequest();
            inValue.insert = insert;
            return ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).insertAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.Incident.updateResponse1 Decisions.ServiceNow.Incident.ServiceNowSoap.update(Decisions.ServiceNow.Incident.updateRequest request) {
            return base.Channel.update(request);
        }
        
        public Decisions.ServiceNow.Incident.updateResponse update(Decisions.ServiceNow.Incident.update update1) {
            Decisions.ServiceNow.Incident.updateRequest inValue = new Decisions.ServiceNow.Incident.updateRequest();
            inValue.update = update1;
            Decisions.ServiceNow.Incident.updateResponse1 retVal = ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).update(inValue);
            return retVal.updateResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.updateResponse1> Decisions.ServiceNow.Incident.ServiceNowSoap.updateAsync(Decisions.ServiceNow.Incident.updateRequest request) {
            return base.Channel.updateAsync(request);
        }
        
        public System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.updateResponse1> updateAsync(Decisions.ServiceNow.Incident.update update) {
            Decisions.ServiceNow.Incident.updateRequest inValue = new Decisions.ServiceNow.Incident.updateRequest();
            inValue.update = update;
            return ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).updateAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.Incident.deleteMultipleResponse1 Decisions.ServiceNow.Incident.ServiceNowSoap.deleteMultiple(Decisions.ServiceNow.Incident.deleteMultipleRequest request) {
            return base.Channel.deleteMultiple(request);
        }
        
        public Decisions.ServiceNow.Incident.deleteMultipleResponse deleteMultiple(Decisions.ServiceNow.Incident.deleteMultiple deleteMultiple1) {
            Decisions.ServiceNow.Incident.deleteMultipleRequest inValue = new Decisions.ServiceNow.Incident.deleteMultipleRequest();
            inValue.deleteMultiple = deleteMultiple1;
            Decisions.ServiceNow.Incident.deleteMultipleResponse1 retVal = ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).deleteMultiple(inValue);
            return retVal.deleteMultipleResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.deleteMultipleResponse1> Decisions.ServiceNow.Incident.ServiceNowSoap.deleteMultipleAsync(Decisions.ServiceNow.Incident.deleteMultipleRequest request) {
            return base.Channel.deleteMultipleAsync(request);
        }
        
        public System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.deleteMultipleResponse1> deleteMultipleAsync(Decisions.ServiceNow.Incident.deleteMultiple deleteMultiple) {
            Decisions.ServiceNow.Incident.deleteMultipleRequest inValue = new Decisions.ServiceNow.Incident.deleteMultipleRequest();
            inValue.deleteMultiple = deleteMultiple;
            return ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).deleteMultipleAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.Incident.getKeysResponse1 Decisions.ServiceNow.Incident.ServiceNowSoap.getKeys(Decisions.ServiceNow.Incident.getKeysRequest request) {
            return base.Channel.getKeys(request);
        }
        
        public Decisions.ServiceNow.Incident.getKeysResponse getKeys(Decisions.ServiceNow.Incident.getKeys getKeys1) {
            Decisions.ServiceNow.Incident.getKeysRequest inValue = new Decisions.ServiceNow.Incident.getKeysRequest();
            inValue.getKeys = getKeys1;
            Decisions.ServiceNow.Incident.getKeysResponse1 retVal = ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).getKeys(inValue);
            return retVal.getKeysResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.getKeysResponse1> Decisions.ServiceNow.Incident.ServiceNowSoap.getKeysAsync(Decisions.ServiceNow.Incident.getKeysRequest request) {
            return base.Channel.getKeysAsync(request);
        }
        
        public System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.getKeysResponse1> getKeysAsync(Decisions.ServiceNow.Incident.getKeys getKeys) {
            Decisions.ServiceNow.Incident.getKeysRequest inValue = new Decisions.ServiceNow.Incident.getKeysRequest();
            inValue.getKeys = getKeys;
            return ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).getKeysAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.Incident.deleteRecordResponse1 Decisions.ServiceNow.Incident.ServiceNowSoap.deleteRecord(Decisions.ServiceNow.Incident.deleteRecordRequest request) {
            return base.Channel.deleteRecord(request);
        }
        
        public Decisions.ServiceNow.Incident.deleteRecordResponse deleteRecord(Decisions.ServiceNow.Incident.deleteRecord deleteRecord1) {
            Decisions.ServiceNow.Incident.deleteRecordRequest inValue = new Decisions.ServiceNow.Incident.deleteRecordRequest();
            inValue.deleteRecord = deleteRecord1;
            Decisions.ServiceNow.Incident.deleteRecordResponse1 retVal = ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).deleteRecord(inValue);
            return retVal.deleteRecordResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.deleteRecordResponse1> Decisions.ServiceNow.Incident.ServiceNowSoap.deleteRecordAsync(Decisions.ServiceNow.Incident.deleteRecordRequest request) {
            return base.Channel.deleteRecordAsync(request);
        }
        
        public System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.deleteRecordResponse1> deleteRecordAsync(Decisions.ServiceNow.Incident.deleteRecord deleteRecord) {
            Decisions.ServiceNow.Incident.deleteRecordRequest inValue = new Decisions.ServiceNow.Incident.deleteRecordRequest();
            inValue.deleteRecord = deleteRecord;
            return ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).deleteRecordAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.Incident.getResponse1 Decisions.ServiceNow.Incident.ServiceNowSoap.get(Decisions.ServiceNow.Incident.getRequest request) {
            return base.Channel.get(request);
        }
        
        public Decisions.ServiceNow.Incident.getResponse get(Decisions.ServiceNow.Incident.get get1) {
            Decisions.ServiceNow.Incident.getRequest inValue = new Decisions.ServiceNow.Incident.getRequest();
            inValue.get = get1;
            Decisions.ServiceNow.Incident.getResponse1 retVal = ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).get(inValue);
            return retVal.getResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.getResponse1> Decisions.ServiceNow.Incident.ServiceNowSoap.getAsync(Decisions.ServiceNow.Incident.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        public System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.getResponse1> getAsync(Decisions.ServiceNow.Incident.get get) {
            Decisions.ServiceNow.Incident.getRequest inValue = new Decisions.ServiceNow.Incident.getRequest();
            inValue.get = get;
            return ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).getAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.Incident.getRecordsResponse Decisions.ServiceNow.Incident.ServiceNowSoap.getRecords(Decisions.ServiceNow.Incident.getRecordsRequest request) {
            return base.Channel.getRecords(request);
        }
        
        public Decisions.ServiceNow.Incident.getRecordsResponseGetRecordsResult[] getRecords(Decisions.ServiceNow.Incident.getRecords getRecords1) {
            Decisions.ServiceNow.Incident.getRecordsRequest inValue = new Decisions.ServiceNow.Incident.getRecordsRequest();
            inValue.getRecords = getRecords1;
            Decisions.ServiceNow.Incident.getRecordsResponse retVal = ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).getRecords(inValue);
            return retVal.getRecordsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.getRecordsResponse> Decisions.ServiceNow.Incident.ServiceNowSoap.getRecordsAsync(Decisions.ServiceNow.Incident.getRecordsRequest request) {
            return base.Channel.getRecordsAsync(request);
        }
        
        public System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.getRecordsResponse> getRecordsAsync(Decisions.ServiceNow.Incident.getRecords getRecords) {
            Decisions.ServiceNow.Incident.getRecordsRequest inValue = new Decisions.ServiceNow.Incident.getRecordsRequest();
            inValue.getRecords = getRecords;
            return ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).getRecordsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.Incident.aggregateResponse Decisions.ServiceNow.Incident.ServiceNowSoap.aggregate(Decisions.ServiceNow.Incident.aggregateRequest request) {
            return base.Channel.aggregate(request);
        }
        
        public Decisions.ServiceNow.Incident.aggregateResponseAggregateResult[] aggregate(Decisions.ServiceNow.Incident.aggregate aggregate1) {
            Decisions.ServiceNow.Incident.aggregateRequest inValue = new Decisions.ServiceNow.Incident.aggregateRequest();
            inValue.aggregate = aggregate1;
            Decisions.ServiceNow.Incident.aggregateResponse retVal = ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).aggregate(inValue);
            return retVal.aggregateResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.aggregateResponse> Decisions.ServiceNow.Incident.ServiceNowSoap.aggregateAsync(Decisions.ServiceNow.Incident.aggregateRequest request) {
            return base.Channel.aggregateAsync(request);
        }
        
        public System.Threading.Tasks.Task<Decisions.ServiceNow.Incident.aggregateResponse> aggregateAsync(Decisions.ServiceNow.Incident.aggregate aggregate) {
            Decisions.ServiceNow.Incident.aggregateRequest inValue = new Decisions.ServiceNow.Incident.aggregateRequest();
            inValue.aggregate = aggregate;
            return ((Decisions.ServiceNow.Incident.ServiceNowSoap)(this)).aggregateAsync(inValue);
        }
    }
}
namespace Decisions.ServiceNow.SysUserReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class insert : object, System.ComponentModel.INotifyPropertyChanged {
        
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

        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;

        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=39)]
        public string time_format {
            get {
                return this.time_formatField;
            }
            set {
                this.time_formatField = value;
                this.RaisePropertyChanged("time_format");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string time_zone {
            get {
                return this.time_zoneField;
            }
            set {
                this.time_zoneField = value;
                this.RaisePropertyChanged("time_zone");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
                this.RaisePropertyChanged("title");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string user_name {
            get {
                return this.user_nameField;
            }
            set {
                this.user_nameField = value;
                this.RaisePropertyChanged("user_name");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string user_password {
            get {
                return this.user_passwordField;
            }
            set {
                this.user_passwordField = value;
                this.RaisePropertyChanged("user_password");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public bool vip {
            get {
                return this.vipField;
            }
            set {
                this.vipField = value;
                this.RaisePropertyChanged("vip");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public bool web_service_access_only {
            get {
                return this.web_service_access_onlyField;
            }
            set {
                this.web_service_access_onlyField = value;
                this.RaisePropertyChanged("web_service_access_only");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public string zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
                this.RaisePropertyChanged("zip");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = 
                        ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = 
                        System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged2, original);
                } while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = 
                        ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = 
                        System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged2, original);
                } while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class insertResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string sys_idField;
        
        private string nameField;
        
        private System.ComponentModel.PropertyChangedEventHandler propertyChanged;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
                this.RaisePropertyChanged("name");
            }
        }
        
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = 
                        ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(original, value)));
                    propertyChanged = 
                        System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged2, original);
                } while ((object)propertyChanged != (object)original);
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
                System.ComponentModel.PropertyChangedEventHandler original;
                do {
                    original = propertyChanged;
                    System.ComponentModel.PropertyChangedEventHandler propertyChanged2 = 
                        ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(original, value)));
                    propertyChanged = 
                        System.Threading.Interlocked.CompareExchange(ref this.propertyChanged, propertyChanged2, original);
                } while ((object)propertyChanged != (object)original);
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.propertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class insertRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/sys_user", Order=0)]
        public Decisions.ServiceNow.SysUserReference.insert insert;
        
        public insertRequest() {
        }
        
        public insertRequest(Decisions.ServiceNow.SysUserReference.insert insert) {
            this.insert = insert;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class insertResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/sys_user", Order=0)]
        public Decisions.ServiceNow.SysUserReference.insertResponse insertResponse;
        
        public insertResponse1() {
        }
        
        public insertResponse1(Decisions.ServiceNow.SysUserReference.insertResponse insertResponse) {
            this.insertResponse = insertResponse;
        }
    }
}
