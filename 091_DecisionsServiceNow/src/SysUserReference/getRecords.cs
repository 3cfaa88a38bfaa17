/*
 * Holds the request parameters for a getRecords call on the sys_user table as an object that
 * System.Xml.Serialization can write and read. Each public property wraps one private field, and
 * the serializer turns the properties into child elements in the order fixed by their Order
 * values, 0 to 62, all in the sys_user XML namespace named on the class. Because a bool cannot be
 * null, each of the six bool columns has a companion Specified flag that the serializer checks to
 * decide whether the element is written at all. Every setter stores the value first and then calls
 * RaisePropertyChanged, so listeners see the new value when the event fires. No state is shared
 * outside an instance, and the only order of calls needed is to set values before serializing.
 */
namespace Decisions.ServiceNow.SysUserReference {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.18408")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.service-now.com/sys_user")]
    public class getRecords : object, System.ComponentModel.INotifyPropertyChanged {
        
        /// <summary>
        /// Backing fields hold raw values only. Outside code reads and writes them through the
        /// properties below, which is where change notification happens, so writing a field
        /// directly from inside the class would skip the PropertyChanged event.
        /// </summary>
        private string accumulated_rolesField;
        
        /// <summary>
        /// The default false is also a real value, so this field alone cannot show whether anyone
        /// set it; activeFieldSpecified carries that.
        /// </summary>
        private bool activeField;
        
        /// <summary>
        /// Stays false until it is set through activeSpecified or until the serializer reads an
        /// active element from incoming XML.
        /// </summary>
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
        
        /// <summary>
        /// The eight fields from here on have names that begin with two underscores and are
        /// serialized last, at Order 55 through 62, after every column field.
        /// </summary>
        private string __use_viewField;
        
        private string __encoded_queryField;
        
        private string __limitField;
        
        private string __first_rowField;
        
        private string __last_rowField;
        
        private string __order_byField;
        
        private string __order_by_descField;
        
        /// <summary>
        /// This is the last field serialized; as with every string field, a null here leaves its
        /// element out of the XML.
        /// </summary>
        private string __exclude_columnsField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string accumulated_roles {
            // Returns the stored reference as is, so it is null until something assigns it. A null
            // string member is left out of the serialized XML, not written as an empty element.
            get {
                return this.accumulated_rolesField;
            }
            set {
                this.accumulated_rolesField = value;
                // The notification names the property with a literal string. If the property is
                // renamed and this text is not, listeners receive a name that no longer matches
                // any property.
                this.RaisePropertyChanged("accumulated_roles");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool active {
            // Order 1 places active after accumulated_roles and before building. Once any member
            // uses Order, XmlSerializer requires it on every serialized member, so a new property
            // needs its own number.
            get {
                return this.activeField;
            }
            set {
                // Assigning active does not set activeSpecified. A caller must set both, or the
                // value is dropped on serialization.
                this.activeField = value;
                this.RaisePropertyChanged("active");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool activeSpecified {
            // XmlIgnore keeps this flag out of the XML itself, and the serializer finds it through
            // the activeSpecified name pattern. For example, active = true with activeSpecified =
            // false writes no active element, while setting activeSpecified = true writes the
            // element with the value true.
            get {
                return this.activeFieldSpecified;
            }
            set {
                this.activeFieldSpecified = value;
                // The event carries the flag's own name, so listeners watching active are not told
                // when only the flag changes.
                this.RaisePropertyChanged("activeSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string building {
            // The setter does no equality check, so assigning the same value again still raises
            // PropertyChanged.
            get {
                return this.buildingField;
            }
            set {
                this.buildingField = value;
                this.RaisePropertyChanged("building");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=3)]
        public string calendar_integration {
            // DataType integer marks the element as xs:integer in the schema, but the value stays
            // a string. Numbers larger than any .NET integer type therefore pass through without
            // overflow, and this class never parses the text.
            get {
                return this.calendar_integrationField;
            }
            set {
                this.calendar_integrationField = value;
                this.RaisePropertyChanged("calendar_integration");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string city {
            // The plain string properties share one shape: the getter returns the field, and the
            // setter stores the value and then notifies under the property's own name.
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
                this.RaisePropertyChanged("city");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string date_format {
            // Format text is stored exactly as given, and nothing in this class interprets or
            // checks it.
            get {
                return this.date_formatField;
            }
            set {
                this.date_formatField = value;
                this.RaisePropertyChanged("date_format");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=13)]
        public string failed_attempts {
            // Gets the same xs:integer-as-string treatment as calendar_integration, so a value
            // such as "3" is written as the text 3 with no numeric conversion here.
            get {
                return this.failed_attemptsField;
            }
            set {
                this.failed_attemptsField = value;
                this.RaisePropertyChanged("failed_attempts");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=14)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=15)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool internal_integration_user {
            // This is the second bool column with a Specified companion, and the pair works like
            // active and activeSpecified.
            get {
                return this.internal_integration_userField;
            }
            set {
                this.internal_integration_userField = value;
                this.RaisePropertyChanged("internal_integration_user");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool internal_integration_userSpecified {
            // When reading XML, the serializer sets this to true if an internal_integration_user
            // element is present. After a response is read, a false here tells a missing element
            // apart from one holding false.
            get {
                return this.internal_integration_userFieldSpecified;
            }
            set {
                this.internal_integration_userFieldSpecified = value;
                this.RaisePropertyChanged("internal_integration_userSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string last_login {
            // Date-like columns such as last_login, last_login_time, sys_created_on and
            // sys_updated_on are plain strings, so no date conversion or culture rules apply when
            // they are serialized.
            get {
                return this.last_loginField;
            }
            set {
                this.last_loginField = value;
                this.RaisePropertyChanged("last_login");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=20)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=21)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=22)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=23)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool locked_out {
            get {
                return this.locked_outField;
            }
            set {
                // Setting locked_out and locked_outSpecified raises two separate events, one for
                // each property name.
                this.locked_outField = value;
                this.RaisePropertyChanged("locked_out");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool locked_outSpecified {
            // When reading, an incoming locked_out element holding true sets locked_out to true
            // and this flag to true. If the element is absent, both keep their default of false.
            get {
                return this.locked_outFieldSpecified;
            }
            set {
                this.locked_outFieldSpecified = value;
                this.RaisePropertyChanged("locked_outSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=25)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=26)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=27)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=28)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=29)]
        public string notification {
            // This is the third integer-typed string; it is only another element at Order 29 and
            // does not raise or relate to any event.
            get {
                return this.notificationField;
            }
            set {
                this.notificationField = value;
                this.RaisePropertyChanged("notification");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=30)]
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
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool password_needs_resetSpecified {
            // Must be true for password_needs_reset to be sent at all. With a false flag and a
            // false value no element is produced, so the request cannot carry an explicit false
            // without this flag.
            get {
                return this.password_needs_resetFieldSpecified;
            }
            set {
                this.password_needs_resetFieldSpecified = value;
                this.RaisePropertyChanged("password_needs_resetSpecified");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=31)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string photo {
            get {
                return this.photoField;
            }
            set {
                // Like every column that is not a bool, photo is held and written as a string,
                // with no binary handling in this class.
                this.photoField = value;
                this.RaisePropertyChanged("photo");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=33)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string roles {
            // roles and accumulated_roles are separate elements at Order 34 and Order 0, and
            // setting one does not touch the other.
            get {
                return this.rolesField;
            }
            set {
                this.rolesField = value;
                this.RaisePropertyChanged("roles");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=35)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=36)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public string state {
            // This is a text column and has no link to the object's in-memory state or to change
            // tracking.
            get {
                return this.stateField;
            }
            set {
                this.stateField = value;
                this.RaisePropertyChanged("state");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=38)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=39)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=40)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=41)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=42)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string sys_id {
            // sys_id is an ordinary string element here, and this class places no format or length
            // rule on it.
            get {
                return this.sys_idField;
            }
            set {
                this.sys_idField = value;
                this.RaisePropertyChanged("sys_id");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(DataType="integer", Order=44)]
        public string sys_mod_count {
            // This is the last of the four integer-typed strings, after calendar_integration,
            // failed_attempts and notification.
            get {
                return this.sys_mod_countField;
            }
            set {
                this.sys_mod_countField = value;
                this.RaisePropertyChanged("sys_mod_count");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=45)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=46)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=47)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=48)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=49)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=50)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=51)]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public bool vip {
            // Order 52. Its Specified companion has no Order because XmlIgnore takes it out of the
            // element sequence.
            get {
                return this.vipField;
            }
            set {
                this.vipField = value;
                this.RaisePropertyChanged("vip");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public bool web_service_access_only {
            // This is the last bool and flag pair. At Order 53 it is written just before zip, and
            // only when its flag is true.
            get {
                return this.web_service_access_onlyField;
            }
            set {
                this.web_service_access_onlyField = value;
                this.RaisePropertyChanged("web_service_access_only");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [global::System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public string zip {
            // Order 54 ends the column elements; everything after it belongs to the
            // double-underscore group.
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
                this.RaisePropertyChanged("zip");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string __use_view {
            // No ElementName is given, so the leading underscores are part of the XML element name
            // and the element is written exactly as __use_view.
            get {
                return this.__use_viewField;
            }
            set {
                this.__use_viewField = value;
                this.RaisePropertyChanged("__use_view");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public string __encoded_query {
            get {
                return this.__encoded_queryField;
            }
            set {
                this.__encoded_queryField = value;
                this.RaisePropertyChanged("__encoded_query");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string __limit {
            // Held as a string with no DataType, so the serializer writes whatever text is stored.
            // A value such as "100" goes out as 100, and nothing checks that it is numeric.
            get {
                return this.__limitField;
            }
            set {
                this.__limitField = value;
                this.RaisePropertyChanged("__limit");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public string __first_row {
            // __first_row and __last_row are independent strings. No code here keeps one below the
            // other or derives one from the other.
            get {
                return this.__first_rowField;
            }
            set {
                this.__first_rowField = value;
                this.RaisePropertyChanged("__first_row");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string __last_row {
            get {
                return this.__last_rowField;
            }
            set {
                this.__last_rowField = value;
                this.RaisePropertyChanged("__last_row");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string __order_by {
            // __order_by and __order_by_desc can both be set at once, and this class does not
            // choose between them.
            get {
                return this.__order_byField;
            }
            set {
                this.__order_byField = value;
                this.RaisePropertyChanged("__order_by");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string __order_by_desc {
            get {
                return this.__order_by_descField;
            }
            set {
                this.__order_by_descField = value;
                this.RaisePropertyChanged("__order_by_desc");
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public string __exclude_columns {
            // Order 62 is the highest, so when this value is not null its element is always the
            // last one in the serialized output.
            get {
                return this.__exclude_columnsField;
            }
            set {
                this.__exclude_columnsField = value;
                this.RaisePropertyChanged("__exclude_columns");
            }
        }
        
        /// <summary>
        /// Subscribers receive the changed property's name as a string. Every setter supplies a
        /// non-empty literal, so the setters never pass a null or empty name.
        /// </summary>
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Protected so a derived class can raise the event for its own members. The handler is
        /// copied to a local before the null test, so a subscriber removed on another thread
        /// between the test and the call cannot leave a null delegate to invoke.
        /// </summary>
        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                // The sender is always this instance, and a new event args object is created on
                // each call, so no args object is shared between notifications.
                propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
