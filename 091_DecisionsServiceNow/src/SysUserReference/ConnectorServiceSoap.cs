namespace Decisions.ServiceNow.SysUserReference {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class aggregateResponseAggregateResult : object, System.ComponentModel.INotifyPropertyChanged {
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
        
        private decimal[] aVGField;
        
        private decimal[] mINField;
        
        private decimal[] mAXField;
        
        private decimal[] sUMField;
        
        private decimal[] cOUNTField;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AVG", Order=47)]
        public decimal[] AVG {
            get {
                return this.aVGField;
            }
            set {
                this.aVGField = value;
                this.RaisePropertyChanged("AVG");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MIN", Order=48)]
        public decimal[] MIN {
            get {
                return this.mINField;
            }
            set {
                this.mINField = value;
                this.RaisePropertyChanged("MIN");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MAX", Order=49)]
        public decimal[] MAX {
            get {
                return this.mAXField;
            }
            set {
                this.mAXField = value;
                this.RaisePropertyChanged("MAX");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SUM", Order=50)]
        public decimal[] SUM {
            get {
                return this.sUMField;
            }
            set {
                this.sUMField = value;
                this.RaisePropertyChanged("SUM");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("COUNT", Order=51)]
        public decimal[] COUNT {
            get {
                return this.cOUNTField;
            }
            set {
                this.cOUNTField = value;
                this.RaisePropertyChanged("COUNT");
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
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
    public class aggregateRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.service-now.com/sys_user", Order=0)]
        public Decisions.ServiceNow.SysUserReference.aggregate aggregate;
        
        /// <remarks/>
        public aggregateRequest() {
        }
        
        /// <remarks/>
        public aggregateRequest(Decisions.ServiceNow.SysUserReference.aggregate aggregate) {
            this.aggregate = aggregate;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class aggregateResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="aggregateResponse", Namespace="http://www.service-now.com/sys_user", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("aggregateResult", IsNullable=false)]
        public Decisions.ServiceNow.SysUserReference.aggregateResponseAggregateResult[] aggregateResponse1;
        
        /// <remarks/>
        public aggregateResponse() {
        }
        
        /// <remarks/>
        public aggregateResponse(Decisions.ServiceNow.SysUserReference.aggregateResponseAggregateResult[] aggregateResponse1) {
            this.aggregateResponse1 = aggregateResponse1;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ServiceNowSoapClient : System.ServiceModel.ClientBase<Decisions.ServiceNow.SysUserReference.ServiceNowSoap>, Decisions.ServiceNow.SysUserReference.ServiceNowSoap {
        
        /// <remarks/>
        public ServiceNowSoapClient() {
        }
        
        /// <remarks/>
        public ServiceNowSoapClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        /// <remarks/>
        public ServiceNowSoapClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ServiceNowSoapClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        /// <remarks/>
        public ServiceNowSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.SysUserReference.insertResponse1 Decisions.ServiceNow.SysUserReference.ServiceNowSoap.insert(Decisions.ServiceNow.SysUserReference.insertRequest request) {
            return base.Channel.insert(request);
        }

        /// <remarks/>
        public Decisions.ServiceNow.SysUserReference.insertResponse insert(Decisions.ServiceNow.SysUserReference.insert insert1) {
            Decisions.ServiceNow.SysUserReference.insertRequest inValue = new Decisions.ServiceNow.SysUserReference.insertRequest();
            inValue.insert = insert1;
            Decisions.ServiceNow.SysUserReference.insertResponse1 retVal = ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).insert(inValue);
            return retVal.insertResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.insertResponse1> Decisions.ServiceNow.SysUserReference.ServiceNowSoap.insertAsync(Decisions.ServiceNow.SysUserReference.insertRequest request) {
            return base.Channel.insertAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.insertResponse1> insertAsync(Decisions.ServiceNow.SysUserReference.insert insert) {
            Decisions.ServiceNow.SysUserReference.insertRequest inValue = new Decisions.ServiceNow.SysUserReference.insertRequest();
            inValue.insert = insert;
            return ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).insertAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.SysUserReference.updateResponse1 Decisions.ServiceNow.SysUserReference.ServiceNowSoap.update(Decisions.ServiceNow.SysUserReference.updateRequest request) {
            return base.Channel.update(request);
        }

        /// <remarks/>
        public Decisions.ServiceNow.SysUserReference.updateResponse update(Decisions.ServiceNow.SysUserReference.update update1) {
            Decisions.ServiceNow.SysUserReference.updateRequest inValue = new Decisions.ServiceNow.SysUserReference.updateRequest();
            inValue.update = update1;
            Decisions.ServiceNow.SysUserReference.updateResponse1 retVal = ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).update(inValue);
            return retVal.updateResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.updateResponse1> Decisions.ServiceNow.SysUserReference.ServiceNowSoap.updateAsync(Decisions.ServiceNow.SysUserReference.updateRequest request) {
            return base.Channel.updateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.updateResponse1> updateAsync(Decisions.ServiceNow.SysUserReference.update update) {
            Decisions.ServiceNow.SysUserReference.updateRequest inValue = new Decisions.ServiceNow.SysUserReference.updateRequest();
            inValue.update = update;
            return ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).updateAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.SysUserReference.deleteMultipleResponse1 Decisions.ServiceNow.SysUserReference.ServiceNowSoap.deleteMultiple(Decisions.ServiceNow.SysUserReference.deleteMultipleRequest request) {
            return base.Channel.deleteMultiple(request);
        }
        
        /// <remarks/>
        public Decisions.ServiceNow.SysUserReference.deleteMultipleResponse deleteMultiple(Decisions.ServiceNow.SysUserReference.deleteMultiple deleteMultiple1) {
            Decisions.ServiceNow.SysUserReference.deleteMultipleRequest inValue = new Decisions.ServiceNow.SysUserReference.deleteMultipleRequest();
            inValue.deleteMultiple = deleteMultiple1;
            Decisions.ServiceNow.SysUserReference.deleteMultipleResponse1 retVal = ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).deleteMultiple(inValue);
            return retVal.deleteMultipleResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.deleteMultipleResponse1> Decisions.ServiceNow.SysUserReference.ServiceNowSoap.deleteMultipleAsync(Decisions.ServiceNow.SysUserReference.deleteMultipleRequest request) {
            return base.Channel.deleteMultipleAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.deleteMultipleResponse1> deleteMultipleAsync(Decisions.ServiceNow.SysUserReference.deleteMultiple deleteMultiple) {
            Decisions.ServiceNow.SysUserReference.deleteMultipleRequest inValue = new Decisions.ServiceNow.SysUserReference.deleteMultipleRequest();
            inValue.deleteMultiple = deleteMultiple;
            return ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).deleteMultipleAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.SysUserReference.getKeysResponse1 Decisions.ServiceNow.SysUserReference.ServiceNowSoap.getKeys(Decisions.ServiceNow.SysUserReference.getKeysRequest request) {
            return base.Channel.getKeys(request);
        }
        
        /// <remarks/>
        public Decisions.ServiceNow.SysUserReference.getKeysResponse getKeys(Decisions.ServiceNow.SysUserReference.getKeys getKeys1) {
            Decisions.ServiceNow.SysUserReference.getKeysRequest inValue = new Decisions.ServiceNow.SysUserReference.getKeysRequest();
            inValue.getKeys = getKeys1;
            Decisions.ServiceNow.SysUserReference.getKeysResponse1 retVal = ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).getKeys(inValue);
            return retVal.getKeysResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.getKeysResponse1> Decisions.ServiceNow.SysUserReference.ServiceNowSoap.getKeysAsync(Decisions.ServiceNow.SysUserReference.getKeysRequest request) {
            return base.Channel.getKeysAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.getKeysResponse1> getKeysAsync(Decisions.ServiceNow.SysUserReference.getKeys getKeys) {
            Decisions.ServiceNow.SysUserReference.getKeysRequest inValue = new Decisions.ServiceNow.SysUserReference.getKeysRequest();
            inValue.getKeys = getKeys;
            return ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).getKeysAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.SysUserReference.deleteRecordResponse1 Decisions.ServiceNow.SysUserReference.ServiceNowSoap.deleteRecord(Decisions.ServiceNow.SysUserReference.deleteRecordRequest request) {
            return base.Channel.deleteRecord(request);
        }
        
        /// <remarks/>
        public Decisions.ServiceNow.SysUserReference.deleteRecordResponse deleteRecord(Decisions.ServiceNow.SysUserReference.deleteRecord deleteRecord1) {
            Decisions.ServiceNow.SysUserReference.deleteRecordRequest inValue = new Decisions.ServiceNow.SysUserReference.deleteRecordRequest();
            inValue.deleteRecord = deleteRecord1;
            Decisions.ServiceNow.SysUserReference.deleteRecordResponse1 retVal = ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).deleteRecord(inValue);
            return retVal.deleteRecordResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.deleteRecordResponse1> Decisions.ServiceNow.SysUserReference.ServiceNowSoap.deleteRecordAsync(Decisions.ServiceNow.SysUserReference.deleteRecordRequest request) {
            return base.Channel.deleteRecordAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.deleteRecordResponse1> deleteRecordAsync(Decisions.ServiceNow.SysUserReference.deleteRecord deleteRecord) {
            Decisions.ServiceNow.SysUserReference.deleteRecordRequest inValue = new Decisions.ServiceNow.SysUserReference.deleteRecordRequest();
            inValue.deleteRecord = deleteRecord;
            return ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).deleteRecordAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.SysUserReference.getResponse1 Decisions.ServiceNow.SysUserReference.ServiceNowSoap.get(Decisions.ServiceNow.SysUserReference.getRequest request) {
            return base.Channel.get(request);
        }
        
        /// <remarks/>
        public Decisions.ServiceNow.SysUserReference.getResponse get(Decisions.ServiceNow.SysUserReference.get get1) {
            Decisions.ServiceNow.SysUserReference.getRequest inValue = new Decisions.ServiceNow.SysUserReference.getRequest();
            inValue.get = get1;
            Decisions.ServiceNow.SysUserReference.getResponse1 retVal = ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).get(inValue);
            return retVal.getResponse;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.getResponse1> Decisions.ServiceNow.SysUserReference.ServiceNowSoap.getAsync(Decisions.ServiceNow.SysUserReference.getRequest request) {
            return base.Channel.getAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.getResponse1> getAsync(Decisions.ServiceNow.SysUserReference.get get) {
            Decisions.ServiceNow.SysUserReference.getRequest inValue = new Decisions.ServiceNow.SysUserReference.getRequest();
            inValue.get = get;
            return ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).getAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.SysUserReference.getRecordsResponse Decisions.ServiceNow.SysUserReference.ServiceNowSoap.getRecords(Decisions.ServiceNow.SysUserReference.getRecordsRequest request) {
            return base.Channel.getRecords(request);
        }
        
        /// <remarks/>
        public Decisions.ServiceNow.SysUserReference.getRecordsResponseGetRecordsResult[] getRecords(Decisions.ServiceNow.SysUserReference.getRecords getRecords1) {
            Decisions.ServiceNow.SysUserReference.getRecordsRequest inValue = new Decisions.ServiceNow.SysUserReference.getRecordsRequest();
            inValue.getRecords = getRecords1;
            Decisions.ServiceNow.SysUserReference.getRecordsResponse retVal = ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).getRecords(inValue);
            return retVal.getRecordsResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.getRecordsResponse> Decisions.ServiceNow.SysUserReference.ServiceNowSoap.getRecordsAsync(Decisions.ServiceNow.SysUserReference.getRecordsRequest request) {
            return base.Channel.getRecordsAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.getRecordsResponse> getRecordsAsync(Decisions.ServiceNow.SysUserReference.getRecords getRecords) {
            Decisions.ServiceNow.SysUserReference.getRecordsRequest inValue = new Decisions.ServiceNow.SysUserReference.getRecordsRequest();
            inValue.getRecords = getRecords;
            return ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).getRecordsAsync(inValue);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Decisions.ServiceNow.SysUserReference.aggregateResponse Decisions.ServiceNow.SysUserReference.ServiceNowSoap.aggregate(Decisions.ServiceNow.SysUserReference.aggregateRequest request) {
            return base.Channel.aggregate(request);
        }
        
        /// <remarks/>
        public Decisions.ServiceNow.SysUserReference.aggregateResponseAggregateResult[] aggregate(Decisions.ServiceNow.SysUserReference.aggregate aggregate1) {
            Decisions.ServiceNow.SysUserReference.aggregateRequest inValue = new Decisions.ServiceNow.SysUserReference.aggregateRequest();
            inValue.aggregate = aggregate1;
            Decisions.ServiceNow.SysUserReference.aggregateResponse retVal = ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).aggregate(inValue);
            return retVal.aggregateResponse1;
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.aggregateResponse> Decisions.ServiceNow.SysUserReference.ServiceNowSoap.aggregateAsync(Decisions.ServiceNow.SysUserReference.aggregateRequest request) {
            return base.Channel.aggregateAsync(request);
        }
        
        /// <remarks/>
        public System.Threading.Tasks.Task<Decisions.ServiceNow.SysUserReference.aggregateResponse> aggregateAsync(Decisions.ServiceNow.SysUserReference.aggregate aggregate) {
            Decisions.ServiceNow.SysUserReference.aggregateRequest inValue = new Decisions.ServiceNow.SysUserReference.aggregateRequest();
            inValue.aggregate = aggregate;
            return ((Decisions.ServiceNow.SysUserReference.ServiceNowSoap)(this)).aggregateAsync(inValue);
        }
    }
}
