namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IVC.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="IVC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class IVC : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private WelriFen.DataTypes.CP AmountforDoctorsTreatmentField;
        
        private WelriFen.DataTypes.XCN AttentionField;
        
        private WelriFen.DataTypes.CWE BenefitGroupField;
        
        private WelriFen.DataTypes.EI ContractAgreementNumberField;
        
        private WelriFen.DataTypes.CX CostCenterField;
        
        private WelriFen.DataTypes.CP InvoiceAmountField;
        
        private WelriFen.DataTypes.DTM InvoiceBookingPeriodField;
        
        private WelriFen.DataTypes.CWE InvoiceControlField;
        
        private WelriFen.DataTypes.DTM InvoiceDateTimeField;
        
        private WelriFen.DataTypes.CP InvoiceFixedAmountField;
        
        private WelriFen.DataTypes.CP InvoicePrepaidAmountField;
        
        private WelriFen.DataTypes.CWE InvoiceReasonField;
        
        private WelriFen.DataTypes.CWE InvoiceTypeField;
        
        private string LastInvoiceIndicatorField;
        
        private string OriginField;
        
        private WelriFen.DataTypes.EI PayerInvoiceNumberField;
        
        private WelriFen.DataTypes.XON PayerOrganizationField;
        
        private string PayerTaxIDField;
        
        private WelriFen.DataTypes.CWE PayerTaxStatusField;
        
        private string PaymentTermsField;
        
        private WelriFen.DataTypes.EI ProviderInvoiceNumberField;
        
        private WelriFen.DataTypes.XON ProviderOrganizationField;
        
        private string ProviderTaxIDField;
        
        private WelriFen.DataTypes.CWE ProviderTaxStatusField;
        
        private WelriFen.DataTypes.XCN ResponsiblePhysicianField;
        
        private string SalesTaxIDField;
        
        private WelriFen.DataTypes.CP SpecialCostsField;
        
        private WelriFen.DataTypes.CP TotalAmountofVATField;
        
        private WelriFen.DataTypes.CP TotalInvoiceAmountwithoutPrepaidAmountField;
        
        private WelriFen.DataTypes.NM[] VATRatesappliedField;
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue1 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1 {
            get {
                return this.AdditionalValue1Field;
            }
            set {
                this.AdditionalValue1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue10 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10 {
            get {
                return this.AdditionalValue10Field;
            }
            set {
                this.AdditionalValue10Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue11 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11 {
            get {
                return this.AdditionalValue11Field;
            }
            set {
                this.AdditionalValue11Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue12 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12 {
            get {
                return this.AdditionalValue12Field;
            }
            set {
                this.AdditionalValue12Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue13 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13 {
            get {
                return this.AdditionalValue13Field;
            }
            set {
                this.AdditionalValue13Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue14 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14 {
            get {
                return this.AdditionalValue14Field;
            }
            set {
                this.AdditionalValue14Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue15 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15 {
            get {
                return this.AdditionalValue15Field;
            }
            set {
                this.AdditionalValue15Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue16 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16 {
            get {
                return this.AdditionalValue16Field;
            }
            set {
                this.AdditionalValue16Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue17 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17 {
            get {
                return this.AdditionalValue17Field;
            }
            set {
                this.AdditionalValue17Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue18 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18 {
            get {
                return this.AdditionalValue18Field;
            }
            set {
                this.AdditionalValue18Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue19 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19 {
            get {
                return this.AdditionalValue19Field;
            }
            set {
                this.AdditionalValue19Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue2 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2 {
            get {
                return this.AdditionalValue2Field;
            }
            set {
                this.AdditionalValue2Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue20 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20 {
            get {
                return this.AdditionalValue20Field;
            }
            set {
                this.AdditionalValue20Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue3 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3 {
            get {
                return this.AdditionalValue3Field;
            }
            set {
                this.AdditionalValue3Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue4 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4 {
            get {
                return this.AdditionalValue4Field;
            }
            set {
                this.AdditionalValue4Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue5 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5 {
            get {
                return this.AdditionalValue5Field;
            }
            set {
                this.AdditionalValue5Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue6 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6 {
            get {
                return this.AdditionalValue6Field;
            }
            set {
                this.AdditionalValue6Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue7 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7 {
            get {
                return this.AdditionalValue7Field;
            }
            set {
                this.AdditionalValue7Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue8 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8 {
            get {
                return this.AdditionalValue8Field;
            }
            set {
                this.AdditionalValue8Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AdditionalValue9 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9 {
            get {
                return this.AdditionalValue9Field;
            }
            set {
                this.AdditionalValue9Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the AmountforDoctorsTreatment field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CP AmountforDoctorsTreatment {
            get {
                return this.AmountforDoctorsTreatmentField;
            }
            set {
                this.AmountforDoctorsTreatmentField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Attention field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XCN Attention {
            get {
                return this.AttentionField;
            }
            set {
                this.AttentionField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the BenefitGroup field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE BenefitGroup {
            get {
                return this.BenefitGroupField;
            }
            set {
                this.BenefitGroupField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ContractAgreementNumber field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI ContractAgreementNumber {
            get {
                return this.ContractAgreementNumberField;
            }
            set {
                this.ContractAgreementNumberField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the CostCenter field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CX CostCenter {
            get {
                return this.CostCenterField;
            }
            set {
                this.CostCenterField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoiceAmount field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CP InvoiceAmount {
            get {
                return this.InvoiceAmountField;
            }
            set {
                this.InvoiceAmountField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoiceBookingPeriod field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM InvoiceBookingPeriod {
            get {
                return this.InvoiceBookingPeriodField;
            }
            set {
                this.InvoiceBookingPeriodField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoiceControl field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE InvoiceControl {
            get {
                return this.InvoiceControlField;
            }
            set {
                this.InvoiceControlField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoiceDateTime field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM InvoiceDateTime {
            get {
                return this.InvoiceDateTimeField;
            }
            set {
                this.InvoiceDateTimeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoiceFixedAmount field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CP InvoiceFixedAmount {
            get {
                return this.InvoiceFixedAmountField;
            }
            set {
                this.InvoiceFixedAmountField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoicePrepaidAmount field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CP InvoicePrepaidAmount {
            get {
                return this.InvoicePrepaidAmountField;
            }
            set {
                this.InvoicePrepaidAmountField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoiceReason field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE InvoiceReason {
            get {
                return this.InvoiceReasonField;
            }
            set {
                this.InvoiceReasonField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the InvoiceType field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE InvoiceType {
            get {
                return this.InvoiceTypeField;
            }
            set {
                this.InvoiceTypeField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the LastInvoiceIndicator field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string LastInvoiceIndicator {
            get {
                return this.LastInvoiceIndicatorField;
            }
            set {
                this.LastInvoiceIndicatorField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the Origin field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Origin {
            get {
                return this.OriginField;
            }
            set {
                this.OriginField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the PayerInvoiceNumber field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI PayerInvoiceNumber {
            get {
                return this.PayerInvoiceNumberField;
            }
            set {
                this.PayerInvoiceNumberField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the PayerOrganization field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XON PayerOrganization {
            get {
                return this.PayerOrganizationField;
            }
            set {
                this.PayerOrganizationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the PayerTaxID field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PayerTaxID {
            get {
                return this.PayerTaxIDField;
            }
            set {
                this.PayerTaxIDField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the PayerTaxStatus field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE PayerTaxStatus {
            get {
                return this.PayerTaxStatusField;
            }
            set {
                this.PayerTaxStatusField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the PaymentTerms field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PaymentTerms {
            get {
                return this.PaymentTermsField;
            }
            set {
                this.PaymentTermsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProviderInvoiceNumber field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.EI ProviderInvoiceNumber {
            get {
                return this.ProviderInvoiceNumberField;
            }
            set {
                this.ProviderInvoiceNumberField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProviderOrganization field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XON ProviderOrganization {
            get {
                return this.ProviderOrganizationField;
            }
            set {
                this.ProviderOrganizationField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProviderTaxID field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProviderTaxID {
            get {
                return this.ProviderTaxIDField;
            }
            set {
                this.ProviderTaxIDField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ProviderTaxStatus field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CWE ProviderTaxStatus {
            get {
                return this.ProviderTaxStatusField;
            }
            set {
                this.ProviderTaxStatusField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the ResponsiblePhysician field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.XCN ResponsiblePhysician {
            get {
                return this.ResponsiblePhysicianField;
            }
            set {
                this.ResponsiblePhysicianField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the SalesTaxID field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SalesTaxID {
            get {
                return this.SalesTaxIDField;
            }
            set {
                this.SalesTaxIDField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the SpecialCosts field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CP SpecialCosts {
            get {
                return this.SpecialCostsField;
            }
            set {
                this.SpecialCostsField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the TotalAmountofVAT field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CP TotalAmountofVAT {
            get {
                return this.TotalAmountofVATField;
            }
            set {
                this.TotalAmountofVATField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the TotalInvoiceAmountwithoutPrepaidAmount field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.CP TotalInvoiceAmountwithoutPrepaidAmount {
            get {
                return this.TotalInvoiceAmountwithoutPrepaidAmountField;
            }
            set {
                this.TotalInvoiceAmountwithoutPrepaidAmountField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the VATRatesapplied field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM[] VATRatesapplied {
            get {
                return this.VATRatesappliedField;
            }
            set {
                this.VATRatesappliedField = value;
            }
        }
    }
}
