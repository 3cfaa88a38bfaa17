namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="MATERIAL_ITEM_RECORD_MFN_M16", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MATERIAL_ITEM_RECORD_MFN_M16 : WelriFen.DataTypes.AbstractGroup {
        
        private ITM ITMField;
        
        private MATERIAL_LOCATION_MFN_M16[] MATERIAL_LOCATIONField;
        
        private MFE MFEField;
        
        private NTE[] NTEField;
        
        private PURCHASING_VENDOR_MFN_M16[] PURCHASING_VENDORField;
        
        private STERILIZATION_MFN_M16[] STERILIZATIONField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ITM ITM {
            get {
                return this.ITMField;
            }
            set {
                this.ITMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MATERIAL_LOCATION_MFN_M16[] MATERIAL_LOCATION {
            get {
                return this.MATERIAL_LOCATIONField;
            }
            set {
                this.MATERIAL_LOCATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PURCHASING_VENDOR_MFN_M16[] PURCHASING_VENDOR {
            get {
                return this.PURCHASING_VENDORField;
            }
            set {
                this.PURCHASING_VENDORField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public STERILIZATION_MFN_M16[] STERILIZATION {
            get {
                return this.STERILIZATIONField;
            }
            set {
                this.STERILIZATIONField = value;
            }
        }
    }
}
