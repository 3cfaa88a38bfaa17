namespace TryItNow {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CreditApplication", Namespace="http://schemas.datacontract.org/2004/07/TryItNow")]
    public class CreditApplication {
        
        private string AddressLine1Field;
        
        private string AddressLine2Field;
        
        private string CityField;
        
        private int CurrentCreditScoreField;
        
        private bool CurrentlyEmployedField;
        
        private System.DateTime DateOfBirthField;
        
        private TryItNow.LoanDocumentation[] DocumentsField;
        
        private string EmailAddressField;
        
        private string EmployerNameField;
        
        private string FirstNameField;
        
        private bool HasBankrupcyInLast10YearsField;
        
        private int IncomeLevelField;
        
        private string LastNameField;
        
        private string MiddleNameField;
        
        private string ReasonForLoanField;
        
        private string StateField;
        
        private string WorkAddressLine1Field;
        
        private string WorkAddressLine2Field;
        
        private string WorkCityField;
        
        private string WorkStateField;
        
        private string WorkZipField;
        
        private int YearsAtJobField;
        
        private string ZipField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine1 {
            get {
                return this.AddressLine1Field;
            }
            set {
                this.AddressLine1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AddressLine2 {
            get {
                return this.AddressLine2Field;
            }
            set {
                this.AddressLine2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string City {
            get {
                return this.CityField;
            }
            set {
                this.CityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrentCreditScore {
            get {
                return this.CurrentCreditScoreField;
            }
            set {
                this.CurrentCreditScoreField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CurrentlyEmployed {
            get {
                return this.CurrentlyEmployedField;
            }
            set {
                this.CurrentlyEmployedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime DateOfBirth {
            get {
                return this.DateOfBirthField;
            }
            set {
                this.DateOfBirthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TryItNow.LoanDocumentation[] Documents {
            get {
                return this.DocumentsField;
            }
            set {
                this.DocumentsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmailAddress {
            get {
                return this.EmailAddressField;
            }
            set {
                this.EmailAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployerName {
            get {
                return this.EmployerNameField;
            }
            set {
                this.EmployerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool HasBankrupcyInLast10Years {
            get {
                return this.HasBankrupcyInLast10YearsField;
            }
            set {
                this.HasBankrupcyInLast10YearsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int IncomeLevel {
            get {
                return this.IncomeLevelField;
            }
            set {
                this.IncomeLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastName {
            get {
                return this.LastNameField;
            }
            set {
                this.LastNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MiddleName {
            get {
                return this.MiddleNameField;
            }
            set {
                this.MiddleNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ReasonForLoan {
            get {
                return this.ReasonForLoanField;
            }
            set {
                this.ReasonForLoanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string State {
            get {
                return this.StateField;
            }
            set {
                this.StateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkAddressLine1 {
            get {
                return this.WorkAddressLine1Field;
            }
            set {
                this.WorkAddressLine1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkAddressLine2 {
            get {
                return this.WorkAddressLine2Field;
            }
            set {
                this.WorkAddressLine2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkCity {
            get {
                return this.WorkCityField;
            }
            set {
                this.WorkCityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkState {
            get {
                return this.WorkStateField;
            }
            set {
                this.WorkStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WorkZip {
            get {
                return this.WorkZipField;
            }
            set {
                this.WorkZipField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int YearsAtJob {
            get {
                return this.YearsAtJobField;
            }
            set {
                this.YearsAtJobField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Zip {
            get {
                return this.ZipField;
            }
            set {
                this.ZipField = value;
            }
        }
    }
}
