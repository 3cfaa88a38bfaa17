using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.CodeDom.Compiler;
namespace FenveLix {
    using System.Runtime.Serialization;
    
    #region SRM_S08 Message
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SRM_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SRM_S08 : WelriFen.DataTypes.AbstractMessage {
        
        private APR APRField;
        
        private ARQ ARQField;
        
        private DG1[] DG1Field;
        
        private GENERAL_RESOURCE_SRM_S08 GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SRM_S08[] LOCATION_RESOURCEField;
        
        private NTE[] NTEField;
        
        private PATIENT_SRM_S08[] PATIENTField;
        
        private PERSONNEL_RESOURCE_SRM_S08 PERSONNEL_RESOURCEField;
        
        private RESOURCES_SRM_S08[] RESOURCESField;
        
        [DataMemberAttribute]
        public APR APR {
            get {
                return this.APRField;
            }
            set {
                this.APRField = value;
            }
        }
        
        [DataMemberAttribute]
        public ARQ ARQ {
            get {
                return this.ARQField;
            }
            set {
                this.ARQField = value;
            }
        }
        
        [DataMemberAttribute]
        public DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [DataMemberAttribute]
        public GENERAL_RESOURCE_SRM_S08 GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [DataMemberAttribute]
        public LOCATION_RESOURCE_SRM_S08[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
            }
        }
        
        [DataMemberAttribute]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute]
        public PATIENT_SRM_S08[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [DataMemberAttribute]
        public PERSONNEL_RESOURCE_SRM_S08 PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [DataMemberAttribute]
        public RESOURCES_SRM_S08[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
    }
    #endregion
}
