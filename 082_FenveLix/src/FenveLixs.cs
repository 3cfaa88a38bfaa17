namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_VXR_V03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class INSURANCE_VXR_V03 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.IN1 IN1Field;
        private FenveLix.IN2 IN2Field;
        private FenveLix.IN3 IN3Field;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN1 IN1 {
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN2 IN2 {
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_VXR_V03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ORDER_VXR_V03 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.OBSERVATION_VXR_V03 OBSERVATIONField;
        private FenveLix.ORC ORCField;
        private FenveLix.RXA RXAField;
        private FenveLix.RXR RXRField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_VXR_V03 OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXR RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_VXR_V03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OBSERVATION_VXR_V03 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.NTE[] NTEField;
        private FenveLix.OBX OBXField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_VXR_V03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_VISIT_VXR_V03 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.PV1 PV1Field;
        private FenveLix.PV2 PV2Field;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="INSURANCE_VXU_V04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class INSURANCE_VXU_V04 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.IN1 IN1Field;
        private FenveLix.IN2 IN2Field;
        private FenveLix.IN3 IN3Field;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN1 IN1 {
            get {
                return this.IN1Field;
            }
            set {
                this.IN1Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN2 IN2 {
            get {
                return this.IN2Field;
            }
            set {
                this.IN2Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IN3 IN3 {
            get {
                return this.IN3Field;
            }
            set {
                this.IN3Field = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_VXU_V04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class ORDER_VXU_V04 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.OBSERVATION_VXU_V04 OBSERVATIONField;
        private FenveLix.ORC ORCField;
        private FenveLix.RXA RXAField;
        private FenveLix.RXR RXRField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_VXU_V04 OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXA RXA {
            get {
                return this.RXAField;
            }
            set {
                this.RXAField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXR RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="OBSERVATION_VXU_V04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class OBSERVATION_VXU_V04 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.NTE[] NTEField;
        private FenveLix.OBX OBXField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VXU_V04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_VXU_V04 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.PV1 PV1Field;
        private FenveLix.PV2 PV2Field;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VISIT_VXU_V04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_VISIT_VXU_V04 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.ARV[] ARVField;
        private FenveLix.PV1 PV1Field;
        private FenveLix.PV2 PV2Field;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="PERSON_OBSERVATION_VXU_V04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PERSON_OBSERVATION_VXU_V04 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.NTE[] NTEField;
        private FenveLix.OBX OBXField;
        private FenveLix.PRT[] PRTField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_VXX_V02", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class PATIENT_VXX_V02 : WelriFen.DataTypes.AbstractGroup {
        private FenveLix.NK1[] NK1Field;
        private FenveLix.PID PIDField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NK1[] NK1 {
            get {
                return this.NK1Field;
            }
            set {
                this.NK1Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
    [System.Runtime.Serialization.DataContractAttribute(Name="BUI", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class BUI : WelriFen.DataTypes.AbstractSegment {
        private string AdditionalValue1Field;
        private string AdditionalValue10Field;
        private string AdditionalValue11Field;
        private string AdditionalValue12Field;
        private string AdditionalValue13Field;
        private string AdditionalValue14Field;
        private string AdditionalValue15Field;
        private string AdditionalValue16Field;
        private string AdditionalValue17Field;
        private string AdditionalValue18Field;
        private string AdditionalValue19Field;
        private string AdditionalValue2Field;
        private string AdditionalValue20Field;
        private string AdditionalValue3Field;
        private string AdditionalValue4Field;
        private string AdditionalValue5Field;
        private string AdditionalValue6Field;
        private string AdditionalValue7Field;
        private string AdditionalValue8Field;
        private string AdditionalValue9Field;
        private FenveLix.EI BloodUnitIdentifierField;
        private FenveLix.CWE BloodUnitTypeField;
        private WelriFen.DataTypes.NM BloodUnitVolumeField;
        private WelriFen.DataTypes.NM BloodUnitWeightField;
        private string ContainerCatalogNumberField;
        private string ContainerLotNumberField;
        private FenveLix.XON ContainerManufacturerField;
        private string SetIDBUIField;
        private FenveLix.NR TransportTemperatureField;
        private FenveLix.CNE[] TransportTemperatureUnitsField;
        private FenveLix.CNE VolumeUnitsField;
        private FenveLix.CNE WeightUnitsField;
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EI BloodUnitIdentifier {
            get {
                return this.BloodUnitIdentifierField;
            }
            set {
                this.BloodUnitIdentifierField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CWE BloodUnitType {
            get {
                return this.BloodUnitTypeField;
            }
            set {
                this.BloodUnitTypeField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM BloodUnitVolume {
            get {
                return this.BloodUnitVolumeField;
            }
            set {
                this.BloodUnitVolumeField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM BloodUnitWeight {
            get {
                return this.BloodUnitWeightField;
            }
            set {
                this.BloodUnitWeightField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContainerCatalogNumber {
            get {
                return this.ContainerCatalogNumberField;
            }
            set {
                this.ContainerCatalogNumberField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContainerLotNumber {
            get {
                return this.ContainerLotNumberField;
            }
            set {
                this.ContainerLotNumberField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.XON ContainerManufacturer {
            get {
                return this.ContainerManufacturerField;
            }
            set {
                this.ContainerManufacturerField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDBUI {
            get {
                return this.SetIDBUIField;
            }
            set {
                this.SetIDBUIField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NR TransportTemperature {
            get {
                return this.TransportTemperatureField;
            }
            set {
                this.TransportTemperatureField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CNE[] TransportTemperatureUnits {
            get {
                return this.TransportTemperatureUnitsField;
            }
            set {
                this.TransportTemperatureUnitsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CNE VolumeUnits {
            get {
                return this.VolumeUnitsField;
            }
            set {
                this.VolumeUnitsField = value;
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CNE WeightUnits {
            get {
                return this.WeightUnitsField;
            }
            set {
                this.WeightUnitsField = value;
            }
        }
    }
}
