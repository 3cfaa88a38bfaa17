namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ITM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ITM : WelriFen.DataTypes.AbstractSegment {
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

        private WelriFen.DataTypes.MO ApprovedToBuyPriceField;

        private WelriFen.DataTypes.NM ApprovedToBuyQuantityField;

        private WelriFen.DataTypes.XON[] ApprovingRegulatoryAgencyField;

        private WelriFen.DataTypes.CNE FreightChargeIndicatorField;

        private WelriFen.DataTypes.CNE HazardousIndicatorField;

        private WelriFen.DataTypes.CWE ItemCategoryField;

        private string ItemDescriptionField;

        private WelriFen.DataTypes.EI ItemIdentifierField;

        private WelriFen.DataTypes.CWE ItemNaturalAccountCodeField;

        private WelriFen.DataTypes.EI ItemSetIdentifierField;

        private WelriFen.DataTypes.CNE ItemSetIndicatorField;

        private WelriFen.DataTypes.CWE ItemStatusField;

        private WelriFen.DataTypes.CWE ItemTypeField;

        private WelriFen.DataTypes.CNE LatexIndicatorField;

        private string ManufacturerCatalogNumberField;

        private WelriFen.DataTypes.EI ManufacturerIdentifierField;

        private WelriFen.DataTypes.CWE ManufacturerLabelerIdentificationCodeField;

        private string ManufacturerNameField;

        private WelriFen.DataTypes.EI MaterialDataSafetySheetNumberField;

        private WelriFen.DataTypes.CNE PatientChargeableIndicatorField;

        private WelriFen.DataTypes.CNE ProcedureCodeField;

        private WelriFen.DataTypes.CNE[] ProcedureCodeModifierField;

        private WelriFen.DataTypes.CWE[] RulingActField;

        private WelriFen.DataTypes.CWE SpecialHandlingCodeField;

        private WelriFen.DataTypes.CNE SterileIndicatorField;

        private WelriFen.DataTypes.CNE StockedItemIndicatorField;

        private WelriFen.DataTypes.CNE SubjecttoExpirationIndicatorField;

        private WelriFen.DataTypes.CWE SupplyRiskCodesField;

        private WelriFen.DataTypes.CNE TaxableItemIndicatorField;

        private WelriFen.DataTypes.CNE TrackDepartmentUsageIndicatorField;

        private WelriFen.DataTypes.CWE TransactionCodeField;

        private WelriFen.DataTypes.CP TransactionamountunitField;

        private WelriFen.DataTypes.CWE UnitedNationsStandardProductsandServicesCodeUNSPSCField;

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
        public WelriFen.DataTypes.MO ApprovedToBuyPrice {
            get {
                return this.ApprovedToBuyPriceField;
            }
            set {
                this.ApprovedToBuyPriceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ApprovedToBuyQuantity {
            get {
                return this.ApprovedToBuyQuantityField;
            }
            set {
                this.ApprovedToBuyQuantityField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XON[] ApprovingRegulatoryAgency {
            get {
                return this.ApprovingRegulatoryAgencyField;
            }
            set {
                this.ApprovingRegulatoryAgencyField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE FreightChargeIndicator {
            get {
                return this.FreightChargeIndicatorField;
            }
            set {
                this.FreightChargeIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE HazardousIndicator {
            get {
                return this.HazardousIndicatorField;
            }
            set {
                this.HazardousIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ItemCategory {
            get {
                return this.ItemCategoryField;
            }
            set {
                this.ItemCategoryField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemDescription {
            get {
                return this.ItemDescriptionField;
            }
            set {
                this.ItemDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI ItemIdentifier {
            get {
                return this.ItemIdentifierField;
            }
            set {
                this.ItemIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ItemNaturalAccountCode {
            get {
                return this.ItemNaturalAccountCodeField;
            }
            set {
                this.ItemNaturalAccountCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI ItemSetIdentifier {
            get {
                return this.ItemSetIdentifierField;
            }
            set {
                this.ItemSetIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE ItemSetIndicator {
            get {
                return this.ItemSetIndicatorField;
            }
            set {
                this.ItemSetIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ItemStatus {
            get {
                return this.ItemStatusField;
            }
            set {
                this.ItemStatusField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ItemType {
            get {
                return this.ItemTypeField;
            }
            set {
                this.ItemTypeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE LatexIndicator {
            get {
                return this.LatexIndicatorField;
            }
            set {
                this.LatexIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturerCatalogNumber {
            get {
                return this.ManufacturerCatalogNumberField;
            }
            set {
                this.ManufacturerCatalogNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI ManufacturerIdentifier {
            get {
                return this.ManufacturerIdentifierField;
            }
            set {
                this.ManufacturerIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ManufacturerLabelerIdentificationCode {
            get {
                return this.ManufacturerLabelerIdentificationCodeField;
            }
            set {
                this.ManufacturerLabelerIdentificationCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManufacturerName {
            get {
                return this.ManufacturerNameField;
            }
            set {
                this.ManufacturerNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI MaterialDataSafetySheetNumber {
            get {
                return this.MaterialDataSafetySheetNumberField;
            }
            set {
                this.MaterialDataSafetySheetNumberField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE PatientChargeableIndicator {
            get {
                return this.PatientChargeableIndicatorField;
            }
            set {
                this.PatientChargeableIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE ProcedureCode {
            get {
                return this.ProcedureCodeField;
            }
            set {
                this.ProcedureCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE[] ProcedureCodeModifier {
            get {
                return this.ProcedureCodeModifierField;
            }
            set {
                this.ProcedureCodeModifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE[] RulingAct {
            get {
                return this.RulingActField;
            }
            set {
                this.RulingActField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE SpecialHandlingCode {
            get {
                return this.SpecialHandlingCodeField;
            }
            set {
                this.SpecialHandlingCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE SterileIndicator {
            get {
                return this.SterileIndicatorField;
            }
            set {
                this.SterileIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE StockedItemIndicator {
            get {
                return this.StockedItemIndicatorField;
            }
            set {
                this.StockedItemIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE SubjecttoExpirationIndicator {
            get {
                return this.SubjecttoExpirationIndicatorField;
            }
            set {
                this.SubjecttoExpirationIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE SupplyRiskCodes {
            get {
                return this.SupplyRiskCodesField;
            }
            set {
                this.SupplyRiskCodesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE TaxableItemIndicator {
            get {
                return this.TaxableItemIndicatorField;
            }
            set {
                this.TaxableItemIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CNE TrackDepartmentUsageIndicator {
            get {
                return this.TrackDepartmentUsageIndicatorField;
            }
            set {
                this.TrackDepartmentUsageIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE TransactionCode {
            get {
                return this.TransactionCodeField;
            }
            set {
                this.TransactionCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CP Transactionamountunit {
            get {
                return this.TransactionamountunitField;
            }
            set {
                this.TransactionamountunitField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE UnitedNationsStandardProductsandServicesCodeUNSPSC {
            get {
                return this.UnitedNationsStandardProductsandServicesCodeUNSPSCField;
            }
            set {
                this.UnitedNationsStandardProductsandServicesCodeUNSPSCField = value;
            }
        }
    }
}
