namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PV2", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PV2 : WelriFen.DataTypes.AbstractSegment {
        
        private CWE AccommodationCodeField;
        
        private WelriFen.DataTypes.NM ActualLengthofInpatientStayField;
        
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
        
        private CWE AdmissionLevelofCareCodeField;
        
        private CWE AdmitReasonField;
        
        private CWE[] AdvanceDirectiveCodeField;
        
        private WelriFen.DataTypes.DT AdvanceDirectiveLastVerifiedDateField;
        
        private string BabyDetainedIndicatorField;
        
        private string BillingMediaCodeField;
        
        private XON[] ClinicOrganizationNameField;
        
        private string EmploymentIllnessRelatedIndicatorField;
        
        private WelriFen.DataTypes.NM EstimatedLengthofInpatientStayField;
        
        private WelriFen.DataTypes.DTM ExpectedAdmitDateField;
        
        private WelriFen.DataTypes.DTM ExpectedDischargeDateField;
        
        private CWE ExpectedDischargeDispositionField;
        
        private WelriFen.DataTypes.DTM ExpectedLOAReturnDateTimeField;
        
        private WelriFen.DataTypes.NM ExpectedNumberofInsurancePlansField;
        
        private WelriFen.DataTypes.DTM ExpectedPreadmissionTestingDateTimeField;
        
        private WelriFen.DataTypes.DTM ExpectedSurgeryDateTimeField;
        
        private WelriFen.DataTypes.DT FirstSimilarIllnessDateField;
        
        private CWE LivingWillCodeField;
        
        private string MilitaryNonAvailabiltiyCodeField;
        
        private string MilitaryPartnershipCodeField;
        
        private CWE ModeofArrivalCodeField;
        
        private string NewbornBabyIndicatorField;
        
        private CWE[] NotifyClergyCodeField;
        
        private CWE OrganDonorCodeField;
        
        private CWE PatientChargeAdjustmentCodeField;
        
        private CWE PatientConditionCodeField;
        
        private CWE PatientStatusCodeField;
        
        private WelriFen.DataTypes.DT PatientStatusEffectiveDateField;
        
        private string[] PatientValuablesField;
        
        private string PatientValuablesLocationField;
        
        private CWE[] PrecautionCodeField;
        
        private WelriFen.DataTypes.DT PreviousServiceDateField;
        
        private WelriFen.DataTypes.DT PreviousTreatmentDateField;
        
        private PL PriorPendingLocationField;
        
        private CWE PurgeStatusCodeField;
        
        private WelriFen.DataTypes.DT PurgeStatusDateField;
        
        private CWE[] RecreationalDrugUseCodeField;
        
        private CWE RecurringServiceCodeField;
        
        private XCN[] ReferralSourceCodeField;
        
        private string RetentionIndicatorField;
        
        private WelriFen.DataTypes.DT SignatureonFileDateField;
        
        private CWE SpecialProgramCodeField;
        
        private CWE TransferReasonField;
        
        private string VisitDescriptionField;
        
        private CWE VisitPriorityCodeField;
        
        private string VisitProtectionIndicatorField;
        
        private CWE VisitPublicityCodeField;
        
        private CWE[] VisitUserCodeField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AccommodationCode {
            get {
                return this.AccommodationCodeField;
            }
            set {
                this.AccommodationCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ActualLengthofInpatientStay {
            get {
                return this.ActualLengthofInpatientStayField;
            }
            set {
                this.ActualLengthofInpatientStayField = value;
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
        public CWE AdmissionLevelofCareCode {
            get {
                return this.AdmissionLevelofCareCodeField;
            }
            set {
                this.AdmissionLevelofCareCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdmitReason {
            get {
                return this.AdmitReasonField;
            }
            set {
                this.AdmitReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] AdvanceDirectiveCode {
            get {
                return this.AdvanceDirectiveCodeField;
            }
            set {
                this.AdvanceDirectiveCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT AdvanceDirectiveLastVerifiedDate {
            get {
                return this.AdvanceDirectiveLastVerifiedDateField;
            }
            set {
                this.AdvanceDirectiveLastVerifiedDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BabyDetainedIndicator {
            get {
                return this.BabyDetainedIndicatorField;
            }
            set {
                this.BabyDetainedIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string BillingMediaCode {
            get {
                return this.BillingMediaCodeField;
            }
            set {
                this.BillingMediaCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] ClinicOrganizationName {
            get {
                return this.ClinicOrganizationNameField;
            }
            set {
                this.ClinicOrganizationNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmploymentIllnessRelatedIndicator {
            get {
                return this.EmploymentIllnessRelatedIndicatorField;
            }
            set {
                this.EmploymentIllnessRelatedIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM EstimatedLengthofInpatientStay {
            get {
                return this.EstimatedLengthofInpatientStayField;
            }
            set {
                this.EstimatedLengthofInpatientStayField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpectedAdmitDate {
            get {
                return this.ExpectedAdmitDateField;
            }
            set {
                this.ExpectedAdmitDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpectedDischargeDate {
            get {
                return this.ExpectedDischargeDateField;
            }
            set {
                this.ExpectedDischargeDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ExpectedDischargeDisposition {
            get {
                return this.ExpectedDischargeDispositionField;
            }
            set {
                this.ExpectedDischargeDispositionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpectedLOAReturnDateTime {
            get {
                return this.ExpectedLOAReturnDateTimeField;
            }
            set {
                this.ExpectedLOAReturnDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM ExpectedNumberofInsurancePlans {
            get {
                return this.ExpectedNumberofInsurancePlansField;
            }
            set {
                this.ExpectedNumberofInsurancePlansField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpectedPreadmissionTestingDateTime {
            get {
                return this.ExpectedPreadmissionTestingDateTimeField;
            }
            set {
                this.ExpectedPreadmissionTestingDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM ExpectedSurgeryDateTime {
            get {
                return this.ExpectedSurgeryDateTimeField;
            }
            set {
                this.ExpectedSurgeryDateTimeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT FirstSimilarIllnessDate {
            get {
                return this.FirstSimilarIllnessDateField;
            }
            set {
                this.FirstSimilarIllnessDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE LivingWillCode {
            get {
                return this.LivingWillCodeField;
            }
            set {
                this.LivingWillCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MilitaryNonAvailabiltiyCode {
            get {
                return this.MilitaryNonAvailabiltiyCodeField;
            }
            set {
                this.MilitaryNonAvailabiltiyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string MilitaryPartnershipCode {
            get {
                return this.MilitaryPartnershipCodeField;
            }
            set {
                this.MilitaryPartnershipCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ModeofArrivalCode {
            get {
                return this.ModeofArrivalCodeField;
            }
            set {
                this.ModeofArrivalCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string NewbornBabyIndicator {
            get {
                return this.NewbornBabyIndicatorField;
            }
            set {
                this.NewbornBabyIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] NotifyClergyCode {
            get {
                return this.NotifyClergyCodeField;
            }
            set {
                this.NotifyClergyCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE OrganDonorCode {
            get {
                return this.OrganDonorCodeField;
            }
            set {
                this.OrganDonorCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PatientChargeAdjustmentCode {
            get {
                return this.PatientChargeAdjustmentCodeField;
            }
            set {
                this.PatientChargeAdjustmentCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PatientConditionCode {
            get {
                return this.PatientConditionCodeField;
            }
            set {
                this.PatientConditionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PatientStatusCode {
            get {
                return this.PatientStatusCodeField;
            }
            set {
                this.PatientStatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT PatientStatusEffectiveDate {
            get {
                return this.PatientStatusEffectiveDateField;
            }
            set {
                this.PatientStatusEffectiveDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] PatientValuables {
            get {
                return this.PatientValuablesField;
            }
            set {
                this.PatientValuablesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PatientValuablesLocation {
            get {
                return this.PatientValuablesLocationField;
            }
            set {
                this.PatientValuablesLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] PrecautionCode {
            get {
                return this.PrecautionCodeField;
            }
            set {
                this.PrecautionCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT PreviousServiceDate {
            get {
                return this.PreviousServiceDateField;
            }
            set {
                this.PreviousServiceDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT PreviousTreatmentDate {
            get {
                return this.PreviousTreatmentDateField;
            }
            set {
                this.PreviousTreatmentDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PL PriorPendingLocation {
            get {
                return this.PriorPendingLocationField;
            }
            set {
                this.PriorPendingLocationField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PurgeStatusCode {
            get {
                return this.PurgeStatusCodeField;
            }
            set {
                this.PurgeStatusCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT PurgeStatusDate {
            get {
                return this.PurgeStatusDateField;
            }
            set {
                this.PurgeStatusDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] RecreationalDrugUseCode {
            get {
                return this.RecreationalDrugUseCodeField;
            }
            set {
                this.RecreationalDrugUseCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RecurringServiceCode {
            get {
                return this.RecurringServiceCodeField;
            }
            set {
                this.RecurringServiceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] ReferralSourceCode {
            get {
                return this.ReferralSourceCodeField;
            }
            set {
                this.ReferralSourceCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RetentionIndicator {
            get {
                return this.RetentionIndicatorField;
            }
            set {
                this.RetentionIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DT SignatureonFileDate {
            get {
                return this.SignatureonFileDateField;
            }
            set {
                this.SignatureonFileDateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE SpecialProgramCode {
            get {
                return this.SpecialProgramCodeField;
            }
            set {
                this.SpecialProgramCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TransferReason {
            get {
                return this.TransferReasonField;
            }
            set {
                this.TransferReasonField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitDescription {
            get {
                return this.VisitDescriptionField;
            }
            set {
                this.VisitDescriptionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE VisitPriorityCode {
            get {
                return this.VisitPriorityCodeField;
            }
            set {
                this.VisitPriorityCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string VisitProtectionIndicator {
            get {
                return this.VisitProtectionIndicatorField;
            }
            set {
                this.VisitProtectionIndicatorField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE VisitPublicityCode {
            get {
                return this.VisitPublicityCodeField;
            }
            set {
                this.VisitPublicityCodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] VisitUserCode {
            get {
                return this.VisitUserCodeField;
            }
            set {
                this.VisitUserCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="PSS", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PSS : WelriFen.DataTypes.AbstractSegment {
        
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
        
        private CP BilledAmountField;
        
        private EI PayerProductServiceSectionNumberField;
        
        private string ProductServiceSectionSequenceNumberField;
        
        private EI ProviderProductServiceSectionNumberField;
        
        private string SectionDescriptionorHeadingField;
        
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
        public CP BilledAmount {
            get {
                return this.BilledAmountField;
            }
            set {
                this.BilledAmountField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI PayerProductServiceSectionNumber {
            get {
                return this.PayerProductServiceSectionNumberField;
            }
            set {
                this.PayerProductServiceSectionNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ProductServiceSectionSequenceNumber {
            get {
                return this.ProductServiceSectionSequenceNumberField;
            }
            set {
                this.ProductServiceSectionSequenceNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI ProviderProductServiceSectionNumber {
            get {
                return this.ProviderProductServiceSectionNumberField;
            }
            set {
                this.ProviderProductServiceSectionNumberField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SectionDescriptionorHeading {
            get {
                return this.SectionDescriptionorHeadingField;
            }
            set {
                this.SectionDescriptionorHeadingField = value;
            }
        }
    }
}
