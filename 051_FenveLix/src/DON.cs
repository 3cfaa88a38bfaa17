namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DON", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DON : WelriFen.DataTypes.AbstractSegment {
        
        private CNE[] ActualProcedureTypeField;
        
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
        
        private string AphaeresisMachineSerialNumberField;
        
        private string AphaeresisTypeMachineField;
        
        private CNE ArmStickField;
        
        private XPN BleedEndPhlebotomistField;
        
        private XPN BleedStartPhlebotomistField;
        
        private XCN DonationAcceptStaffField;
        
        private WelriFen.DataTypes.NM DonationDurationField;
        
        private CNE DonationDurationUnitsField;
        
        private EI DonationIdentificationNumberDINField;

        private XCN[] DonationMaterialReviewStaffField;
        
        private EI[] DonationSampleIdentifierField;
        
        private CNE DonationTypeField;

        private WelriFen.DataTypes.DTM DonorEligibilityDateField;
        
        private string DonorEligibilityFlagField;
        
        private CNE[] DonorEligibilityProcedureTypeField;
        
        private string DonorReactionField;
        
        private WelriFen.DataTypes.DTM FinalReviewDateTimeField;
        
        private XPN FinalReviewStaffIDField;
        
        private CNE[] IntendedProcedureTypeField;
        
        private string IntendedRecipientBloodRelativeField;

        private WelriFen.DataTypes.DTM IntendedRecipientDOBField;
        
        private XON IntendedRecipientFacilityField;
        
        private XPN IntendedRecipientNameField;
        
        private XPN IntendedRecipientOrderingProviderField;

        private WelriFen.DataTypes.DTM IntendedRecipientProcedureDateField;

        private WelriFen.DataTypes.NM NumberofTubesCollectedField;
        
        private WelriFen.DataTypes.DTM PhlebotomyEndDateTimeField;
        
        private CNE[] PhlebotomyIssueField;
        
        private WelriFen.DataTypes.DTM PhlebotomyStartDateTimeField;
        
        private CNE PhlebotomyStatusField;
        
        private CNE ProcessInterruptionField;
        
        private CNE ProcessInterruptionReasonField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE[] ActualProcedureType {
            get {
                return this.ActualProcedureTypeField;
            }
            set {
                this.ActualProcedureTypeField = value;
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
        public string AphaeresisMachineSerialNumber {
            get {
                return this.AphaeresisMachineSerialNumberField;
            }
            set {
                this.AphaeresisMachineSerialNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AphaeresisTypeMachine {
            get {
                return this.AphaeresisTypeMachineField;
            }
            set {
                this.AphaeresisTypeMachineField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE ArmStick {
            get {
                return this.ArmStickField;
            }
            set {
                this.ArmStickField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN BleedEndPhlebotomist {
            get {
                return this.BleedEndPhlebotomistField;
            }
            set {
                this.BleedEndPhlebotomistField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN BleedStartPhlebotomist {
            get {
                return this.BleedStartPhlebotomistField;
            }
            set {
                this.BleedStartPhlebotomistField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN DonationAcceptStaff {
            get {
                return this.DonationAcceptStaffField;
            }
            set {
                this.DonationAcceptStaffField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM DonationDuration {
            get {
                return this.DonationDurationField;
            }
            set {
                this.DonationDurationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE DonationDurationUnits {
            get {
                return this.DonationDurationUnitsField;
            }
            set {
                this.DonationDurationUnitsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI DonationIdentificationNumberDIN {
            get {
                return this.DonationIdentificationNumberDINField;
            }
            set {
                this.DonationIdentificationNumberDINField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] DonationMaterialReviewStaff {
            get {
                return this.DonationMaterialReviewStaffField;
            }
            set {
                this.DonationMaterialReviewStaffField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI[] DonationSampleIdentifier {
            get {
                return this.DonationSampleIdentifierField;
            }
            set {
                this.DonationSampleIdentifierField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE DonationType {
            get {
                return this.DonationTypeField;
            }
            set {
                this.DonationTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM DonorEligibilityDate {
            get {
                return this.DonorEligibilityDateField;
            }
            set {
                this.DonorEligibilityDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DonorEligibilityFlag {
            get {
                return this.DonorEligibilityFlagField;
            }
            set {
                this.DonorEligibilityFlagField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE[] DonorEligibilityProcedureType {
            get {
                return this.DonorEligibilityProcedureTypeField;
            }
            set {
                this.DonorEligibilityProcedureTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DonorReaction {
            get {
                return this.DonorReactionField;
            }
            set {
                this.DonorReactionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM FinalReviewDateTime {
            get {
                return this.FinalReviewDateTimeField;
            }
            set {
                this.FinalReviewDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN FinalReviewStaffID {
            get {
                return this.FinalReviewStaffIDField;
            }
            set {
                this.FinalReviewStaffIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE[] IntendedProcedureType {
            get {
                return this.IntendedProcedureTypeField;
            }
            set {
                this.IntendedProcedureTypeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IntendedRecipientBloodRelative {
            get {
                return this.IntendedRecipientBloodRelativeField;
            }
            set {
                this.IntendedRecipientBloodRelativeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM IntendedRecipientDOB {
            get {
                return this.IntendedRecipientDOBField;
            }
            set {
                this.IntendedRecipientDOBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON IntendedRecipientFacility {
            get {
                return this.IntendedRecipientFacilityField;
            }
            set {
                this.IntendedRecipientFacilityField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN IntendedRecipientName {
            get {
                return this.IntendedRecipientNameField;
            }
            set {
                this.IntendedRecipientNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XPN IntendedRecipientOrderingProvider {
            get {
                return this.IntendedRecipientOrderingProviderField;
            }
            set {
                this.IntendedRecipientOrderingProviderField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM IntendedRecipientProcedureDate {
            get {
                return this.IntendedRecipientProcedureDateField;
            }
            set {
                this.IntendedRecipientProcedureDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM NumberofTubesCollected {
            get {
                return this.NumberofTubesCollectedField;
            }
            set {
                this.NumberofTubesCollectedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PhlebotomyEndDateTime {
            get {
                return this.PhlebotomyEndDateTimeField;
            }
            set {
                this.PhlebotomyEndDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE[] PhlebotomyIssue {
            get {
                return this.PhlebotomyIssueField;
            }
            set {
                this.PhlebotomyIssueField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM PhlebotomyStartDateTime {
            get {
                return this.PhlebotomyStartDateTimeField;
            }
            set {
                this.PhlebotomyStartDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE PhlebotomyStatus {
            get {
                return this.PhlebotomyStatusField;
            }
            set {
                this.PhlebotomyStatusField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE ProcessInterruption {
            get {
                return this.ProcessInterruptionField;
            }
            set {
                this.ProcessInterruptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE ProcessInterruptionReason {
            get {
                return this.ProcessInterruptionReasonField;
            }
            set {
                this.ProcessInterruptionReasonField = value;
            }
        }
    }
}
