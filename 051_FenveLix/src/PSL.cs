namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PSL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PSL : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CP AmountPPField;
        
        private CP AmountTechnicalPartField;
        
        private DR BillingPeriodField;
        
        private string CommentField;
        
        private CX CostCenterField;
        
        private WelriFen.DataTypes.NM DayswithoutBillingField;
        
        private XCN ExecutingPhysicianIDField;
        
        private WelriFen.DataTypes.NM ExternalScalingFactorPPField;
        
        private WelriFen.DataTypes.NM ExternalScalingFactorTechnicalPartField;
        
        private EI HealthDocumentReferenceIdentifierField;
        
        private WelriFen.DataTypes.NM InternalScalingFactorPPField;
        
        private WelriFen.DataTypes.NM InternalScalingFactorTechnicalPartField;
        
        private string MainServiceField;
        
        private CWE MedicalRoleExecutingPhysicianField;
        
        private WelriFen.DataTypes.NM NumberofItemsperUnitField;
        
        private WelriFen.DataTypes.NM NumberofTPsPPField;
        
        private WelriFen.DataTypes.NM NumberofTPsTechnicalPartField;
        
        private EI PayerProductServiceLineItemNumberField;
        
        private EI PayerTrackingIDField;
        
        private CWE ProcessingConsiderationCodeField;
        
        private CP ProductServiceAmountforPhysicianField;
        
        private CP ProductServiceBilledAmountField;
        
        private CWE ProductServiceClarificationCodeTypeField;
        
        private string ProductServiceClarificationCodeValueField;
        
        private CWE ProductServiceCodeField;
        
        private string ProductServiceCodeDescriptionField;
        
        private CWE ProductServiceCodeModifierField;
        
        private WelriFen.DataTypes.NM ProductServiceCostFactorField;
        
        private WelriFen.DataTypes.DTM ProductServiceEffectiveDateField;
        
        private WelriFen.DataTypes.DTM ProductServiceExpirationDateField;
        
        private CP ProductServiceGrossAmountField;
        
        private string ProductServiceLineItemSequenceNumberField;
        
        private CWE ProductServiceLineItemStatusField;
        
        private CQ ProductServiceQuantityField;
        
        private CP ProductServiceUnitCostField;
        
        private EI ProviderProductServiceLineItemNumberField;
        
        private EI ProviderTrackingIDField;
        
        private CWE RelatedProductServiceCodeIndicatorField;
        
        private XCN ResponsiblePhysicianIDField;
        
        private string RestrictedDisclosureIndicatorField;
        
        private CWE RoleExecutingPhysicianField;
        
        private WelriFen.DataTypes.NM SessionNoField;
        
        private CWE SideofbodyField;
        
        private CP TPValuePPField;
        
        private CP TPValueTechnicalPartField;
        
        private CP TotalAmountProfessionalPartTechnicalPartField;
        
        private WelriFen.DataTypes.NM VATRateField;
        
        private string ValidationField;
        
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
        public CP AmountPP {
            get {
                return this.AmountPPField;
            }
            set {
                this.AmountPPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP AmountTechnicalPart {
            get {
                return this.AmountTechnicalPartField;
            }
            set {
                this.AmountTechnicalPartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DR BillingPeriod {
            get {
                return this.BillingPeriodField;
            }
            set {
                this.BillingPeriodField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this.CommentField;
            }
            set {
                this.CommentField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX CostCenter {
            get {
                return this.CostCenterField;
            }
            set {
                this.CostCenterField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM DayswithoutBilling {
            get {
                return this.DayswithoutBillingField;
            }
            set {
                this.DayswithoutBillingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN ExecutingPhysicianID {
            get {
                return this.ExecutingPhysicianIDField;
            }
            set {
                this.ExecutingPhysicianIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ExternalScalingFactorPP {
            get {
                return this.ExternalScalingFactorPPField;
            }
            set {
                this.ExternalScalingFactorPPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ExternalScalingFactorTechnicalPart {
            get {
                return this.ExternalScalingFactorTechnicalPartField;
            }
            set {
                this.ExternalScalingFactorTechnicalPartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI HealthDocumentReferenceIdentifier {
            get {
                return this.HealthDocumentReferenceIdentifierField;
            }
            set {
                this.HealthDocumentReferenceIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM InternalScalingFactorPP {
            get {
                return this.InternalScalingFactorPPField;
            }
            set {
                this.InternalScalingFactorPPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM InternalScalingFactorTechnicalPart {
            get {
                return this.InternalScalingFactorTechnicalPartField;
            }
            set {
                this.InternalScalingFactorTechnicalPartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MainService {
            get {
                return this.MainServiceField;
            }
            set {
                this.MainServiceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE MedicalRoleExecutingPhysician {
            get {
                return this.MedicalRoleExecutingPhysicianField;
            }
            set {
                this.MedicalRoleExecutingPhysicianField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofItemsperUnit {
            get {
                return this.NumberofItemsperUnitField;
            }
            set {
                this.NumberofItemsperUnitField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofTPsPP {
            get {
                return this.NumberofTPsPPField;
            }
            set {
                this.NumberofTPsPPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofTPsTechnicalPart {
            get {
                return this.NumberofTPsTechnicalPartField;
            }
            set {
                this.NumberofTPsTechnicalPartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI PayerProductServiceLineItemNumber {
            get {
                return this.PayerProductServiceLineItemNumberField;
            }
            set {
                this.PayerProductServiceLineItemNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI PayerTrackingID {
            get {
                return this.PayerTrackingIDField;
            }
            set {
                this.PayerTrackingIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProcessingConsiderationCode {
            get {
                return this.ProcessingConsiderationCodeField;
            }
            set {
                this.ProcessingConsiderationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP ProductServiceAmountforPhysician {
            get {
                return this.ProductServiceAmountforPhysicianField;
            }
            set {
                this.ProductServiceAmountforPhysicianField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP ProductServiceBilledAmount {
            get {
                return this.ProductServiceBilledAmountField;
            }
            set {
                this.ProductServiceBilledAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductServiceClarificationCodeType {
            get {
                return this.ProductServiceClarificationCodeTypeField;
            }
            set {
                this.ProductServiceClarificationCodeTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductServiceClarificationCodeValue {
            get {
                return this.ProductServiceClarificationCodeValueField;
            }
            set {
                this.ProductServiceClarificationCodeValueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductServiceCode {
            get {
                return this.ProductServiceCodeField;
            }
            set {
                this.ProductServiceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductServiceCodeDescription {
            get {
                return this.ProductServiceCodeDescriptionField;
            }
            set {
                this.ProductServiceCodeDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductServiceCodeModifier {
            get {
                return this.ProductServiceCodeModifierField;
            }
            set {
                this.ProductServiceCodeModifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ProductServiceCostFactor {
            get {
                return this.ProductServiceCostFactorField;
            }
            set {
                this.ProductServiceCostFactorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProductServiceEffectiveDate {
            get {
                return this.ProductServiceEffectiveDateField;
            }
            set {
                this.ProductServiceEffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ProductServiceExpirationDate {
            get {
                return this.ProductServiceExpirationDateField;
            }
            set {
                this.ProductServiceExpirationDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP ProductServiceGrossAmount {
            get {
                return this.ProductServiceGrossAmountField;
            }
            set {
                this.ProductServiceGrossAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductServiceLineItemSequenceNumber {
            get {
                return this.ProductServiceLineItemSequenceNumberField;
            }
            set {
                this.ProductServiceLineItemSequenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ProductServiceLineItemStatus {
            get {
                return this.ProductServiceLineItemStatusField;
            }
            set {
                this.ProductServiceLineItemStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ ProductServiceQuantity {
            get {
                return this.ProductServiceQuantityField;
            }
            set {
                this.ProductServiceQuantityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP ProductServiceUnitCost {
            get {
                return this.ProductServiceUnitCostField;
            }
            set {
                this.ProductServiceUnitCostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ProviderProductServiceLineItemNumber {
            get {
                return this.ProviderProductServiceLineItemNumberField;
            }
            set {
                this.ProviderProductServiceLineItemNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ProviderTrackingID {
            get {
                return this.ProviderTrackingIDField;
            }
            set {
                this.ProviderTrackingIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RelatedProductServiceCodeIndicator {
            get {
                return this.RelatedProductServiceCodeIndicatorField;
            }
            set {
                this.RelatedProductServiceCodeIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN ResponsiblePhysicianID {
            get {
                return this.ResponsiblePhysicianIDField;
            }
            set {
                this.ResponsiblePhysicianIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RestrictedDisclosureIndicator {
            get {
                return this.RestrictedDisclosureIndicatorField;
            }
            set {
                this.RestrictedDisclosureIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RoleExecutingPhysician {
            get {
                return this.RoleExecutingPhysicianField;
            }
            set {
                this.RoleExecutingPhysicianField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM SessionNo {
            get {
                return this.SessionNoField;
            }
            set {
                this.SessionNoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE Sideofbody {
            get {
                return this.SideofbodyField;
            }
            set {
                this.SideofbodyField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP TPValuePP {
            get {
                return this.TPValuePPField;
            }
            set {
                this.TPValuePPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP TPValueTechnicalPart {
            get {
                return this.TPValueTechnicalPartField;
            }
            set {
                this.TPValueTechnicalPartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP TotalAmountProfessionalPartTechnicalPart {
            get {
                return this.TotalAmountProfessionalPartTechnicalPartField;
            }
            set {
                this.TotalAmountProfessionalPartTechnicalPartField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM VATRate {
            get {
                return this.VATRateField;
            }
            set {
                this.VATRateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Validation {
            get {
                return this.ValidationField;
            }
            set {
                this.ValidationField = value;
            }
        }
    }
}
