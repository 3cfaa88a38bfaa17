namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RXE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class RXE : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CWE ControlledSubstanceScheduleField;
        
        private WelriFen.DataTypes.DTM DatetimeofmostrecentrefillordosedispensedField;
        
        private XAD DelivertoAddressField;
        
        private LA1 DelivertoLocationField;
        
        private PL DelivertoPatientLocationField;
        
        private WelriFen.DataTypes.NM DispenseAmountField;
        
        private string DispensePackageMethodField;
        
        private WelriFen.DataTypes.NM DispensePackageSizeField;
        
        private CWE DispensePackageSizeUnitField;
        
        private CWE DispenseUnitsField;
        
        private CWE DispensingPharmacyField;
        
        private XAD DispensingPharmacyAddressField;
        
        private string FormularyStatusField;
        
        private WelriFen.DataTypes.NM GiveAmountMaximumField;
        
        private WelriFen.DataTypes.NM GiveAmountMinimumField;
        
        private CWE GiveCodeField;
        
        private CWE GiveDosageFormField;
        
        private WelriFen.DataTypes.NM GiveDrugStrengthVolumeField;
        
        private CWE GiveDrugStrengthVolumeUnitsField;
        
        private CWE[] GiveIndicationField;
        
        private string GivePerTimeUnitField;
        
        private string GiveRateAmountField;
        
        private CWE GiveRateUnitsField;
        
        private WelriFen.DataTypes.NM GiveStrengthField;
        
        private CWE GiveStrengthUnitsField;
        
        private CWE GiveUnitsField;
        
        private WelriFen.DataTypes.NM InitialDispenseAmountField;
        
        private string NeedsHumanReviewField;
        
        private WelriFen.DataTypes.NM NumberOfRefillsField;
        
        private WelriFen.DataTypes.NM NumberofRefillsDosesDispensedField;
        
        private WelriFen.DataTypes.NM NumberofRefillsRemainingField;
        
        private XCN[] OrderingProvidersDEANumberField;
        
        private WelriFen.DataTypes.DTM OriginalOrderDateTimeField;
        
        private CWE[] PharmaceuticalSubstanceAlternativeField;
        
        private XCN[] PharmacistTreatmentSuppliersVerifierIDField;
        
        private string PharmacyOrderTypeField;
        
        private XTN[] PharmacyPhoneNumberField;
        
        private CWE[] PharmacyTreatmentSuppliersSpecialDispensingInstructionsField;
        
        private CWE PharmacyofMostRecentFillField;
        
        private string PrescriptionNumberField;
        
        private CWE[] ProvidersAdministrationInstructionsField;
        
        private TQ QuantityTimingField;
        
        private string SubstitutionStatusField;
        
        private CWE[] SupplementaryCodeField;
        
        private CQ TotalDailyDoseField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ControlledSubstanceSchedule {
            get {
                return this.ControlledSubstanceScheduleField;
            }
            set {
                this.ControlledSubstanceScheduleField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM Datetimeofmostrecentrefillordosedispensed {
            get {
                return this.DatetimeofmostrecentrefillordosedispensedField;
            }
            set {
                this.DatetimeofmostrecentrefillordosedispensedField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD DelivertoAddress {
            get {
                return this.DelivertoAddressField;
            }
            set {
                this.DelivertoAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LA1 DelivertoLocation {
            get {
                return this.DelivertoLocationField;
            }
            set {
                this.DelivertoLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PL DelivertoPatientLocation {
            get {
                return this.DelivertoPatientLocationField;
            }
            set {
                this.DelivertoPatientLocationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM DispenseAmount {
            get {
                return this.DispenseAmountField;
            }
            set {
                this.DispenseAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DispensePackageMethod {
            get {
                return this.DispensePackageMethodField;
            }
            set {
                this.DispensePackageMethodField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM DispensePackageSize {
            get {
                return this.DispensePackageSizeField;
            }
            set {
                this.DispensePackageSizeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DispensePackageSizeUnit {
            get {
                return this.DispensePackageSizeUnitField;
            }
            set {
                this.DispensePackageSizeUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DispenseUnits {
            get {
                return this.DispenseUnitsField;
            }
            set {
                this.DispenseUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DispensingPharmacy {
            get {
                return this.DispensingPharmacyField;
            }
            set {
                this.DispensingPharmacyField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD DispensingPharmacyAddress {
            get {
                return this.DispensingPharmacyAddressField;
            }
            set {
                this.DispensingPharmacyAddressField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FormularyStatus {
            get {
                return this.FormularyStatusField;
            }
            set {
                this.FormularyStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GiveAmountMaximum {
            get {
                return this.GiveAmountMaximumField;
            }
            set {
                this.GiveAmountMaximumField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GiveAmountMinimum {
            get {
                return this.GiveAmountMinimumField;
            }
            set {
                this.GiveAmountMinimumField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveCode {
            get {
                return this.GiveCodeField;
            }
            set {
                this.GiveCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveDosageForm {
            get {
                return this.GiveDosageFormField;
            }
            set {
                this.GiveDosageFormField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GiveDrugStrengthVolume {
            get {
                return this.GiveDrugStrengthVolumeField;
            }
            set {
                this.GiveDrugStrengthVolumeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveDrugStrengthVolumeUnits {
            get {
                return this.GiveDrugStrengthVolumeUnitsField;
            }
            set {
                this.GiveDrugStrengthVolumeUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] GiveIndication {
            get {
                return this.GiveIndicationField;
            }
            set {
                this.GiveIndicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GivePerTimeUnit {
            get {
                return this.GivePerTimeUnitField;
            }
            set {
                this.GivePerTimeUnitField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GiveRateAmount {
            get {
                return this.GiveRateAmountField;
            }
            set {
                this.GiveRateAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveRateUnits {
            get {
                return this.GiveRateUnitsField;
            }
            set {
                this.GiveRateUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GiveStrength {
            get {
                return this.GiveStrengthField;
            }
            set {
                this.GiveStrengthField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveStrengthUnits {
            get {
                return this.GiveStrengthUnitsField;
            }
            set {
                this.GiveStrengthUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveUnits {
            get {
                return this.GiveUnitsField;
            }
            set {
                this.GiveUnitsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM InitialDispenseAmount {
            get {
                return this.InitialDispenseAmountField;
            }
            set {
                this.InitialDispenseAmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NeedsHumanReview {
            get {
                return this.NeedsHumanReviewField;
            }
            set {
                this.NeedsHumanReviewField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberOfRefills {
            get {
                return this.NumberOfRefillsField;
            }
            set {
                this.NumberOfRefillsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofRefillsDosesDispensed {
            get {
                return this.NumberofRefillsDosesDispensedField;
            }
            set {
                this.NumberofRefillsDosesDispensedField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofRefillsRemaining {
            get {
                return this.NumberofRefillsRemainingField;
            }
            set {
                this.NumberofRefillsRemainingField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] OrderingProvidersDEANumber {
            get {
                return this.OrderingProvidersDEANumberField;
            }
            set {
                this.OrderingProvidersDEANumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM OriginalOrderDateTime {
            get {
                return this.OriginalOrderDateTimeField;
            }
            set {
                this.OriginalOrderDateTimeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] PharmaceuticalSubstanceAlternative {
            get {
                return this.PharmaceuticalSubstanceAlternativeField;
            }
            set {
                this.PharmaceuticalSubstanceAlternativeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] PharmacistTreatmentSuppliersVerifierID {
            get {
                return this.PharmacistTreatmentSuppliersVerifierIDField;
            }
            set {
                this.PharmacistTreatmentSuppliersVerifierIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PharmacyOrderType {
            get {
                return this.PharmacyOrderTypeField;
            }
            set {
                this.PharmacyOrderTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XTN[] PharmacyPhoneNumber {
            get {
                return this.PharmacyPhoneNumberField;
            }
            set {
                this.PharmacyPhoneNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] PharmacyTreatmentSuppliersSpecialDispensingInstructions {
            get {
                return this.PharmacyTreatmentSuppliersSpecialDispensingInstructionsField;
            }
            set {
                this.PharmacyTreatmentSuppliersSpecialDispensingInstructionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PharmacyofMostRecentFill {
            get {
                return this.PharmacyofMostRecentFillField;
            }
            set {
                this.PharmacyofMostRecentFillField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrescriptionNumber {
            get {
                return this.PrescriptionNumberField;
            }
            set {
                this.PrescriptionNumberField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] ProvidersAdministrationInstructions {
            get {
                return this.ProvidersAdministrationInstructionsField;
            }
            set {
                this.ProvidersAdministrationInstructionsField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ QuantityTiming {
            get {
                return this.QuantityTimingField;
            }
            set {
                this.QuantityTimingField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubstitutionStatus {
            get {
                return this.SubstitutionStatusField;
            }
            set {
                this.SubstitutionStatusField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SupplementaryCode {
            get {
                return this.SupplementaryCodeField;
            }
            set {
                this.SupplementaryCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ TotalDailyDose {
            get {
                return this.TotalDailyDoseField;
            }
            set {
                this.TotalDailyDoseField = value;
            }
        }
    }
}
