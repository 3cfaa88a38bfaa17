using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ServiceModel;
using System.CodeDom.Compiler;
namespace FenveLix {
    using System.Runtime.Serialization;
    
    #region SRR_S02 Message
    
    [DebuggerStepThrough()]
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SRR_S02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SRR_S02 : WelriFen.DataTypes.AbstractMessage {
        
        private ERR ERRField;
        
        private GENERAL_RESOURCE_SRR_S02[] GENERAL_RESOURCEField;
        
        private LOCATION_RESOURCE_SRR_S02[] LOCATION_RESOURCEField;
        
        private MSA MSAField;
        
        private PERSONNEL_RESOURCE_SRR_S02[] PERSONNEL_RESOURCEField;
        
        private RESOURCES_SRR_S02[] RESOURCESField;
        
        private SCHEDULE_SRR_S02[] SCHEDULEField;
        
        [DataMemberAttribute]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [DataMemberAttribute]
        public GENERAL_RESOURCE_SRR_S02[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [DataMemberAttribute]
        public LOCATION_RESOURCE_SRR_S02[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
            }
        }
        
        [DataMemberAttribute]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [DataMemberAttribute]
        public PERSONNEL_RESOURCE_SRR_S02[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [DataMemberAttribute]
        public RESOURCES_SRR_S02[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
        [DataMemberAttribute]
        public SCHEDULE_SRR_S02[] SCHEDULE {
            get {
                return this.SCHEDULEField;
            }
            set {
                this.SCHEDULEField = value;
            }
        }
    }
    #endregion
}
