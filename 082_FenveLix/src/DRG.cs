namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DRG", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DRG : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private MO BasicChargeField;
        
        private WelriFen.DataTypes.NM CalculatedDaysField;
        
        private string ConfidentialIndicatorField;
        
        private string DRGApprovalIndicatorField;
        
        private WelriFen.DataTypes.DTM DRGAssignedDateTimeField;
        
        private CWE DRGGrouperReviewCodeField;
        
        private CWE DRGPayorField;
        
        private CWE DRGTransferTypeField;
        
        private CNE DiagnosticRelatedGroupField;
        
        private MO DiscountSurchargeField;
        
        private WelriFen.DataTypes.NM EffectiveWeightField;
        
        private string GrouperSoftwareNameField;
        
        private string GrouperSoftwareVersionField;
        
        private CWE GrouperStatusField;
        
        private MO MonetaryAmountField;
        
        private XPN NameofCoderField;
        
        private CP OutlierCostField;
        
        private WelriFen.DataTypes.NM OutlierDaysField;
        
        private CP OutlierReimbursementField;
        
        private CWE OutlierTypeField;
        
        private CWE PCCLValueCodeField;
        
        private MO RelativeDiscountSurchargeField;
        
        private CWE StatusAdmissionField;
        
        private CWE StatusAgeField;
        
        private CWE StatusFinancialCalculationField;
        
        private CWE StatusGenderField;
        
        private CWE StatusLengthofStayField;
        
        private CWE StatusPatientField;
        
        private CWE StatusRespirationMinutesField;
        
        private CWE StatusSameDayFlagField;
        
        private CWE StatusSeparationModeField;
        
        private CWE StatusWeightatBirthField;
        
        private MO TotalChargeField;
        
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
        public MO BasicCharge {
            get {
                return this.BasicChargeField;
            }
            set {
                this.BasicChargeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM CalculatedDays {
            get {
                return this.CalculatedDaysField;
            }
            set {
                this.CalculatedDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ConfidentialIndicator {
            get {
                return this.ConfidentialIndicatorField;
            }
            set {
                this.ConfidentialIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DRGApprovalIndicator {
            get {
                return this.DRGApprovalIndicatorField;
            }
            set {
                this.DRGApprovalIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DRGAssignedDateTime {
            get {
                return this.DRGAssignedDateTimeField;
            }
            set {
                this.DRGAssignedDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DRGGrouperReviewCode {
            get {
                return this.DRGGrouperReviewCodeField;
            }
            set {
                this.DRGGrouperReviewCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DRGPayor {
            get {
                return this.DRGPayorField;
            }
            set {
                this.DRGPayorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DRGTransferType {
            get {
                return this.DRGTransferTypeField;
            }
            set {
                this.DRGTransferTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE DiagnosticRelatedGroup {
            get {
                return this.DiagnosticRelatedGroupField;
            }
            set {
                this.DiagnosticRelatedGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO DiscountSurcharge {
            get {
                return this.DiscountSurchargeField;
            }
            set {
                this.DiscountSurchargeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM EffectiveWeight {
            get {
                return this.EffectiveWeightField;
            }
            set {
                this.EffectiveWeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrouperSoftwareName {
            get {
                return this.GrouperSoftwareNameField;
            }
            set {
                this.GrouperSoftwareNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GrouperSoftwareVersion {
            get {
                return this.GrouperSoftwareVersionField;
            }
            set {
                this.GrouperSoftwareVersionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE GrouperStatus {
            get {
                return this.GrouperStatusField;
            }
            set {
                this.GrouperStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO MonetaryAmount {
            get {
                return this.MonetaryAmountField;
            }
            set {
                this.MonetaryAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN NameofCoder {
            get {
                return this.NameofCoderField;
            }
            set {
                this.NameofCoderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP OutlierCost {
            get {
                return this.OutlierCostField;
            }
            set {
                this.OutlierCostField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM OutlierDays {
            get {
                return this.OutlierDaysField;
            }
            set {
                this.OutlierDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP OutlierReimbursement {
            get {
                return this.OutlierReimbursementField;
            }
            set {
                this.OutlierReimbursementField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE OutlierType {
            get {
                return this.OutlierTypeField;
            }
            set {
                this.OutlierTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PCCLValueCode {
            get {
                return this.PCCLValueCodeField;
            }
            set {
                this.PCCLValueCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO RelativeDiscountSurcharge {
            get {
                return this.RelativeDiscountSurchargeField;
            }
            set {
                this.RelativeDiscountSurchargeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusAdmission {
            get {
                return this.StatusAdmissionField;
            }
            set {
                this.StatusAdmissionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusAge {
            get {
                return this.StatusAgeField;
            }
            set {
                this.StatusAgeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusFinancialCalculation {
            get {
                return this.StatusFinancialCalculationField;
            }
            set {
                this.StatusFinancialCalculationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusGender {
            get {
                return this.StatusGenderField;
            }
            set {
                this.StatusGenderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusLengthofStay {
            get {
                return this.StatusLengthofStayField;
            }
            set {
                this.StatusLengthofStayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusPatient {
            get {
                return this.StatusPatientField;
            }
            set {
                this.StatusPatientField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusRespirationMinutes {
            get {
                return this.StatusRespirationMinutesField;
            }
            set {
                this.StatusRespirationMinutesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusSameDayFlag {
            get {
                return this.StatusSameDayFlagField;
            }
            set {
                this.StatusSameDayFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusSeparationMode {
            get {
                return this.StatusSeparationModeField;
            }
            set {
                this.StatusSeparationModeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE StatusWeightatBirth {
            get {
                return this.StatusWeightatBirthField;
            }
            set {
                this.StatusWeightatBirthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MO TotalCharge {
            get {
                return this.TotalChargeField;
            }
            set {
                this.TotalChargeField = value;
            }
        }
    }
}
