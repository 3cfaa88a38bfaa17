namespace FenveLix {
    using System.Runtime.Serialization;

    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SRR_S11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SRR_S11 : WelriFen.DataTypes.AbstractMessage {
        
        private ERR ERRField;

        private GENERAL_RESOURCE_SRR_S11[] GENERAL_RESOURCEField;

        private LOCATION_RESOURCE_SRR_S11[] LOCATION_RESOURCEField;

        private MSA MSAField;

        private PERSONNEL_RESOURCE_SRR_S11[] PERSONNEL_RESOURCEField;

        private RESOURCES_SRR_S11[] RESOURCESField;

        private SCHEDULE_SRR_S11[] SCHEDULEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GENERAL_RESOURCE_SRR_S11[] GENERAL_RESOURCE {
            get {
                return this.GENERAL_RESOURCEField;
            }
            set {
                this.GENERAL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOCATION_RESOURCE_SRR_S11[] LOCATION_RESOURCE {
            get {
                return this.LOCATION_RESOURCEField;
            }
            set {
                this.LOCATION_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PERSONNEL_RESOURCE_SRR_S11[] PERSONNEL_RESOURCE {
            get {
                return this.PERSONNEL_RESOURCEField;
            }
            set {
                this.PERSONNEL_RESOURCEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESOURCES_SRR_S11[] RESOURCES {
            get {
                return this.RESOURCESField;
            }
            set {
                this.RESOURCESField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCHEDULE_SRR_S11[] SCHEDULE {
            get {
                return this.SCHEDULEField;
            }
            set {
                this.SCHEDULEField = value;
            }
        }
    }
}
