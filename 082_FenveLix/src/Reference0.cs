namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RXA", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RXA : WelriFen.DataTypes.AbstractSegment {
        
        private string ActionCodeRXAField;
        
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
        
        private PL AdministeratField;
        
        private WelriFen.DataTypes.NM AdministeredAmountField;
        
        private CWE AdministeredBarcodeIdentifierField;
        
        private CWE AdministeredCodeField;
        
        private CWE AdministeredDosageFormField;
        
        private WelriFen.DataTypes.NM AdministeredDrugStrengthVolumeField;
        
        private CWE AdministeredDrugStrengthVolumeUnitsField;
        
        private string AdministeredPerTimeUnitField;
        
        private WelriFen.DataTypes.NM AdministeredStrengthField;
        
        private CWE AdministeredStrengthUnitsField;
        
        private CWE AdministeredUnitsField;
        
        private XAD AdministeredatAddressField;
        
        private LA2 AdministeredatLocationField;
        
        private XCN[] AdministeringProviderField;
        
        private CWE[] AdministrationNotesField;
        
        private WelriFen.DataTypes.NM AdministrationSubIDCounterField;
        
        private string CompletionStatusField;
        
        private WelriFen.DataTypes.DTM DateTimeEndofAdministrationField;
        
        private WelriFen.DataTypes.DTM DateTimeStartofAdministrationField;
        
        private WelriFen.DataTypes.NM GiveSubIDCounterField;
        
        private CWE[] IndicationField;
        
        private string PharmacyOrderTypeField;
        
        private WelriFen.DataTypes.DTM[] SubstanceExpirationDateField;
        
        private string[] SubstanceLotNumberField;
        
        private CWE[] SubstanceManufacturerNameField;
        
        private CWE[] SubstanceTreatmentRefusalReasonField;
        
        private WelriFen.DataTypes.DTM SystemEntryDateTimeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ActionCodeRXA {
            get {
                return this.ActionCodeRXAField;
            }
            set {
                this.ActionCodeRXAField = value;
            }
        }
        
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
        public PL Administerat {
            get {
                return this.AdministeratField;
            }
            set {
                this.AdministeratField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM AdministeredAmount {
            get {
                return this.AdministeredAmountField;
            }
            set {
                this.AdministeredAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministeredBarcodeIdentifier {
            get {
                return this.AdministeredBarcodeIdentifierField;
            }
            set {
                this.AdministeredBarcodeIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministeredCode {
            get {
                return this.AdministeredCodeField;
            }
            set {
                this.AdministeredCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministeredDosageForm {
            get {
                return this.AdministeredDosageFormField;
            }
            set {
                this.AdministeredDosageFormField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM AdministeredDrugStrengthVolume {
            get {
                return this.AdministeredDrugStrengthVolumeField;
            }
            set {
                this.AdministeredDrugStrengthVolumeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministeredDrugStrengthVolumeUnits {
            get {
                return this.AdministeredDrugStrengthVolumeUnitsField;
            }
            set {
                this.AdministeredDrugStrengthVolumeUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdministeredPerTimeUnit {
            get {
                return this.AdministeredPerTimeUnitField;
            }
            set {
                this.AdministeredPerTimeUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM AdministeredStrength {
            get {
                return this.AdministeredStrengthField;
            }
            set {
                this.AdministeredStrengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministeredStrengthUnits {
            get {
                return this.AdministeredStrengthUnitsField;
            }
            set {
                this.AdministeredStrengthUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministeredUnits {
            get {
                return this.AdministeredUnitsField;
            }
            set {
                this.AdministeredUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD AdministeredatAddress {
            get {
                return this.AdministeredatAddressField;
            }
            set {
                this.AdministeredatAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LA2 AdministeredatLocation {
            get {
                return this.AdministeredatLocationField;
            }
            set {
                this.AdministeredatLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] AdministeringProvider {
            get {
                return this.AdministeringProviderField;
            }
            set {
                this.AdministeringProviderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] AdministrationNotes {
            get {
                return this.AdministrationNotesField;
            }
            set {
                this.AdministrationNotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM AdministrationSubIDCounter {
            get {
                return this.AdministrationSubIDCounterField;
            }
            set {
                this.AdministrationSubIDCounterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompletionStatus {
            get {
                return this.CompletionStatusField;
            }
            set {
                this.CompletionStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeEndofAdministration {
            get {
                return this.DateTimeEndofAdministrationField;
            }
            set {
                this.DateTimeEndofAdministrationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DateTimeStartofAdministration {
            get {
                return this.DateTimeStartofAdministrationField;
            }
            set {
                this.DateTimeStartofAdministrationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GiveSubIDCounter {
            get {
                return this.GiveSubIDCounterField;
            }
            set {
                this.GiveSubIDCounterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] Indication {
            get {
                return this.IndicationField;
            }
            set {
                this.IndicationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PharmacyOrderType {
            get {
                return this.PharmacyOrderTypeField;
            }
            set {
                this.PharmacyOrderTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM[] SubstanceExpirationDate {
            get {
                return this.SubstanceExpirationDateField;
            }
            set {
                this.SubstanceExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] SubstanceLotNumber {
            get {
                return this.SubstanceLotNumberField;
            }
            set {
                this.SubstanceLotNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SubstanceManufacturerName {
            get {
                return this.SubstanceManufacturerNameField;
            }
            set {
                this.SubstanceManufacturerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SubstanceTreatmentRefusalReason {
            get {
                return this.SubstanceTreatmentRefusalReasonField;
            }
            set {
                this.SubstanceTreatmentRefusalReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM SystemEntryDateTime {
            get {
                return this.SystemEntryDateTimeField;
            }
            set {
                this.SystemEntryDateTimeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RXR", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RXR : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CWE AdministrationDeviceField;
        
        private CWE AdministrationMethodField;
        
        private CWE AdministrationSiteField;
        
        private CWE AdministrationSiteModifierField;
        
        private CWE RouteField;
        
        private CWE RoutingInstructionField;
        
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
        public CWE AdministrationDevice {
            get {
                return this.AdministrationDeviceField;
            }
            set {
                this.AdministrationDeviceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministrationMethod {
            get {
                return this.AdministrationMethodField;
            }
            set {
                this.AdministrationMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministrationSite {
            get {
                return this.AdministrationSiteField;
            }
            set {
                this.AdministrationSiteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdministrationSiteModifier {
            get {
                return this.AdministrationSiteModifierField;
            }
            set {
                this.AdministrationSiteModifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Route {
            get {
                return this.RouteField;
            }
            set {
                this.RouteField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RoutingInstruction {
            get {
                return this.RoutingInstructionField;
            }
            set {
                this.RoutingInstructionField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="RXC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RXC : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private WelriFen.DataTypes.NM ComponentAmountField;
        
        private CWE ComponentCodeField;
        
        private WelriFen.DataTypes.NM ComponentDrugStrengthVolumeField;
        
        private CWE ComponentDrugStrengthVolumeUnitsField;
        
        private WelriFen.DataTypes.NM ComponentStrengthField;
        
        private CWE ComponentStrengthUnitsField;
        
        private CWE ComponentUnitsField;
        
        private string RXComponentTypeField;
        
        private CWE[] SupplementaryCodeField;
        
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
        public WelriFen.DataTypes.NM ComponentAmount {
            get {
                return this.ComponentAmountField;
            }
            set {
                this.ComponentAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ComponentCode {
            get {
                return this.ComponentCodeField;
            }
            set {
                this.ComponentCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ComponentDrugStrengthVolume {
            get {
                return this.ComponentDrugStrengthVolumeField;
            }
            set {
                this.ComponentDrugStrengthVolumeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ComponentDrugStrengthVolumeUnits {
            get {
                return this.ComponentDrugStrengthVolumeUnitsField;
            }
            set {
                this.ComponentDrugStrengthVolumeUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ComponentStrength {
            get {
                return this.ComponentStrengthField;
            }
            set {
                this.ComponentStrengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ComponentStrengthUnits {
            get {
                return this.ComponentStrengthUnitsField;
            }
            set {
                this.ComponentStrengthUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ComponentUnits {
            get {
                return this.ComponentUnitsField;
            }
            set {
                this.ComponentUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RXComponentType {
            get {
                return this.RXComponentTypeField;
            }
            set {
                this.RXComponentTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SupplementaryCode {
            get {
                return this.SupplementaryCodeField;
            }
            set {
                this.SupplementaryCodeField = value;
            }
        }
    }
}
