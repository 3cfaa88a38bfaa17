namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    /// <summary>
    /// The SAC is used to create an HL7 Segment.
    /// </summary>
    [DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="SAC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SAC : WelriFen.DataTypes.AbstractSegment {
        
        private EI AccessionIdentifierField;
        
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
        
        private CWE[] AdditiveField;
        
        private CWE ArtificialBloodField;
        
        private NM AvailableSpecimenVolumeField;
        
        private NM BarrierDeltaField;
        
        private NM BottomDeltaField;
        
        private CWE CapTypeField;
        
        private EI CarrierIdentifierField;
        
        private CWE CarrierTypeField;
        
        private NM ContainerDiameterField;
        
        private NM ContainerHeightField;
        
        private CWE ContainerHeightDiameterDeltaUnitsField;
        
        private EI ContainerIdentifierField;
        
        private CWE ContainerStatusField;
        
        private NM ContainerVolumeField;
        
        private SN DilutionFactorField;
        
        private CWE[] DrugInterferenceField;
        
        private EI EquipmentContainerIdentifierField;
        
        private EI ExternalAccessionIdentifierField;
        
        private NM FibrinIndexField;
        
        private CWE FibrinIndexUnitsField;
        
        private NM HemolysisIndexField;
        
        private CWE HemolysisIndexUnitsField;
        
        private NM IcterusIndexField;
        
        private CWE IcterusIndexUnitsField;
        
        private NM InitialSpecimenVolumeField;
        
        private NM LipemiaIndexField;
        
        private CWE LipemiaIndexUnitsField;
        
        private CWE[] LocationField;
        
        private CWE[] OtherEnvironmentalFactorsField;
        
        private NA PositioninCarrierField;
        
        private NA PositioninTrayField;
        
        private EI PrimaryParentContainerIdentifierField;
        
        private DTM RegistrationDateTimeField;
        
        private CWE SeparatorTypeField;
        
        private CWE[] SpecialHandlingCodeField;
        
        private CWE SpecimenComponentField;
        
        private SPS SpecimenSourceField;
        
        private CWE[] SystemInducedContaminantsField;
        
        private SN TemperatureField;
        
        private EI TrayIdentifierField;
        
        private CWE TrayTypeSACField;
        
        private CWE TreatmentField;
        
        private CWE VolumeUnitsField;
        
        [DataMemberAttribute()]
        public EI AccessionIdentifier {
            get {
                return this.AccessionIdentifierField;
            }
            set {
                this.AccessionIdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE[] Additive {
            get {
                return this.AdditiveField;
            }
            set {
                this.AdditiveField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE ArtificialBlood {
            get {
                return this.ArtificialBloodField;
            }
            set {
                this.ArtificialBloodField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM AvailableSpecimenVolume {
            get {
                return this.AvailableSpecimenVolumeField;
            }
            set {
                this.AvailableSpecimenVolumeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM BarrierDelta {
            get {
                return this.BarrierDeltaField;
            }
            set {
                this.BarrierDeltaField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM BottomDelta {
            get {
                return this.BottomDeltaField;
            }
            set {
                this.BottomDeltaField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE CapType {
            get {
                return this.CapTypeField;
            }
            set {
                this.CapTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public EI CarrierIdentifier {
            get {
                return this.CarrierIdentifierField;
            }
            set {
                this.CarrierIdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE CarrierType {
            get {
                return this.CarrierTypeField;
            }
            set {
                this.CarrierTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM ContainerDiameter {
            get {
                return this.ContainerDiameterField;
            }
            set {
                this.ContainerDiameterField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM ContainerHeight {
            get {
                return this.ContainerHeightField;
            }
            set {
                this.ContainerHeightField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE ContainerHeightDiameterDeltaUnits {
            get {
                return this.ContainerHeightDiameterDeltaUnitsField;
            }
            set {
                this.ContainerHeightDiameterDeltaUnitsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public EI ContainerIdentifier {
            get {
                return this.ContainerIdentifierField;
            }
            set {
                this.ContainerIdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE ContainerStatus {
            get {
                return this.ContainerStatusField;
            }
            set {
                this.ContainerStatusField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM ContainerVolume {
            get {
                return this.ContainerVolumeField;
            }
            set {
                this.ContainerVolumeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SN DilutionFactor {
            get {
                return this.DilutionFactorField;
            }
            set {
                this.DilutionFactorField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE[] DrugInterference {
            get {
                return this.DrugInterferenceField;
            }
            set {
                this.DrugInterferenceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public EI EquipmentContainerIdentifier {
            get {
                return this.EquipmentContainerIdentifierField;
            }
            set {
                this.EquipmentContainerIdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public EI ExternalAccessionIdentifier {
            get {
                return this.ExternalAccessionIdentifierField;
            }
            set {
                this.ExternalAccessionIdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM FibrinIndex {
            get {
                return this.FibrinIndexField;
            }
            set {
                this.FibrinIndexField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE FibrinIndexUnits {
            get {
                return this.FibrinIndexUnitsField;
            }
            set {
                this.FibrinIndexUnitsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM HemolysisIndex {
            get {
                return this.HemolysisIndexField;
            }
            set {
                this.HemolysisIndexField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE HemolysisIndexUnits {
            get {
                return this.HemolysisIndexUnitsField;
            }
            set {
                this.HemolysisIndexUnitsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM IcterusIndex {
            get {
                return this.IcterusIndexField;
            }
            set {
                this.IcterusIndexField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE IcterusIndexUnits {
            get {
                return this.IcterusIndexUnitsField;
            }
            set {
                this.IcterusIndexUnitsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM InitialSpecimenVolume {
            get {
                return this.InitialSpecimenVolumeField;
            }
            set {
                this.InitialSpecimenVolumeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NM LipemiaIndex {
            get {
                return this.LipemiaIndexField;
            }
            set {
                this.LipemiaIndexField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE LipemiaIndexUnits {
            get {
                return this.LipemiaIndexUnitsField;
            }
            set {
                this.LipemiaIndexUnitsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE[] Location {
            get {
                return this.LocationField;
            }
            set {
                this.LocationField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE[] OtherEnvironmentalFactors {
            get {
                return this.OtherEnvironmentalFactorsField;
            }
            set {
                this.OtherEnvironmentalFactorsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NA PositioninCarrier {
            get {
                return this.PositioninCarrierField;
            }
            set {
                this.PositioninCarrierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public NA PositioninTray {
            get {
                return this.PositioninTrayField;
            }
            set {
                this.PositioninTrayField = value;
            }
        }
        
        [DataMemberAttribute()]
        public EI PrimaryParentContainerIdentifier {
            get {
                return this.PrimaryParentContainerIdentifierField;
            }
            set {
                this.PrimaryParentContainerIdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public DTM RegistrationDateTime {
            get {
                return this.RegistrationDateTimeField;
            }
            set {
                this.RegistrationDateTimeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE SeparatorType {
            get {
                return this.SeparatorTypeField;
            }
            set {
                this.SeparatorTypeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE[] SpecialHandlingCode {
            get {
                return this.SpecialHandlingCodeField;
            }
            set {
                this.SpecialHandlingCodeField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE SpecimenComponent {
            get {
                return this.SpecimenComponentField;
            }
            set {
                this.SpecimenComponentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SPS SpecimenSource {
            get {
                return this.SpecimenSourceField;
            }
            set {
                this.SpecimenSourceField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE[] SystemInducedContaminants {
            get {
                return this.SystemInducedContaminantsField;
            }
            set {
                this.SystemInducedContaminantsField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SN Temperature {
            get {
                return this.TemperatureField;
            }
            set {
                this.TemperatureField = value;
            }
        }
        
        [DataMemberAttribute()]
        public EI TrayIdentifier {
            get {
                return this.TrayIdentifierField;
            }
            set {
                this.TrayIdentifierField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE TrayTypeSAC {
            get {
                return this.TrayTypeSACField;
            }
            set {
                this.TrayTypeSACField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE Treatment {
            get {
                return this.TreatmentField;
            }
            set {
                this.TreatmentField = value;
            }
        }
        
        [DataMemberAttribute()]
        public CWE VolumeUnits {
            get {
                return this.VolumeUnitsField;
            }
            set {
                this.VolumeUnitsField = value;
            }
        }
    }
}
