using WelriFen.DataTypes;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UB1", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class UB1 : WelriFen.DataTypes.AbstractSegment {
        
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

        private WelriFen.DataTypes.NM BloodDeductible43Field;

        private WelriFen.DataTypes.NM BloodFurnishedPintsField;

        private WelriFen.DataTypes.NM BloodNotReplacedPintsField;

        private WelriFen.DataTypes.NM BloodReplacedPintsField;

        private WelriFen.DataTypes.NM CoInsuranceDaysField;

        private string[] ConditionCodeField;

        private WelriFen.DataTypes.NM CoveredDaysField;

        private WelriFen.DataTypes.NM NonCoveredDaysField;

        private WelriFen.DataTypes.NM NumberOfGraceDaysField;

        private WelriFen.DataTypes.DT OccurSpanEndDateField;

        private WelriFen.DataTypes.DT OccurSpanStartDateField;

        private OCD[] OccurrenceField;

        private CWE OccurrenceSpanField;

        private CWE PSROURApprovalIndicatorField;

        private WelriFen.DataTypes.DT PSROURApprovedStayFmField;

        private WelriFen.DataTypes.DT PSROURApprovedStayToField;

        private string SetIDUB1Field;

        private CWE SpecialProgramIndicatorField;

        private string UB82Locator2Field;

        private string UB82Locator27Field;

        private string UB82Locator45Field;

        private string UB82Locator9Field;

        private UVC[] ValueAmountCodeField;
        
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
        public WelriFen.DataTypes.NM BloodDeductible43 {
            get {
                return this.BloodDeductible43Field;
            }
            set {
                this.BloodDeductible43Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM BloodFurnishedPints {
            get {
                return this.BloodFurnishedPintsField;
            }
            set {
                this.BloodFurnishedPintsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM BloodNotReplacedPints {
            get {
                return this.BloodNotReplacedPintsField;
            }
            set {
                this.BloodNotReplacedPintsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM BloodReplacedPints {
            get {
                return this.BloodReplacedPintsField;
            }
            set {
                this.BloodReplacedPintsField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM CoInsuranceDays {
            get {
                return this.CoInsuranceDaysField;
            }
            set {
                this.CoInsuranceDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] ConditionCode {
            get {
                return this.ConditionCodeField;
            }
            set {
                this.ConditionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM CoveredDays {
            get {
                return this.CoveredDaysField;
            }
            set {
                this.CoveredDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NonCoveredDays {
            get {
                return this.NonCoveredDaysField;
            }
            set {
                this.NonCoveredDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberOfGraceDays {
            get {
                return this.NumberOfGraceDaysField;
            }
            set {
                this.NumberOfGraceDaysField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT OccurSpanEndDate {
            get {
                return this.OccurSpanEndDateField;
            }
            set {
                this.OccurSpanEndDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT OccurSpanStartDate {
            get {
                return this.OccurSpanStartDateField;
            }
            set {
                this.OccurSpanStartDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OCD[] Occurrence {
            get {
                return this.OccurrenceField;
            }
            set {
                this.OccurrenceField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE OccurrenceSpan {
            get {
                return this.OccurrenceSpanField;
            }
            set {
                this.OccurrenceSpanField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PSROURApprovalIndicator {
            get {
                return this.PSROURApprovalIndicatorField;
            }
            set {
                this.PSROURApprovalIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT PSROURApprovedStayFm {
            get {
                return this.PSROURApprovedStayFmField;
            }
            set {
                this.PSROURApprovedStayFmField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT PSROURApprovedStayTo {
            get {
                return this.PSROURApprovedStayToField;
            }
            set {
                this.PSROURApprovedStayToField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDUB1 {
            get {
                return this.SetIDUB1Field;
            }
            set {
                this.SetIDUB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecialProgramIndicator {
            get {
                return this.SpecialProgramIndicatorField;
            }
            set {
                this.SpecialProgramIndicatorField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UB82Locator2 {
            get {
                return this.UB82Locator2Field;
            }
            set {
                this.UB82Locator2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UB82Locator27 {
            get {
                return this.UB82Locator27Field;
            }
            set {
                this.UB82Locator27Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UB82Locator45 {
            get {
                return this.UB82Locator45Field;
            }
            set {
                this.UB82Locator45Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UB82Locator9 {
            get {
                return this.UB82Locator9Field;
            }
            set {
                this.UB82Locator9Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UVC[] ValueAmountCode {
            get {
                return this.ValueAmountCodeField;
            }
            set {
                this.ValueAmountCodeField = value;
            }
        }
    }
}
