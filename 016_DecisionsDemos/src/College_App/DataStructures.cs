namespace Decisions.Demos.College_App {
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Runtime.Serialization;
    [DebuggerStepThrough()]
    [DataContract(Name="CollegeApplication", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.College_App")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class CollegeApplication : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [DataMember()]
        public int CombinedSAT {
            get;
            set;
        }

        [DataMember()]
        public string County {
            get;
            set;
        }

        [DataMember()]
        public string Ethnicity {
            get;
            set;
        }

        [DataMember()]
        public string Gender {
            get;
            set;
        }

        [DataMember()]
        public decimal HSGPA {
            get;
            set;
        }

        [DataMember()]
        public bool OutOfState {
            get;
            set;
        }

        [DataMember()]
        public decimal PostHSGPA {
            get;
            set;
        }

        [DataMember()]
        public string SpecificSchool {
            get;
            set;
        }

        [DataMember()]
        public TranscriptData[] Transcript {
            get;
            set;
        }

        [DataMember()]
        public bool Transfer {
            get;
            set;
        }

        [DataMember()]
        public string TransferringFrom {
            get;
            set;
        }
    }
    
    [DebuggerStepThrough()]
    [DataContract(Name="TranscriptData", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.College_App")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class TranscriptData : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [DataMember()]
        public ClassDetail[] Classes {
            get;
            set;
        }

        [DataMember()]
        public int GraduationYear {
            get;
            set;
        }

        [DataMember()]
        public int HSLevel {
            get;
            set;
        }

        [DataMember()]
        public string School {
            get;
            set;
        }

        [DataMember()]
        public string[] YearAchievements {
            get;
            set;
        }

        [DataMember()]
        public decimal YearGPA {
            get;
            set;
        }
    }
    
    [DebuggerStepThrough()]
    [DataContract(Name="ClassDetail", Namespace="http://schemas.datacontract.org/2004/07/Decisions.Demos.College_App")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class ClassDetail : object, System.Runtime.Serialization.IExtensibleDataObject {
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;

        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }

        [DataMember()]
        public bool AP {
            get;
            set;
        }

        [DataMember(EmitDefaultValue=false)]
        public string Category {
            get;
            set;
        }

        [DataMember()]
        public string ClassName {
            get;
            set;
        }

        [DataMember()]
        public decimal GPA {
            get;
            set;
        }
    }
}
