namespace FenveLix
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "FT1", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class FT1 : WelriFen.DataTypes.AbstractSegment
    {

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

        private CWE AdvancedBeneficiaryNoticeCodeField;

        private PL AssignedPatientLocationField;

        private CX AuthorizationNumberField;

        private CWE ClinicCodeField;

        private CWE DepartmentCodeField;

        private CWE[] DiagnosisCodeField;

        private XCN[] EnteredByCodeField;

        private CWE FeeScheduleField;

        private EI FillerOrderNumberField;

        private CWE HealthPlanIDField;

        private CP InsuranceAmountField;

        private CWE ItemNumberField;

        private CWE MedicallyNecessaryDuplicateProcedureReasonField;

        private string ModelNumberField;

        private CWE NDCCodeField;

        private CQ NDCQtyandUOMField;

        private XCN[] OrderedByCodeField;

        private XON OrderingFacilityField;

        private CWE PatientTypeField;

        private CX PaymentReferenceIDField;

        private XCN[] PerformedByCodeField;

        private XON[] PerformingFacilityField;

        private string PrescriptionNumberField;

        private CNE ProcedureCodeField;

        private CNE[] ProcedureCodeModifierField;

        private CX ReferralNumberField;

        private CWE RevenueCodeField;

        private CWE ServiceProviderTaxonomyCodeField;

        private string SetIDFinancialTransactionField;

        private CWE[] SpecialProcessingCodeField;

        private CP TransactionAmountExtendedField;

        private string TransactionBatchIDField;

        private CWE TransactionCodeField;

        private DR TransactionDateField;

        private string TransactionDescriptionField;

        private string TransactionDescriptionalternateField;

        private string TransactionIDField;

        private WelriFen.DataTypes.DTM TransactionPostingDateField;

        private WelriFen.DataTypes.NM TransactionQuantityField;

        private string[] TransactionReferenceKeyField;

        private CWE TransactionTypeField;

        private CP TransactionamountunitField;

        private CP UnitCostField;

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue1
        {
            get
            {
                return this.AdditionalValue1Field;
            }
            set
            {
                this.AdditionalValue1Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue10
        {
            get
            {
                return this.AdditionalValue10Field;
            }
            set
            {
                this.AdditionalValue10Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue11
        {
            get
            {
                return this.AdditionalValue11Field;
            }
            set
            {
                this.AdditionalValue11Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue12
        {
            get
            {
                return this.AdditionalValue12Field;
            }
            set
            {
                this.AdditionalValue12Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue13
        {
            get
            {
                return this.AdditionalValue13Field;
            }
            set
            {
                this.AdditionalValue13Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue14
        {
            get
            {
                return this.AdditionalValue14Field;
            }
            set
            {
                this.AdditionalValue14Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue15
        {
            get
            {
                return this.AdditionalValue15Field;
            }
            set
            {
                this.AdditionalValue15Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue16
        {
            get
            {
                return this.AdditionalValue16Field;
            }
            set
            {
                this.AdditionalValue16Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue17
        {
            get
            {
                return this.AdditionalValue17Field;
            }
            set
            {
                this.AdditionalValue17Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue18
        {
            get
            {
                return this.AdditionalValue18Field;
            }
            set
            {
                this.AdditionalValue18Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue19
        {
            get
            {
                return this.AdditionalValue19Field;
            }
            set
            {
                this.AdditionalValue19Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue2
        {
            get
            {
                return this.AdditionalValue2Field;
            }
            set
            {
                this.AdditionalValue2Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue20
        {
            get
            {
                return this.AdditionalValue20Field;
            }
            set
            {
                this.AdditionalValue20Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue3
        {
            get
            {
                return this.AdditionalValue3Field;
            }
            set
            {
                this.AdditionalValue3Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue4
        {
            get
            {
                return this.AdditionalValue4Field;
            }
            set
            {
                this.AdditionalValue4Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue5
        {
            get
            {
                return this.AdditionalValue5Field;
            }
            set
            {
                this.AdditionalValue5Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue6
        {
            get
            {
                return this.AdditionalValue6Field;
            }
            set
            {
                this.AdditionalValue6Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue7
        {
            get
            {
                return this.AdditionalValue7Field;
            }
            set
            {
                this.AdditionalValue7Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue8
        {
            get
            {
                return this.AdditionalValue8Field;
            }
            set
            {
                this.AdditionalValue8Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AdditionalValue9
        {
            get
            {
                return this.AdditionalValue9Field;
            }
            set
            {
                this.AdditionalValue9Field = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE AdvancedBeneficiaryNoticeCode
        {
            get
            {
                return this.AdvancedBeneficiaryNoticeCodeField;
            }
            set
            {
                this.AdvancedBeneficiaryNoticeCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PL AssignedPatientLocation
        {
            get
            {
                return this.AssignedPatientLocationField;
            }
            set
            {
                this.AssignedPatientLocationField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX AuthorizationNumber
        {
            get
            {
                return this.AuthorizationNumberField;
            }
            set
            {
                this.AuthorizationNumberField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ClinicCode
        {
            get
            {
                return this.ClinicCodeField;
            }
            set
            {
                this.ClinicCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE DepartmentCode
        {
            get
            {
                return this.DepartmentCodeField;
            }
            set
            {
                this.DepartmentCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] DiagnosisCode
        {
            get
            {
                return this.DiagnosisCodeField;
            }
            set
            {
                this.DiagnosisCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] EnteredByCode
        {
            get
            {
                return this.EnteredByCodeField;
            }
            set
            {
                this.EnteredByCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE FeeSchedule
        {
            get
            {
                return this.FeeScheduleField;
            }
            set
            {
                this.FeeScheduleField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EI FillerOrderNumber
        {
            get
            {
                return this.FillerOrderNumberField;
            }
            set
            {
                this.FillerOrderNumberField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE HealthPlanID
        {
            get
            {
                return this.HealthPlanIDField;
            }
            set
            {
                this.HealthPlanIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP InsuranceAmount
        {
            get
            {
                return this.InsuranceAmountField;
            }
            set
            {
                this.InsuranceAmountField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ItemNumber
        {
            get
            {
                return this.ItemNumberField;
            }
            set
            {
                this.ItemNumberField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE MedicallyNecessaryDuplicateProcedureReason
        {
            get
            {
                return this.MedicallyNecessaryDuplicateProcedureReasonField;
            }
            set
            {
                this.MedicallyNecessaryDuplicateProcedureReasonField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ModelNumber
        {
            get
            {
                return this.ModelNumberField;
            }
            set
            {
                this.ModelNumberField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE NDCCode
        {
            get
            {
                return this.NDCCodeField;
            }
            set
            {
                this.NDCCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CQ NDCQtyandUOM
        {
            get
            {
                return this.NDCQtyandUOMField;
            }
            set
            {
                this.NDCQtyandUOMField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] OrderedByCode
        {
            get
            {
                return this.OrderedByCodeField;
            }
            set
            {
                this.OrderedByCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON OrderingFacility
        {
            get
            {
                return this.OrderingFacilityField;
            }
            set
            {
                this.OrderingFacilityField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE PatientType
        {
            get
            {
                return this.PatientTypeField;
            }
            set
            {
                this.PatientTypeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX PaymentReferenceID
        {
            get
            {
                return this.PaymentReferenceIDField;
            }
            set
            {
                this.PaymentReferenceIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XCN[] PerformedByCode
        {
            get
            {
                return this.PerformedByCodeField;
            }
            set
            {
                this.PerformedByCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public XON[] PerformingFacility
        {
            get
            {
                return this.PerformingFacilityField;
            }
            set
            {
                this.PerformingFacilityField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string PrescriptionNumber
        {
            get
            {
                return this.PrescriptionNumberField;
            }
            set
            {
                this.PrescriptionNumberField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE ProcedureCode
        {
            get
            {
                return this.ProcedureCodeField;
            }
            set
            {
                this.ProcedureCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CNE[] ProcedureCodeModifier
        {
            get
            {
                return this.ProcedureCodeModifierField;
            }
            set
            {
                this.ProcedureCodeModifierField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CX ReferralNumber
        {
            get
            {
                return this.ReferralNumberField;
            }
            set
            {
                this.ReferralNumberField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE RevenueCode
        {
            get
            {
                return this.RevenueCodeField;
            }
            set
            {
                this.RevenueCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE ServiceProviderTaxonomyCode
        {
            get
            {
                return this.ServiceProviderTaxonomyCodeField;
            }
            set
            {
                this.ServiceProviderTaxonomyCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string SetIDFinancialTransaction
        {
            get
            {
                return this.SetIDFinancialTransactionField;
            }
            set
            {
                this.SetIDFinancialTransactionField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE[] SpecialProcessingCode
        {
            get
            {
                return this.SpecialProcessingCodeField;
            }
            set
            {
                this.SpecialProcessingCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP TransactionAmountExtended
        {
            get
            {
                return this.TransactionAmountExtendedField;
            }
            set
            {
                this.TransactionAmountExtendedField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionBatchID
        {
            get
            {
                return this.TransactionBatchIDField;
            }
            set
            {
                this.TransactionBatchIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TransactionCode
        {
            get
            {
                return this.TransactionCodeField;
            }
            set
            {
                this.TransactionCodeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DR TransactionDate
        {
            get
            {
                return this.TransactionDateField;
            }
            set
            {
                this.TransactionDateField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionDescription
        {
            get
            {
                return this.TransactionDescriptionField;
            }
            set
            {
                this.TransactionDescriptionField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionDescriptionalternate
        {
            get
            {
                return this.TransactionDescriptionalternateField;
            }
            set
            {
                this.TransactionDescriptionalternateField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TransactionID
        {
            get
            {
                return this.TransactionIDField;
            }
            set
            {
                this.TransactionIDField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.DTM TransactionPostingDate
        {
            get
            {
                return this.TransactionPostingDateField;
            }
            set
            {
                this.TransactionPostingDateField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.NM TransactionQuantity
        {
            get
            {
                return this.TransactionQuantityField;
            }
            set
            {
                this.TransactionQuantityField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] TransactionReferenceKey
        {
            get
            {
                return this.TransactionReferenceKeyField;
            }
            set
            {
                this.TransactionReferenceKeyField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CWE TransactionType
        {
            get
            {
                return this.TransactionTypeField;
            }
            set
            {
                this.TransactionTypeField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP Transactionamountunit
        {
            get
            {
                return this.TransactionamountunitField;
            }
            set
            {
                this.TransactionamountunitField = value;
            }
        }

        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CP UnitCost
        {
            get
            {
                return this.UnitCostField;
            }
            set
            {
                this.UnitCostField = value;
            }
        }
    }
}
