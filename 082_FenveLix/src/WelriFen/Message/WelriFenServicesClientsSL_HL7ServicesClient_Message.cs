#pragma warning disable 1591

namespace WelriFen.Message {
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RXD", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class RXD : WelriFen.DataTypes.AbstractSegment {
        
        private WelriFen.DataTypes.NM actualDispenseAmountField;
        
        private CWE actualDispenseUnitsField;
        
        private CWE actualDosageFormField;
        
        private WelriFen.DataTypes.NM actualDrugStrengthVolumeField;
        
        private CWE actualDrugStrengthVolumeUnitsField;
        
        private WelriFen.DataTypes.NM actualStrengthField;
        
        private CWE actualStrengthUnitField;
        
        private string additionalValue1Field;
        
        private string additionalValue10Field;
        
        private string additionalValue11Field;
        
        private string additionalValue12Field;
        
        private string additionalValue13Field;
        
        private string additionalValue14Field;
        
        private string additionalValue15Field;
        
        private string additionalValue16Field;
        
        private string additionalValue17Field;
        
        private string additionalValue18Field;
        
        private string additionalValue19Field;
        
        private string additionalValue2Field;
        
        private string additionalValue20Field;
        
        private string additionalValue3Field;
        
        private string additionalValue4Field;
        
        private string additionalValue5Field;
        
        private string additionalValue6Field;
        
        private string additionalValue7Field;
        
        private string additionalValue8Field;
        
        private string additionalValue9Field;
        
        private WelriFen.DataTypes.DTM dateTimeDispensedField;
        
        private CWE dispenseGiveCodeField;
        
        private string[] dispenseNotesField;
        
        private string dispensePackageMethodField;
        
        private WelriFen.DataTypes.NM dispensePackageSizeField;
        
        private CWE dispensePackageSizeUnitField;
        
        private WelriFen.DataTypes.NM dispenseSubIDCounterField;
        
        private CWE dispenseTypeField;
        
        private LA2 dispensetoLocationField;
        
        private CWE dispensetoPharmacyField;
        
        private XAD dispensetoPharmacyAddressField;
        
        private XCN[] dispensingProviderField;
        
        private CWE[] indicationField;
        
        private CWE initiatingLocationField;
        
        private string needsHumanReviewField;
        
        private WelriFen.DataTypes.NM numberofRefillsRemainingField;
        
        private CWE packagingAssemblyLocationField;
        
        private string pharmacyOrderTypeField;
        
        private XTN[] pharmacyPhoneNumberField;
        
        private CWE[] pharmacyTreatmentSuppliersSpecialDispensingInstructionsField;
        
        private string prescriptionNumberField;
        
        private WelriFen.DataTypes.DTM[] substanceExpirationDateField;
        
        private string[] substanceLotNumberField;
        
        private CWE[] substanceManufacturerNameField;
        
        private string substitutionStatusField;
        
        private CWE[] supplementaryCodeField;
        
        private CQ totalDailyDoseField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ActualDispenseAmount {
            get {
                return this.actualDispenseAmountField;
            }
            set {
                this.actualDispenseAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ActualDispenseUnits {
            get {
                return this.actualDispenseUnitsField;
            }
            set {
                this.actualDispenseUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ActualDosageForm {
            get {
                return this.actualDosageFormField;
            }
            set {
                this.actualDosageFormField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ActualDrugStrengthVolume {
            get {
                return this.actualDrugStrengthVolumeField;
            }
            set {
                this.actualDrugStrengthVolumeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ActualDrugStrengthVolumeUnits {
            get {
                return this.actualDrugStrengthVolumeUnitsField;
            }
            set {
                this.actualDrugStrengthVolumeUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ActualStrength {
            get {
                return this.actualStrengthField;
            }
            set {
                this.actualStrengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ActualStrengthUnit {
            get {
                return this.actualStrengthUnitField;
            }
            set {
                this.actualStrengthUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.additionalValue1Field;
            }
            set {
                this.additionalValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.additionalValue10Field;
            }
            set {
                this.additionalValue10Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.additionalValue11Field;
            }
            set {
                this.additionalValue11Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.additionalValue12Field;
            }
            set {
                this.additionalValue12Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.additionalValue13Field;
            }
            set {
                this.additionalValue13Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.additionalValue14Field;
            }
            set {
                this.additionalValue14Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.additionalValue15Field;
            }
            set {
                this.additionalValue15Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.additionalValue16Field;
            }
            set {
                this.additionalValue16Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.additionalValue17Field;
            }
            set {
                this.additionalValue17Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.additionalValue18Field;
            }
            set {
                this.additionalValue18Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.additionalValue19Field;
            }
            set {
                this.additionalValue19Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.additionalValue2Field;
            }
            set {
                this.additionalValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.additionalValue20Field;
            }
            set {
                this.additionalValue20Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.additionalValue3Field;
            }
            set {
                this.additionalValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.additionalValue4Field;
            }
            set {
                this.additionalValue4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.additionalValue5Field;
            }
            set {
                this.additionalValue5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.additionalValue6Field;
            }
            set {
                this.additionalValue6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.additionalValue7Field;
            }
            set {
                this.additionalValue7Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.additionalValue8Field;
            }
            set {
                this.additionalValue8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.additionalValue9Field;
            }
            set {
                this.additionalValue9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeDispensed {
            get {
                return this.dateTimeDispensedField;
            }
            set {
                this.dateTimeDispensedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DispenseGiveCode {
            get {
                return this.dispenseGiveCodeField;
            }
            set {
                this.dispenseGiveCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] DispenseNotes {
            get {
                return this.dispenseNotesField;
            }
            set {
                this.dispenseNotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DispensePackageMethod {
            get {
                return this.dispensePackageMethodField;
            }
            set {
                this.dispensePackageMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM DispensePackageSize {
            get {
                return this.dispensePackageSizeField;
            }
            set {
                this.dispensePackageSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DispensePackageSizeUnit {
            get {
                return this.dispensePackageSizeUnitField;
            }
            set {
                this.dispensePackageSizeUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM DispenseSubIDCounter {
            get {
                return this.dispenseSubIDCounterField;
            }
            set {
                this.dispenseSubIDCounterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DispenseType {
            get {
                return this.dispenseTypeField;
            }
            set {
                this.dispenseTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LA2 DispensetoLocation {
            get {
                return this.dispensetoLocationField;
            }
            set {
                this.dispensetoLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DispensetoPharmacy {
            get {
                return this.dispensetoPharmacyField;
            }
            set {
                this.dispensetoPharmacyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD DispensetoPharmacyAddress {
            get {
                return this.dispensetoPharmacyAddressField;
            }
            set {
                this.dispensetoPharmacyAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] DispensingProvider {
            get {
                return this.dispensingProviderField;
            }
            set {
                this.dispensingProviderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Indication {
            get {
                return this.indicationField;
            }
            set {
                this.indicationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InitiatingLocation {
            get {
                return this.initiatingLocationField;
            }
            set {
                this.initiatingLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NeedsHumanReview {
            get {
                return this.needsHumanReviewField;
            }
            set {
                this.needsHumanReviewField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofRefillsRemaining {
            get {
                return this.numberofRefillsRemainingField;
            }
            set {
                this.numberofRefillsRemainingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PackagingAssemblyLocation {
            get {
                return this.packagingAssemblyLocationField;
            }
            set {
                this.packagingAssemblyLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PharmacyOrderType {
            get {
                return this.pharmacyOrderTypeField;
            }
            set {
                this.pharmacyOrderTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] PharmacyPhoneNumber {
            get {
                return this.pharmacyPhoneNumberField;
            }
            set {
                this.pharmacyPhoneNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] PharmacyTreatmentSuppliersSpecialDispensingInstructions {
            get {
                return this.pharmacyTreatmentSuppliersSpecialDispensingInstructionsField;
            }
            set {
                this.pharmacyTreatmentSuppliersSpecialDispensingInstructionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrescriptionNumber {
            get {
                return this.prescriptionNumberField;
            }
            set {
                this.prescriptionNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM[] SubstanceExpirationDate {
            get {
                return this.substanceExpirationDateField;
            }
            set {
                this.substanceExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SubstanceLotNumber {
            get {
                return this.substanceLotNumberField;
            }
            set {
                this.substanceLotNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SubstanceManufacturerName {
            get {
                return this.substanceManufacturerNameField;
            }
            set {
                this.substanceManufacturerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubstitutionStatus {
            get {
                return this.substitutionStatusField;
            }
            set {
                this.substitutionStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SupplementaryCode {
            get {
                return this.supplementaryCodeField;
            }
            set {
                this.supplementaryCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ TotalDailyDose {
            get {
                return this.totalDailyDoseField;
            }
            set {
                this.totalDailyDoseField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCD", Namespace="http://schemas.datacontract.org/2004/07/WelriFen.Message")]
    public class SCD : WelriFen.DataTypes.AbstractSegment {
        
        private CNE abortCycleField;
        
        private string additionalValue1Field;
        
        private string additionalValue10Field;
        
        private string additionalValue11Field;
        
        private string additionalValue12Field;
        
        private string additionalValue13Field;
        
        private string additionalValue14Field;
        
        private string additionalValue15Field;
        
        private string additionalValue16Field;
        
        private string additionalValue17Field;
        
        private string additionalValue18Field;
        
        private string additionalValue19Field;
        
        private string additionalValue2Field;
        
        private string additionalValue20Field;
        
        private string additionalValue3Field;
        
        private string additionalValue4Field;
        
        private string additionalValue5Field;
        
        private string additionalValue6Field;
        
        private string additionalValue7Field;
        
        private string additionalValue8Field;
        
        private string additionalValue9Field;
        
        private CNE alarmField;
        
        private XCN attendingDoctorField;
        
        private CQ conditionTimeField;
        
        private CQ controlTemperatureField;
        
        private TM cycleCompleteTimeField;
        
        private WelriFen.DataTypes.NM cycleCountField;
        
        private WelriFen.DataTypes.DTM cycleStartDateTimeField;
        
        private TM cycleStartTimeField;
        
        private CWE cycleTypeField;
        
        private CWE deviceStatusField;
        
        private SN dilutionFactorField;
        
        private CNE doorOpenField;
        
        private CQ dryTimeField;
        
        private CQ exhaustTimeField;
        
        private CQ fillTimeField;
        
        private CQ injectionRateField;
        
        private CQ inletTemperatureField;
        
        private CQ leakRateField;
        
        private WelriFen.DataTypes.NM loadNumberField;
        
        private CNE longinChargePhaseField;
        
        private CNE longinExhaustPhaseField;
        
        private CNE longinFastExhaustPhaseField;
        
        private XCN operatorUnloadField;
        
        private CQ overTemperatureField;
        
        private CX[] patientIdentifierListField;
        
        private CNE procedureCodeField;
        
        private CNE readingFailureField;
        
        private CNE resetField;
        
        private CQ sterilizeTimeField;
        
        private CQ sterilizerTemperatureField;
        
        private CQ tempMaxField;
        
        private CQ tempMinField;
        
        private CQ thermalRinseTimeField;
        
        private CQ totalCycleTimeField;
        
        private CQ underTemperatureField;
        
        private CQ washTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE AbortCycle {
            get {
                return this.abortCycleField;
            }
            set {
                this.abortCycleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.additionalValue1Field;
            }
            set {
                this.additionalValue1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.additionalValue10Field;
            }
            set {
                this.additionalValue10Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.additionalValue11Field;
            }
            set {
                this.additionalValue11Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.additionalValue12Field;
            }
            set {
                this.additionalValue12Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.additionalValue13Field;
            }
            set {
                this.additionalValue13Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.additionalValue14Field;
            }
            set {
                this.additionalValue14Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.additionalValue15Field;
            }
            set {
                this.additionalValue15Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.additionalValue16Field;
            }
            set {
                this.additionalValue16Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.additionalValue17Field;
            }
            set {
                this.additionalValue17Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.additionalValue18Field;
            }
            set {
                this.additionalValue18Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.additionalValue19Field;
            }
            set {
                this.additionalValue19Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.additionalValue2Field;
            }
            set {
                this.additionalValue2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.additionalValue20Field;
            }
            set {
                this.additionalValue20Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.additionalValue3Field;
            }
            set {
                this.additionalValue3Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.additionalValue4Field;
            }
            set {
                this.additionalValue4Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.additionalValue5Field;
            }
            set {
                this.additionalValue5Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.additionalValue6Field;
            }
            set {
                this.additionalValue6Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.additionalValue7Field;
            }
            set {
                this.additionalValue7Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.additionalValue8Field;
            }
            set {
                this.additionalValue8Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.additionalValue9Field;
            }
            set {
                this.additionalValue9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE Alarm {
            get {
                return this.alarmField;
            }
            set {
                this.alarmField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN AttendingDoctor {
            get {
                return this.attendingDoctorField;
            }
            set {
                this.attendingDoctorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ ConditionTime {
            get {
                return this.conditionTimeField;
            }
            set {
                this.conditionTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ ControlTemperature {
            get {
                return this.controlTemperatureField;
            }
            set {
                this.controlTemperatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TM CycleCompleteTime {
            get {
                return this.cycleCompleteTimeField;
            }
            set {
                this.cycleCompleteTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM CycleCount {
            get {
                return this.cycleCountField;
            }
            set {
                this.cycleCountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM CycleStartDateTime {
            get {
                return this.cycleStartDateTimeField;
            }
            set {
                this.cycleStartDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TM CycleStartTime {
            get {
                return this.cycleStartTimeField;
            }
            set {
                this.cycleStartTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE CycleType {
            get {
                return this.cycleTypeField;
            }
            set {
                this.cycleTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DeviceStatus {
            get {
                return this.deviceStatusField;
            }
            set {
                this.deviceStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SN DilutionFactor {
            get {
                return this.dilutionFactorField;
            }
            set {
                this.dilutionFactorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE DoorOpen {
            get {
                return this.doorOpenField;
            }
            set {
                this.doorOpenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ DryTime {
            get {
                return this.dryTimeField;
            }
            set {
                this.dryTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ ExhaustTime {
            get {
                return this.exhaustTimeField;
            }
            set {
                this.exhaustTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ FillTime {
            get {
                return this.fillTimeField;
            }
            set {
                this.fillTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ InjectionRate {
            get {
                return this.injectionRateField;
            }
            set {
                this.injectionRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ InletTemperature {
            get {
                return this.inletTemperatureField;
            }
            set {
                this.inletTemperatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ LeakRate {
            get {
                return this.leakRateField;
            }
            set {
                this.leakRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM LoadNumber {
            get {
                return this.loadNumberField;
            }
            set {
                this.loadNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE LonginChargePhase {
            get {
                return this.longinChargePhaseField;
            }
            set {
                this.longinChargePhaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE LonginExhaustPhase {
            get {
                return this.longinExhaustPhaseField;
            }
            set {
                this.longinExhaustPhaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE LonginFastExhaustPhase {
            get {
                return this.longinFastExhaustPhaseField;
            }
            set {
                this.longinFastExhaustPhaseField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN OperatorUnload {
            get {
                return this.operatorUnloadField;
            }
            set {
                this.operatorUnloadField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ OverTemperature {
            get {
                return this.overTemperatureField;
            }
            set {
                this.overTemperatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX[] PatientIdentifierList {
            get {
                return this.patientIdentifierListField;
            }
            set {
                this.patientIdentifierListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE ProcedureCode {
            get {
                return this.procedureCodeField;
            }
            set {
                this.procedureCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE ReadingFailure {
            get {
                return this.readingFailureField;
            }
            set {
                this.readingFailureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE Reset {
            get {
                return this.resetField;
            }
            set {
                this.resetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ SterilizeTime {
            get {
                return this.sterilizeTimeField;
            }
            set {
                this.sterilizeTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ SterilizerTemperature {
            get {
                return this.sterilizerTemperatureField;
            }
            set {
                this.sterilizerTemperatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ TempMax {
            get {
                return this.tempMaxField;
            }
            set {
                this.tempMaxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ TempMin {
            get {
                return this.tempMinField;
            }
            set {
                this.tempMinField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ ThermalRinseTime {
            get {
                return this.thermalRinseTimeField;
            }
            set {
                this.thermalRinseTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ TotalCycleTime {
            get {
                return this.totalCycleTimeField;
            }
            set {
                this.totalCycleTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ UnderTemperature {
            get {
                return this.underTemperatureField;
            }
            set {
                this.underTemperatureField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ WashTime {
            get {
                return this.washTimeField;
            }
            set {
                this.washTimeField = value;
            }
        }
    }
}

#pragma warning restore 1591
