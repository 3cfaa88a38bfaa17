using System.Runtime.Serialization;
namespace FenveLix
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PV1")]
    public class PV1 : WelriFen.DataTypes.AbstractSegment
     {
        
        private CWE AccountStatusField;
        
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
        
        private CWE AdmissionTypeField;
        
        private WelriFen.DataTypes.DTM AdmitDateTimeField;
        
        private CWE AdmitSourceField;
        
        private XCN[] AdmittingDoctorField;
        
        private CX AlternateVisitIDField;
        
        private CWE[] AmbulatoryStatusField;
        
        private PL AssignedPatientLocationField;
        
        private XCN[] AttendingDoctorField;
        
        private CWE BadDebtAgencyCodeField;
        
        private WelriFen.DataTypes.NM BadDebtRecoveryAmountField;
        
        private WelriFen.DataTypes.NM BadDebtTransferAmountField;
        
        private CWE BedStatusField;
        
        private CWE ChargePriceIndicatorField;
        
        private XCN[] ConsultingDoctorField;
        
        private WelriFen.DataTypes.NM[] ContractAmountField;
        
        private CWE[] ContractCodeField;
        
        private WelriFen.DataTypes.DT[] ContractEffectiveDateField;
        
        private WelriFen.DataTypes.NM[] ContractPeriodField;
        
        private CWE CourtesyCodeField;
        
        private CWE CreditRatingField;
        
        private WelriFen.DataTypes.NM CurrentPatientBalanceField;
        
        private WelriFen.DataTypes.DT DeleteAccountDateField;
        
        private CWE DeleteAccountIndicatorField;
        
        private CWE DietTypeField;
        
        private WelriFen.DataTypes.DTM[] DischargeDateTimeField;
        
        private CWE DischargeDispositionField;
        
        private DLD DischargedtoLocationField;
        
        private FC[] FinancialClassField;
        
        private CWE HospitalServiceField;
        
        private CWE InterestCodeField;
        
        private XCN[] OtherHealthcareProviderField;
        
        private CWE PatientClassField;
        
        private CWE PatientTypeField;
        
        private PL PendingLocationField;
        
        private CX PreadmitNumberField;
        
        private CWE PreadmitTestIndicatorField;
        
        private PL PriorPatientLocationField;
        
        private PL PriorTemporaryLocationField;
        
        private CWE ReadmissionIndicatorField;
        
        private XCN[] ReferringDoctorField;
        
        private string ServiceEpisodeDescriptionField;
        
        private CX ServiceEpisodeIdentifierField;
        
        private CWE ServicingFacilityField;
        
        private string SetIDPatientVisitField;
        
        private PL TemporaryLocationField;
        
        private WelriFen.DataTypes.NM TotalAdjustmentsField;
        
        private WelriFen.DataTypes.NM TotalChargesField;
        
        private WelriFen.DataTypes.NM TotalPaymentsField;
        
        private CWE TransfertoBadDebtCodeField;
        
        private WelriFen.DataTypes.DT TransfertoBadDebtDateField;
        
        private CWE VIPIndicatorField;
        
        private CWE VisitIndicatorField;
        
        private CX VisitNumberField;

        [DataMember]
        public CWE AccountStatus
        {
            get
            {
                return this.AccountStatusField;
            }
            set
            {
                this.AccountStatusField = value;
            }
        }

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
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

        [DataMember]
        public CWE AdmissionType
        {
            get
            {
                return this.AdmissionTypeField;
            }
            set
            {
                this.AdmissionTypeField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.DTM AdmitDateTime
        {
            get
            {
                return this.AdmitDateTimeField;
            }
            set
            {
                this.AdmitDateTimeField = value;
            }
        }

        [DataMember]
        public CWE AdmitSource
        {
            get
            {
                return this.AdmitSourceField;
            }
            set
            {
                this.AdmitSourceField = value;
            }
        }

        [DataMember]
        public XCN[] AdmittingDoctor
        {
            get
            {
                return this.AdmittingDoctorField;
            }
            set
            {
                this.AdmittingDoctorField = value;
            }
        }

        [DataMember]
        public CX AlternateVisitID
        {
            get
            {
                return this.AlternateVisitIDField;
            }
            set
            {
                this.AlternateVisitIDField = value;
            }
        }

        [DataMember]
        public CWE[] AmbulatoryStatus
        {
            get
            {
                return this.AmbulatoryStatusField;
            }
            set
            {
                this.AmbulatoryStatusField = value;
            }
        }

        [DataMember]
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

        [DataMember]
        public XCN[] AttendingDoctor
        {
            get
            {
                return this.AttendingDoctorField;
            }
            set
            {
                this.AttendingDoctorField = value;
            }
        }

        [DataMember]
        public CWE BadDebtAgencyCode
        {
            get
            {
                return this.BadDebtAgencyCodeField;
            }
            set
            {
                this.BadDebtAgencyCodeField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.NM BadDebtRecoveryAmount
        {
            get
            {
                return this.BadDebtRecoveryAmountField;
            }
            set
            {
                this.BadDebtRecoveryAmountField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.NM BadDebtTransferAmount
        {
            get
            {
                return this.BadDebtTransferAmountField;
            }
            set
            {
                this.BadDebtTransferAmountField = value;
            }
        }

        [DataMember]
        public CWE BedStatus
        {
            get
            {
                return this.BedStatusField;
            }
            set
            {
                this.BedStatusField = value;
            }
        }

        [DataMember]
        public CWE ChargePriceIndicator
        {
            get
            {
                return this.ChargePriceIndicatorField;
            }
            set
            {
                this.ChargePriceIndicatorField = value;
            }
        }

        [DataMember]
        public XCN[] ConsultingDoctor
        {
            get
            {
                return this.ConsultingDoctorField;
            }
            set
            {
                this.ConsultingDoctorField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.NM[] ContractAmount
        {
            get
            {
                return this.ContractAmountField;
            }
            set
            {
                this.ContractAmountField = value;
            }
        }

        [DataMember]
        public CWE[] ContractCode
        {
            get
            {
                return this.ContractCodeField;
            }
            set
            {
                this.ContractCodeField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.DT[] ContractEffectiveDate
        {
            get
            {
                return this.ContractEffectiveDateField;
            }
            set
            {
                this.ContractEffectiveDateField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.NM[] ContractPeriod
        {
            get
            {
                return this.ContractPeriodField;
            }
            set
            {
                this.ContractPeriodField = value;
            }
        }

        [DataMember]
        public CWE CourtesyCode
        {
            get
            {
                return this.CourtesyCodeField;
            }
            set
            {
                this.CourtesyCodeField = value;
            }
        }

        [DataMember]
        public CWE CreditRating
        {
            get
            {
                return this.CreditRatingField;
            }
            set
            {
                this.CreditRatingField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.NM CurrentPatientBalance
        {
            get
            {
                return this.CurrentPatientBalanceField;
            }
            set
            {
                this.CurrentPatientBalanceField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.DT DeleteAccountDate
        {
            get
            {
                return this.DeleteAccountDateField;
            }
            set
            {
                this.DeleteAccountDateField = value;
            }
        }

        [DataMember]
        public CWE DeleteAccountIndicator
        {
            get
            {
                return this.DeleteAccountIndicatorField;
            }
            set
            {
                this.DeleteAccountIndicatorField = value;
            }
        }

        [DataMember]
        public CWE DietType
        {
            get
            {
                return this.DietTypeField;
            }
            set
            {
                this.DietTypeField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.DTM[] DischargeDateTime
        {
            get
            {
                return this.DischargeDateTimeField;
            }
            set
            {
                this.DischargeDateTimeField = value;
            }
        }

        [DataMember]
        public CWE DischargeDisposition
        {
            get
            {
                return this.DischargeDispositionField;
            }
            set
            {
                this.DischargeDispositionField = value;
            }
        }

        [DataMember]
        public DLD DischargedtoLocation
        {
            get
            {
                return this.DischargedtoLocationField;
            }
            set
            {
                this.DischargedtoLocationField = value;
            }
        }

        [DataMember]
        public FC[] FinancialClass
        {
            get
            {
                return this.FinancialClassField;
            }
            set
            {
                this.FinancialClassField = value;
            }
        }

        [DataMember]
        public CWE HospitalService
        {
            get
            {
                return this.HospitalServiceField;
            }
            set
            {
                this.HospitalServiceField = value;
            }
        }

        [DataMember]
        public CWE InterestCode
        {
            get
            {
                return this.InterestCodeField;
            }
            set
            {
                this.InterestCodeField = value;
            }
        }

        [DataMember]
        public XCN[] OtherHealthcareProvider
        {
            get
            {
                return this.OtherHealthcareProviderField;
            }
            set
            {
                this.OtherHealthcareProviderField = value;
            }
        }

        [DataMember]
        public CWE PatientClass
        {
            get
            {
                return this.PatientClassField;
            }
            set
            {
                this.PatientClassField = value;
            }
        }

        [DataMember]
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

        [DataMember]
        public PL PendingLocation
        {
            get
            {
                return this.PendingLocationField;
            }
            set
            {
                this.PendingLocationField = value;
            }
        }

        [DataMember]
        public CX PreadmitNumber
        {
            get
            {
                return this.PreadmitNumberField;
            }
            set
            {
                this.PreadmitNumberField = value;
            }
        }

        [DataMember]
        public CWE PreadmitTestIndicator
        {
            get
            {
                return this.PreadmitTestIndicatorField;
            }
            set
            {
                this.PreadmitTestIndicatorField = value;
            }
        }

        [DataMember]
        public PL PriorPatientLocation
        {
            get
            {
                return this.PriorPatientLocationField;
            }
            set
            {
                this.PriorPatientLocationField = value;
            }
        }

        [DataMember]
        public PL PriorTemporaryLocation
        {
            get
            {
                return this.PriorTemporaryLocationField;
            }
            set
            {
                this.PriorTemporaryLocationField = value;
            }
        }

        [DataMember]
        public CWE ReadmissionIndicator
        {
            get
            {
                return this.ReadmissionIndicatorField;
            }
            set
            {
                this.ReadmissionIndicatorField = value;
            }
        }

        [DataMember]
        public XCN[] ReferringDoctor
        {
            get
            {
                return this.ReferringDoctorField;
            }
            set
            {
                this.ReferringDoctorField = value;
            }
        }

        [DataMember]
        public string ServiceEpisodeDescription
        {
            get
            {
                return this.ServiceEpisodeDescriptionField;
            }
            set
            {
                this.ServiceEpisodeDescriptionField = value;
            }
        }

        [DataMember]
        public CX ServiceEpisodeIdentifier
        {
            get
            {
                return this.ServiceEpisodeIdentifierField;
            }
            set
            {
                this.ServiceEpisodeIdentifierField = value;
            }
        }

        [DataMember]
        public CWE ServicingFacility
        {
            get
            {
                return this.ServicingFacilityField;
            }
            set
            {
                this.ServicingFacilityField = value;
            }
        }

        [DataMember]
        public string SetIDPatientVisit
        {
            get
            {
                return this.SetIDPatientVisitField;
            }
            set
            {
                this.SetIDPatientVisitField = value;
            }
        }

        [DataMember]
        public PL TemporaryLocation
        {
            get
            {
                return this.TemporaryLocationField;
            }
            set
            {
                this.TemporaryLocationField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.NM TotalAdjustments
        {
            get
            {
                return this.TotalAdjustmentsField;
            }
            set
            {
                this.TotalAdjustmentsField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.NM TotalCharges
        {
            get
            {
                return this.TotalChargesField;
            }
            set
            {
                this.TotalChargesField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.NM TotalPayments
        {
            get
            {
                return this.TotalPaymentsField;
            }
            set
            {
                this.TotalPaymentsField = value;
            }
        }

        [DataMember]
        public CWE TransfertoBadDebtCode
        {
            get
            {
                return this.TransfertoBadDebtCodeField;
            }
            set
            {
                this.TransfertoBadDebtCodeField = value;
            }
        }

        [DataMember]
        public WelriFen.DataTypes.DT TransfertoBadDebtDate
        {
            get
            {
                return this.TransfertoBadDebtDateField;
            }
            set
            {
                this.TransfertoBadDebtDateField = value;
            }
        }

        [DataMember]
        public CWE VIPIndicator
        {
            get
            {
                return this.VIPIndicatorField;
            }
            set
            {
                this.VIPIndicatorField = value;
            }
        }

        [DataMember]
        public CWE VisitIndicator
        {
            get
            {
                return this.VisitIndicatorField;
            }
            set
            {
                this.VisitIndicatorField = value;
            }
        }

        [DataMember]
        public CX VisitNumber
        {
            get
            {
                return this.VisitNumberField;
            }
            set
            {
                this.VisitNumberField = value;
            }
        }
    }
}
