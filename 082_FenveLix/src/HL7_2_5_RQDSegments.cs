namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="RQ1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RQ1 : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private string AnticipatedPriceField;
        
        private CWE ManufacturedIDField;
        
        private string ManufacturersCatalogField;
        
        private string SubstituteAllowedField;
        
        private string TaxableField;
        
        private string VendorCatalogField;
        
        private CWE VendorIDField;
        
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
        public string AnticipatedPrice {
            get {
                return this.AnticipatedPriceField;
            }
            set {
                this.AnticipatedPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ManufacturedID {
            get {
                return this.ManufacturedIDField;
            }
            set {
                this.ManufacturedIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturersCatalog {
            get {
                return this.ManufacturersCatalogField;
            }
            set {
                this.ManufacturersCatalogField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SubstituteAllowed {
            get {
                return this.SubstituteAllowedField;
            }
            set {
                this.SubstituteAllowedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Taxable {
            get {
                return this.TaxableField;
            }
            set {
                this.TaxableField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VendorCatalog {
            get {
                return this.VendorCatalogField;
            }
            set {
                this.VendorCatalogField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE VendorID {
            get {
                return this.VendorIDField;
            }
            set {
                this.VendorIDField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RQD", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RQD : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private WelriFen.DataTypes.DT DateNeededField;
        
        private CWE DeliverToIDField;
        
        private CX DepartmentCostCenterField;
        
        private CWE HospitalItemCodeField;
        
        private CWE ItemCodeExternalField;
        
        private CWE ItemCodeInternalField;
        
        private CWE ItemNaturalAccountCodeField;
        
        private string RequisitionLineNumberField;
        
        private WelriFen.DataTypes.NM RequisitionQuantityField;
        
        private CWE RequisitionUnitofMeasureField;
        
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
        public WelriFen.DataTypes.DT DateNeeded {
            get {
                return this.DateNeededField;
            }
            set {
                this.DateNeededField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DeliverToID {
            get {
                return this.DeliverToIDField;
            }
            set {
                this.DeliverToIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX DepartmentCostCenter {
            get {
                return this.DepartmentCostCenterField;
            }
            set {
                this.DepartmentCostCenterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE HospitalItemCode {
            get {
                return this.HospitalItemCodeField;
            }
            set {
                this.HospitalItemCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemCodeExternal {
            get {
                return this.ItemCodeExternalField;
            }
            set {
                this.ItemCodeExternalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemCodeInternal {
            get {
                return this.ItemCodeInternalField;
            }
            set {
                this.ItemCodeInternalField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemNaturalAccountCode {
            get {
                return this.ItemNaturalAccountCodeField;
            }
            set {
                this.ItemNaturalAccountCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequisitionLineNumber {
            get {
                return this.RequisitionLineNumberField;
            }
            set {
                this.RequisitionLineNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM RequisitionQuantity {
            get {
                return this.RequisitionQuantityField;
            }
            set {
                this.RequisitionQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RequisitionUnitofMeasure {
            get {
                return this.RequisitionUnitofMeasureField;
            }
            set {
                this.RequisitionUnitofMeasureField = value;
            }
        }
    }

    [System.Runtime.Serialization.DataContractAttribute(Name="RXG", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class RXG : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CWE[] AdministrationNotesField;
        
        private XAD DelivertoAddressField;
        
        private PL DelivertoPatientLocationField;
        
        private WelriFen.DataTypes.NM DispenseSubIDCounterField;
        
        private LA2 DispensetoLocationField;
        
        private CWE DispensetoPharmacyField;
        
        private XAD DispensetoPharmacyAddressField;
        
        private WelriFen.DataTypes.NM GiveAmountMaximumField;
        
        private WelriFen.DataTypes.NM GiveAmountMinimumField;
        
        private CWE GiveBarcodeIdentifierField;
        
        private CWE GiveCodeField;
        
        private CWE GiveDosageFormField;
        
        private WelriFen.DataTypes.NM GiveDrugStrengthVolumeField;
        
        private CWE GiveDrugStrengthVolumeUnitsField;
        
        private string GivePerTimeUnitField;
        
        private string GiveRateAmountField;
        
        private CWE GiveRateUnitsField;
        
        private WelriFen.DataTypes.NM GiveStrengthField;
        
        private CWE GiveStrengthUnitsField;
        
        private WelriFen.DataTypes.NM GiveSubIDCounterField;
        
        private CWE GiveUnitsField;
        
        private CWE[] IndicationField;
        
        private string NeedsHumanReviewField;
        
        private string PharmacyOrderTypeField;
        
        private CWE[] PharmacySpecialAdministrationInstructionsField;
        
        private TQ QuantityTimingField;
        
        private WelriFen.DataTypes.DTM[] SubstanceExpirationDateField;
        
        private string[] SubstanceLotNumberField;
        
        private CWE[] SubstanceManufacturerNameField;
        
        private string SubstitutionStatusField;
        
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
        public CWE[] AdministrationNotes {
            get {
                return this.AdministrationNotesField;
            }
            set {
                this.AdministrationNotesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD DelivertoAddress {
            get {
                return this.DelivertoAddressField;
            }
            set {
                this.DelivertoAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PL DelivertoPatientLocation {
            get {
                return this.DelivertoPatientLocationField;
            }
            set {
                this.DelivertoPatientLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM DispenseSubIDCounter {
            get {
                return this.DispenseSubIDCounterField;
            }
            set {
                this.DispenseSubIDCounterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LA2 DispensetoLocation {
            get {
                return this.DispensetoLocationField;
            }
            set {
                this.DispensetoLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DispensetoPharmacy {
            get {
                return this.DispensetoPharmacyField;
            }
            set {
                this.DispensetoPharmacyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XAD DispensetoPharmacyAddress {
            get {
                return this.DispensetoPharmacyAddressField;
            }
            set {
                this.DispensetoPharmacyAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GiveAmountMaximum {
            get {
                return this.GiveAmountMaximumField;
            }
            set {
                this.GiveAmountMaximumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GiveAmountMinimum {
            get {
                return this.GiveAmountMinimumField;
            }
            set {
                this.GiveAmountMinimumField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveBarcodeIdentifier {
            get {
                return this.GiveBarcodeIdentifierField;
            }
            set {
                this.GiveBarcodeIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveCode {
            get {
                return this.GiveCodeField;
            }
            set {
                this.GiveCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveDosageForm {
            get {
                return this.GiveDosageFormField;
            }
            set {
                this.GiveDosageFormField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GiveDrugStrengthVolume {
            get {
                return this.GiveDrugStrengthVolumeField;
            }
            set {
                this.GiveDrugStrengthVolumeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveDrugStrengthVolumeUnits {
            get {
                return this.GiveDrugStrengthVolumeUnitsField;
            }
            set {
                this.GiveDrugStrengthVolumeUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GivePerTimeUnit {
            get {
                return this.GivePerTimeUnitField;
            }
            set {
                this.GivePerTimeUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GiveRateAmount {
            get {
                return this.GiveRateAmountField;
            }
            set {
                this.GiveRateAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveRateUnits {
            get {
                return this.GiveRateUnitsField;
            }
            set {
                this.GiveRateUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM GiveStrength {
            get {
                return this.GiveStrengthField;
            }
            set {
                this.GiveStrengthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GiveStrengthUnits {
            get {
                return this.GiveStrengthUnitsField;
            }
            set {
                this.GiveStrengthUnitsField = value;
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
        public CWE GiveUnits {
            get {
                return this.GiveUnitsField;
            }
            set {
                this.GiveUnitsField = value;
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
        public string NeedsHumanReview {
            get {
                return this.NeedsHumanReviewField;
            }
            set {
                this.NeedsHumanReviewField = value;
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
        public CWE[] PharmacySpecialAdministrationInstructions {
            get {
                return this.PharmacySpecialAdministrationInstructionsField;
            }
            set {
                this.PharmacySpecialAdministrationInstructionsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ QuantityTiming {
            get {
                return this.QuantityTimingField;
            }
            set {
                this.QuantityTimingField = value;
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
        public string SubstitutionStatus {
            get {
                return this.SubstitutionStatusField;
            }
            set {
                this.SubstitutionStatusField = value;
            }
        }
    }
}
