namespace Decisions.Demos.College_App {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CollegeApplication", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.College_App")]
    public class CollegeApplication {
        
        private int CombinedSATField;
        
        private string CountyField;
        
        private string EthnicityField;
        
        private string GenderField;
        
        private decimal HSGPAField;
        
        private bool OutOfStateField;
        
        private decimal PostHSGPAField;
        
        private string SpecificSchoolField;
        
        private TranscriptData[] TranscriptField;
        
        private bool TransferField;
        
        private string TransferringFromField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CombinedSAT {
            get {
                return this.CombinedSATField;
            }
            set {
                this.CombinedSATField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string County {
            get {
                return this.CountyField;
            }
            set {
                this.CountyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Ethnicity {
            get {
                return this.EthnicityField;
            }
            set {
                this.EthnicityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Gender {
            get {
                return this.GenderField;
            }
            set {
                this.GenderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HSGPA {
            get {
                return this.HSGPAField;
            }
            set {
                this.HSGPAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool OutOfState {
            get {
                return this.OutOfStateField;
            }
            set {
                this.OutOfStateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal PostHSGPA {
            get {
                return this.PostHSGPAField;
            }
            set {
                this.PostHSGPAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SpecificSchool {
            get {
                return this.SpecificSchoolField;
            }
            set {
                this.SpecificSchoolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TranscriptData[] Transcript {
            get {
                return this.TranscriptField;
            }
            set {
                this.TranscriptField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Transfer {
            get {
                return this.TransferField;
            }
            set {
                this.TransferField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransferringFrom {
            get {
                return this.TransferringFromField;
            }
            set {
                this.TransferringFromField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="TranscriptData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.College_App")]
    public class TranscriptData {
        
        private ClassDetail[] ClassesField;
        
        private int GraduationYearField;
        
        private int HSLevelField;
        
        private string SchoolField;
        
        private string[] YearAchievementsField;
        
        private decimal YearGPAField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ClassDetail[] Classes {
            get {
                return this.ClassesField;
            }
            set {
                this.ClassesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GraduationYear {
            get {
                return this.GraduationYearField;
            }
            set {
                this.GraduationYearField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int HSLevel {
            get {
                return this.HSLevelField;
            }
            set {
                this.HSLevelField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string School {
            get {
                return this.SchoolField;
            }
            set {
                this.SchoolField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] YearAchievements {
            get {
                return this.YearAchievementsField;
            }
            set {
                this.YearAchievementsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal YearGPA {
            get {
                return this.YearGPAField;
            }
            set {
                this.YearGPAField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ClassDetail", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.College_App")]
    public class ClassDetail {
        
        private bool APField;
        
        private string CategoryField;
        
        private string ClassNameField;
        
        private decimal GPAField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AP {
            get {
                return this.APField;
            }
            set {
                this.APField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(EmitDefaultValue=false)]
        public string Category {
            get {
                return this.CategoryField;
            }
            set {
                this.CategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ClassName {
            get {
                return this.ClassNameField;
            }
            set {
                this.ClassNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal GPA {
            get {
                return this.GPAField;
            }
            set {
                this.GPAField = value;
            }
        }
    }
}
