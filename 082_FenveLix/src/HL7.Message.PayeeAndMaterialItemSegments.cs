namespace FenveLix {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PYE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PYE : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private XAD payeeAddressField;
        
        private XON payeeIdentificationListField;
        
        private XPN payeePersonNameField;
        
        private CWE payeeRelationshiptoInvoicePatientField;
        
        private CWE payeeTypeField;
        
        private CWE paymentMethodField;
        
        private string setIDPYEField;
        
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
        public XAD PayeeAddress {
            get {
                return this.payeeAddressField;
            }
            set {
                this.payeeAddressField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON PayeeIdentificationList {
            get {
                return this.payeeIdentificationListField;
            }
            set {
                this.payeeIdentificationListField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN PayeePersonName {
            get {
                return this.payeePersonNameField;
            }
            set {
                this.payeePersonNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PayeeRelationshiptoInvoicePatient {
            get {
                return this.payeeRelationshiptoInvoicePatientField;
            }
            set {
                this.payeeRelationshiptoInvoicePatientField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PayeeType {
            get {
                return this.payeeTypeField;
            }
            set {
                this.payeeTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PaymentMethod {
            get {
                return this.paymentMethodField;
            }
            set {
                this.paymentMethodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDPYE {
            get {
                return this.setIDPYEField;
            }
            set {
                this.setIDPYEField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ITM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ITM : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private MO approvedToBuyPriceField;
        
        private WelriFen.DataTypes.NM approvedToBuyQuantityField;
        
        private XON[] approvingRegulatoryAgencyField;
        
        private CNE freightChargeIndicatorField;
        
        private CWE itemCategoryField;
        
        private string itemDescriptionField;
        
        private EI itemIdentifierField;
        
        private CWE itemNaturalAccountCodeField;
        
        private EI itemSetIdentifierField;
        
        private CNE itemSetIndicatorField;
        
        private CWE itemStatusField;
        
        private CWE itemTypeField;
        
        private CNE latexIndicatorField;
        
        private string manufacturerCatalogNumberField;
        
        private EI manufacturerIdentifierField;
        
        private CWE manufacturerLabelerIdentificationCodeField;
        
        private string manufacturerNameField;
        
        private CNE patientChargeableIndicatorField;
        
        private CNE procedureCodeField;
        
        private CNE[] procedureCodeModifierField;
        
        private CWE[] rulingActField;
        
        private CWE specialHandlingCodeField;
        
        private CNE stockedItemIndicatorField;
        
        private CNE subjecttoExpirationIndicatorField;
        
        private CWE supplyRiskCodesField;
        
        private CNE taxableItemIndicatorField;
        
        private CNE trackDepartmentUsageIndicatorField;
        
        private CWE transactionCodeField;
        
        private CP transactionamountunitField;
        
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
        public MO ApprovedToBuyPrice {
            get {
                return this.approvedToBuyPriceField;
            }
            set {
                this.approvedToBuyPriceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ApprovedToBuyQuantity {
            get {
                return this.approvedToBuyQuantityField;
            }
            set {
                this.approvedToBuyQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] ApprovingRegulatoryAgency {
            get {
                return this.approvingRegulatoryAgencyField;
            }
            set {
                this.approvingRegulatoryAgencyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE FreightChargeIndicator {
            get {
                return this.freightChargeIndicatorField;
            }
            set {
                this.freightChargeIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemCategory {
            get {
                return this.itemCategoryField;
            }
            set {
                this.itemCategoryField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemDescription {
            get {
                return this.itemDescriptionField;
            }
            set {
                this.itemDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ItemIdentifier {
            get {
                return this.itemIdentifierField;
            }
            set {
                this.itemIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemNaturalAccountCode {
            get {
                return this.itemNaturalAccountCodeField;
            }
            set {
                this.itemNaturalAccountCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ItemSetIdentifier {
            get {
                return this.itemSetIdentifierField;
            }
            set {
                this.itemSetIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE ItemSetIndicator {
            get {
                return this.itemSetIndicatorField;
            }
            set {
                this.itemSetIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemStatus {
            get {
                return this.itemStatusField;
            }
            set {
                this.itemStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemType {
            get {
                return this.itemTypeField;
            }
            set {
                this.itemTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE LatexIndicator {
            get {
                return this.latexIndicatorField;
            }
            set {
                this.latexIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturerCatalogNumber {
            get {
                return this.manufacturerCatalogNumberField;
            }
            set {
                this.manufacturerCatalogNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ManufacturerIdentifier {
            get {
                return this.manufacturerIdentifierField;
            }
            set {
                this.manufacturerIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ManufacturerLabelerIdentificationCode {
            get {
                return this.manufacturerLabelerIdentificationCodeField;
            }
            set {
                this.manufacturerLabelerIdentificationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturerName {
            get {
                return this.manufacturerNameField;
            }
            set {
                this.manufacturerNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE PatientChargeableIndicator {
            get {
                return this.patientChargeableIndicatorField;
            }
            set {
                this.patientChargeableIndicatorField = value;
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
        public CNE[] ProcedureCodeModifier {
            get {
                return this.procedureCodeModifierField;
            }
            set {
                this.procedureCodeModifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] RulingAct {
            get {
                return this.rulingActField;
            }
            set {
                this.rulingActField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecialHandlingCode {
            get {
                return this.specialHandlingCodeField;
            }
            set {
                this.specialHandlingCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE StockedItemIndicator {
            get {
                return this.stockedItemIndicatorField;
            }
            set {
                this.stockedItemIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE SubjecttoExpirationIndicator {
            get {
                return this.subjecttoExpirationIndicatorField;
            }
            set {
                this.subjecttoExpirationIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SupplyRiskCodes {
            get {
                return this.supplyRiskCodesField;
            }
            set {
                this.supplyRiskCodesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE TaxableItemIndicator {
            get {
                return this.taxableItemIndicatorField;
            }
            set {
                this.taxableItemIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE TrackDepartmentUsageIndicator {
            get {
                return this.trackDepartmentUsageIndicatorField;
            }
            set {
                this.trackDepartmentUsageIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TransactionCode {
            get {
                return this.transactionCodeField;
            }
            set {
                this.transactionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP Transactionamountunit {
            get {
                return this.transactionamountunitField;
            }
            set {
                this.transactionamountunitField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ILT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ILT : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private WelriFen.DataTypes.DTM inventoryExpirationDateField;
        
        private string inventoryLotNumberField;
        
        private WelriFen.DataTypes.DTM inventoryOnHandDateField;
        
        private WelriFen.DataTypes.NM inventoryOnHandQuantityField;
        
        private CWE inventoryOnHandQuantityUnitField;
        
        private WelriFen.DataTypes.DTM inventoryReceivedDateField;
        
        private MO inventoryReceivedItemCostField;
        
        private WelriFen.DataTypes.NM inventoryReceivedQuantityField;
        
        private CWE inventoryReceivedQuantityUnitField;
        
        private string setIdILTField;
        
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
        public WelriFen.DataTypes.DTM InventoryExpirationDate {
            get {
                return this.inventoryExpirationDateField;
            }
            set {
                this.inventoryExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string InventoryLotNumber {
            get {
                return this.inventoryLotNumberField;
            }
            set {
                this.inventoryLotNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM InventoryOnHandDate {
            get {
                return this.inventoryOnHandDateField;
            }
            set {
                this.inventoryOnHandDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM InventoryOnHandQuantity {
            get {
                return this.inventoryOnHandQuantityField;
            }
            set {
                this.inventoryOnHandQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InventoryOnHandQuantityUnit {
            get {
                return this.inventoryOnHandQuantityUnitField;
            }
            set {
                this.inventoryOnHandQuantityUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM InventoryReceivedDate {
            get {
                return this.inventoryReceivedDateField;
            }
            set {
                this.inventoryReceivedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO InventoryReceivedItemCost {
            get {
                return this.inventoryReceivedItemCostField;
            }
            set {
                this.inventoryReceivedItemCostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM InventoryReceivedQuantity {
            get {
                return this.inventoryReceivedQuantityField;
            }
            set {
                this.inventoryReceivedQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE InventoryReceivedQuantityUnit {
            get {
                return this.inventoryReceivedQuantityUnitField;
            }
            set {
                this.inventoryReceivedQuantityUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIdILT {
            get {
                return this.setIdILTField;
            }
            set {
                this.setIdILTField = value;
            }
        }
    }
}
