using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract(Name = "IN3", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class IN3 : AbstractSegment
    {
        
        [DataMember]
        public CWE AppealReason { get; set; }
        [DataMember]
        public String CaseManager { get; set; }
        [DataMember]
        public CWE CertificationAgency { get; set; }
        [DataMember]
        public XTN[] CertificationAgencyPhoneNumber { get; set; }
        [DataMember]
        public DT CertificationBeginDate { get; set; }
        [DataMember]
        public String CertificationContact { get; set; }
        [DataMember]
        public XTN[] CertificationContactPhoneNumber { get; set; }
        [DataMember]
        public DTM CertificationDateTime { get; set; }
        [DataMember]
        public DT CertificationEndDate { get; set; }
        [DataMember]
        public DTM CertificationModifyDateTime { get; set; }
        [DataMember]
        public CX CertificationNumber { get; set; }
        [DataMember]
        public String CertificationRequired { get; set; }
        [DataMember]
        public XCN[] CertifiedBy { get; set; }
        [DataMember]
        public DTN Days { get; set; }
        [DataMember]
        public CWE NonConcurCodeDescription { get; set; }
        [DataMember]
        public DTM NonConcurEffectiveDateTime { get; set; }
        [DataMember]
        public XCN[] Operator { get; set; }
        [DataMember]
        public MOP Penalty { get; set; }
        [DataMember]
        public XCN[] PhysicianReviewer { get; set; }
        [DataMember]
        public ICD[] PreCertificationrequiredWindow { get; set; }
        [DataMember]
        public DT SecondOpinionDate { get; set; }
        [DataMember]
        public CWE[] SecondOpinionDocumentationReceived { get; set; }
        [DataMember]
        public XCN[] SecondOpinionPhysician { get; set; }
        [DataMember]
        public CWE SecondOpinionStatus { get; set; }
        [DataMember]
        public String SetIDInsuranceCertification { get; set; }
        [DataMember]
        public String AdditionalValue1 { get; set; }
        [DataMember]
        public String AdditionalValue2 { get; set; }
        [DataMember]
        public String AdditionalValue3 { get; set; }
        [DataMember]
        public String AdditionalValue4 { get; set; }
        [DataMember]
        public String AdditionalValue5 { get; set; }
        [DataMember]
        public String AdditionalValue6 { get; set; }
        [DataMember]
        public String AdditionalValue7 { get; set; }
        [DataMember]
        public String AdditionalValue8 { get; set; }
        [DataMember]
        public String AdditionalValue9 { get; set; }
        [DataMember]
        public String AdditionalValue10 { get; set; }
        [DataMember]
        public String AdditionalValue11 { get; set; }
        [DataMember]
        public String AdditionalValue12 { get; set; }
        [DataMember]
        public String AdditionalValue13 { get; set; }
        [DataMember]
        public String AdditionalValue14 { get; set; }
        [DataMember]
        public String AdditionalValue15 { get; set; }
        [DataMember]
        public String AdditionalValue16 { get; set; }
        [DataMember]
        public String AdditionalValue17 { get; set; }
        [DataMember]
        public String AdditionalValue18 { get; set; }
        [DataMember]
        public String AdditionalValue19 { get; set; }
        [DataMember]
        public String AdditionalValue20 { get; set; }
    }
}
