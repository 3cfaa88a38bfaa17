namespace TryItNow {
    using System.Runtime.Serialization;
    using System;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PatientMedicalRecord", Namespace="http://schemas.datacontract.org/2004/07/TryItNow")]
    public class PatientMedicalRecord {
        
        private int AccountBalance30Field;
        
        private int AccountBalance60Field;
        
        private int AccountBalance90Field;
        
        private int AccountBalanceCurrentField;
        
        private string[] AllDiagnosis1Field;
        
        private string[] AllDiagnosisDescription1Field;
        
        private TryItNow.Medication[] AllMedicationsDataField;
        
        private string[] AllProceduresField;
        
        private TryItNow.Provider[] AllProvidersSeenField;
        
        private string EmailAddressField;
        
        private string FirstNameField;
        
        private string LastNameField;
        
        private string LastProcedureField;
        
        private System.DateTime LastSeenField;
        
        private string MiddleNameField;
        
        private string MrnField;
        
        private System.DateTime PatientSinceField;
        
        private TryItNow.PaymentHistory[] PaymentHistoryDataField;
        
        private TryItNow.Provider PrimaryCareProviderField;
        
        private string PrimaryDiagnosisField;
        
        private string PrimaryDiagnosisNameField;
        
        private string PrimaryInsuranceField;
        
        private bool PrimaryInsuranceIsMedicaidField;
        
        private bool PrimaryInsuranceIsMedicareField;
        
        private string PrimaryProcedureField;
        
        private string PrimaryProcedureNameField;
        
        private string SsnField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountBalance30 {
            get {
                return this.AccountBalance30Field;
            }
            set {
                this.AccountBalance30Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountBalance60 {
            get {
                return this.AccountBalance60Field;
            }
            set {
                this.AccountBalance60Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountBalance90 {
            get {
                return this.AccountBalance90Field;
            }
            set {
                this.AccountBalance90Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountBalanceCurrent {
            get {
                return this.AccountBalanceCurrentField;
            }
            set {
                this.AccountBalanceCurrentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AllDiagnosis1 {
            get {
                return this.AllDiagnosis1Field;
            }
            set {
                this.AllDiagnosis1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AllDiagnosisDescription1 {
            get {
                return this.AllDiagnosisDescription1Field;
            }
            set {
                this.AllDiagnosisDescription1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TryItNow.Medication[] AllMedicationsData {
            get {
                return this.AllMedicationsDataField;
            }
            set {
                this.AllMedicationsDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] AllProcedures {
            get {
                return this.AllProceduresField;
            }
            set {
                this.AllProceduresField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TryItNow.Provider[] AllProvidersSeen {
            get {
                return this.AllProvidersSeenField;
            }
            set {
                this.AllProvidersSeenField = value;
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
        public string FirstName {
            get {
                return this.FirstNameField;
            }
            set {
                this.FirstNameField = value;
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
        public string LastProcedure {
            get {
                return this.LastProcedureField;
            }
            set {
                this.LastProcedureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime LastSeen {
            get {
                return this.LastSeenField;
            }
            set {
                this.LastSeenField = value;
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
        public string Mrn {
            get {
                return this.MrnField;
            }
            set {
                this.MrnField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PatientSince {
            get {
                return this.PatientSinceField;
            }
            set {
                this.PatientSinceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TryItNow.PaymentHistory[] PaymentHistoryData {
            get {
                return this.PaymentHistoryDataField;
            }
            set {
                this.PaymentHistoryDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TryItNow.Provider PrimaryCareProvider {
            get {
                return this.PrimaryCareProviderField;
            }
            set {
                this.PrimaryCareProviderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryDiagnosis {
            get {
                return this.PrimaryDiagnosisField;
            }
            set {
                this.PrimaryDiagnosisField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryDiagnosisName {
            get {
                return this.PrimaryDiagnosisNameField;
            }
            set {
                this.PrimaryDiagnosisNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryInsurance {
            get {
                return this.PrimaryInsuranceField;
            }
            set {
                this.PrimaryInsuranceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PrimaryInsuranceIsMedicaid {
            get {
                return this.PrimaryInsuranceIsMedicaidField;
            }
            set {
                this.PrimaryInsuranceIsMedicaidField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PrimaryInsuranceIsMedicare {
            get {
                return this.PrimaryInsuranceIsMedicareField;
            }
            set {
                this.PrimaryInsuranceIsMedicareField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryProcedure {
            get {
                return this.PrimaryProcedureField;
            }
            set {
                this.PrimaryProcedureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrimaryProcedureName {
            get {
                return this.PrimaryProcedureNameField;
            }
            set {
                this.PrimaryProcedureNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ssn {
            get {
                return this.SsnField;
            }
            set {
                this.SsnField = value;
            }
        }
    }
}
