/*
 * Converts the CSR segment of a delimited HL7 v2 message between its raw text and sixteen typed
 * properties, in both directions. ConsumeTextSegment splits the segment text on options.FieldSep
 * and passes each position from 1 to 16 to a shared parsing helper from the WelriFen base class.
 * Array index and field number line up because index 0 holds the segment name. GetER7 walks the
 * same sixteen properties in the same order, puts the name CSR in front and joins everything with
 * the same separator, so text written by GetER7 puts each property back at the index
 * ConsumeTextSegment reads it from. Per-version attributes describe each field, and DataMember
 * marks the properties for data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Each of the sixteen data properties carries one HL7Field attribute per version from v23 to
    /// v281, giving its position, whether it repeats, whether it is required and a type name. For
    /// several fields the type name changes from CE to CWE and from TS to DTM starting at v26, yet
    /// the C# property type is CWE or DTM in every case, so one property serves all versions.
    /// Fields 1, 4 and 8 are marked required in every version, and field 6 from v231 on. Properties
    /// marked as repeating are declared as arrays. Fields 7 and 8 are arrays even though their v23
    /// attributes mark them non-repeating.
    /// </summary>
    [DataContract]
    public class CSR : AbstractSegment
    
    {
        ///<summary>
        ///CSR.1: Sponsor Study ID (EI)
        ///</summary>
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
        [DataMember]
        [PropertyClassification("1 Sponsor Study ID", 1)]
        public EI SponsorStudyID { get; set; }
    
    	///<summary>
    	///CSR.2: Alternate Study ID (EI)
    	///</summary>
    	[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "EI")]
    	[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "EI")]
    	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "EI")]
    	[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "EI")]
    	[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "EI")]
    	[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "EI")]
    	[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "EI")]
    	[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "EI")]
    	[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "EI")]
    	[DataMember]
    	[PropertyClassification("2 Alternate Study ID", 2)]
    	public EI AlternateStudyID { get; set; }
    
    	///<summary>
    	///CSR.3: Institution Registering the Patient (CWE)
    	///</summary>
    	[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "CE")]
    	[notableforCE()]
    	[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "CWE")]
    	[DataMember]
    	[PropertyClassification("3 Institution Registering the Patient", 3)]
    	public CWE InstitutionRegisteringthePatient { get; set; }
    
    	///<summary>
    	///CSR.4: Sponsor Patient ID (CX)
    	///</summary>
    	[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CX")]
    	[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CX")]
    	[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CX")]
    	[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CX")]
    	[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CX")]
    	[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CX")]
    	[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CX")]
    	[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CX")]
    	[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CX")]
    	[DataMember]
    	[PropertyClassification("4 Sponsor Patient ID", 4)]
    	public CX SponsorPatientID { get; set; }
    
    	///<summary>
    	///CSR.5: Alternate Patient ID (CX)
    	///</summary>
    	[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "CX")]
    	[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "CX")]
    	[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "CX")]
    	[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CX")]
    	[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CX")]
    	[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CX")]
    	[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CX")]
    	[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CX")]
    	[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CX")]
    	[DataMember]
    	[PropertyClassification("5 Alternate Patient ID", 5)]
    	public CX AlternatePatientID { get; set; }
    
    	///<summary>
    	///CSR.6: Date/Time of Patient Study Registration (TS)
    	///</summary>
    	[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "TS")]
    	[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "TS")]
    	[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "TS")]
    	[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "TS")]
    	[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "DTM")]
    	[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "DTM")]
    	[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "DTM")]
    	[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "DTM")]
    	[DataMember]
    	[PropertyClassification("6 Date/Time of Patient Study Registration", 6)]
    	public WelriFen.DataTypes.DTM DateTimeofPatientStudyRegistration { get; set; }
    
    	///<summary>
    	///CSR.7: Person Performing Study Registration (XCN)
    	///</summary>
    	[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "XCN")]
    	[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "XCN")]
    	[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "XCN")]
    	[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "XCN")]
    	[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "XCN")]
    	[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "XCN")]
    	[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "XCN")]
    	[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "XCN")]
    	[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "XCN")]
    	[DataMember]
    	[PropertyClassification("7 Person Performing Study Registration", 7)]
    	public XCN[] PersonPerformingStudyRegistration { get; set; }
    
    	///<summary>
    	///CSR.8: Study Authorizing Provider (XCN)
    	///</summary>
    	[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.True, "XCN")]
    	[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.True, "XCN")]
    	[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.True, "XCN")]
    	[HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.True, "XCN")]
    	[HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "XCN")]
    	[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.True, "XCN")]
    	[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.True, "XCN")]
    	[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.True, "XCN")]
    	[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.True, "XCN")]
    	[DataMember]
    	[PropertyClassification("8 Study Authorizing Provider", 8)]
    	public XCN[] StudyAuthorizingProvider { get; set; }
    
    	///<summary>
    	///CSR.9: Date/Time Patient Study Consent Signed (TS)
    	///</summary>
    	[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "DTM")]
    	[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DTM")]
    	[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DTM")]
    	[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DTM")]
    	[DataMember]
    	[PropertyClassification("9 Date/Time Patient Study Consent Signed", 9)]
    	public WelriFen.DataTypes.DTM DateTimePatientStudyConsentSigned { get; set; }
    
    	///<summary>
    	///CSR.10: Patient Study Eligibility Status (CWE)
    	///</summary>
    	[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CE")]
    	[notableforCE()]
    	[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
    	[DataMember]
    	[PropertyClassification("10 Patient Study Eligibility Status", 10)]
    	public CWE PatientStudyEligibilityStatus { get; set; }
    
    	///<summary>
    	///CSR.11: Study Randomization Date/time (TS)
    	///</summary>
    	[HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "DTM")]
    	[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "DTM")]
    	[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "DTM")]
    	[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "DTM")]
    	[DataMember]
    	[PropertyClassification("11 Study Randomization Date/time", 11)]
    	public WelriFen.DataTypes.DTM[] StudyRandomizationDatetime { get; set; }
    
    	///<summary>
    	///CSR.12: Study Randomized Arm (CWE)
    	///</summary>
    	[HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "CE")]
    	[notableforCE()]
    	[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "CWE")]
    	[DataMember]
    	[PropertyClassification("12 Study Randomized Arm", 12)]
    	public CWE[] StudyRandomizedArm { get; set; }
    
    	///<summary>
    	///CSR.13: Stratum for Study Randomization (CWE)
    	///</summary>
    	[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "CE")]
    	[notableforCE()]
    	[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "CWE")]
    	[DataMember]
    	[PropertyClassification("13 Stratum for Study Randomization", 13)]
    	public CWE[] StratumforStudyRandomization { get; set; }
    
    	///<summary>
    	///CSR.14: Patient Evaluability Status (CWE)
    	///</summary>
    	[HL7Field(HL7Version.v23, 14, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "CE")]
    	[notableforCE()]
    	[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
    	[DataMember]
    	[PropertyClassification("14 Patient Evaluability Status", 14)]
    	public CWE PatientEvaluabilityStatus { get; set; }
    
    	///<summary>
    	///CSR.15: Date/Time Ended Study (TS)
    	///</summary>
    	[HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "TS")]
    	[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "DTM")]
    	[HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "DTM")]
    	[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "DTM")]
    	[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "DTM")]
    	[DataMember]
    	[PropertyClassification("15 Date/Time Ended Study", 15)]
    	public WelriFen.DataTypes.DTM DateTimeEndedStudy { get; set; }
    
    	///<summary>
    	///CSR.16: Reason Ended Study (CWE)
    	///</summary>
    	[HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "CE")]
    	[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "CE")]
    	[notableforCE()]
    	[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
    	[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
    	[DataMember]
    	[PropertyClassification("16 Reason Ended Study", 16)]
    	public CWE ReasonEndedStudy { get; set; }
    
    
    	#region AdditionalValues
    	
    	///<summary>
    	///CSR.17: AdditionalValue1
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue1", 17)]
    	[DataMember]
    	public string AdditionalValue1 { get; set; }
    
    	///<summary>
    	///CSR.18: AdditionalValue2
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue2", 18)]
    	[DataMember]
    	public string AdditionalValue2 { get; set; }
    
    	///<summary>
    	///CSR.19: AdditionalValue3
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue3", 19)]
    	[DataMember]
    	public string AdditionalValue3 { get; set; }
    
    	///<summary>
    	///CSR.20: AdditionalValue4
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue4", 20)]
    	[DataMember]
    	public string AdditionalValue4 { get; set; }
    
    	///<summary>
    	///CSR.21: AdditionalValue5
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue5", 21)]
    	[DataMember]
    	public string AdditionalValue5 { get; set; }
    
    	///<summary>
    	///CSR.22: AdditionalValue6
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue6", 22)]
    	[DataMember]
    	public string AdditionalValue6 { get; set; }
    
    	///<summary>
    	///CSR.23: AdditionalValue7
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue7", 23)]
    	[DataMember]
    	public string AdditionalValue7 { get; set; }
    
    	///<summary>
    	///CSR.24: AdditionalValue8
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue8", 24)]
    	[DataMember]
    	public string AdditionalValue8 { get; set; }
    
    	///<summary>
    	///CSR.25: AdditionalValue9
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue9", 25)]
    	[DataMember]
    	public string AdditionalValue9 { get; set; }
    
    	///<summary>
    	///CSR.26: AdditionalValue10
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue10", 26)]
    	[DataMember]
    	public string AdditionalValue10 { get; set; }
    
    	///<summary>
    	///CSR.27: AdditionalValue11
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue11", 27)]
    	[DataMember]
    	public string AdditionalValue11 { get; set; }
    
    	///<summary>
    	///CSR.28: AdditionalValue12
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue12", 28)]
    	[DataMember]
    	public string AdditionalValue12 { get; set; }
    
    	///<summary>
    	///CSR.29: AdditionalValue13
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue13", 29)]
    	[DataMember]
    	public string AdditionalValue13 { get; set; }
    
    	///<summary>
    	///CSR.30: AdditionalValue14
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue14", 30)]
    	[DataMember]
    	public string AdditionalValue14 { get; set; }
    
    	///<summary>
    	///CSR.31: AdditionalValue15
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue15", 31)]
    	[DataMember]
    	public string AdditionalValue15 { get; set; }
    
    	///<summary>
    	///CSR.32: AdditionalValue16
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue16", 32)]
    	[DataMember]
    	public string AdditionalValue16 { get; set; }
    
    	///<summary>
    	///CSR.33: AdditionalValue17
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue17", 33)]
    	[DataMember]
    	public string AdditionalValue17 { get; set; }
    
    	///<summary>
    	///CSR.34: AdditionalValue18
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue18", 34)]
    	[DataMember]
    	public string AdditionalValue18 { get; set; }
    
    	///<summary>
    	///CSR.35: AdditionalValue19
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue19", 35)]
    	[DataMember]
    	public string AdditionalValue19 { get; set; }
    
    	///<summary>
    	///CSR.36: AdditionalValue20
    	///</summary>
    	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
    	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
    	[PropertyClassification("AdditionalValue20", 36)]
    	[DataMember]
    	public string AdditionalValue20 { get; set; }
    	#endregion
    
    	/// <summary>
    	/// Fills every data property from the text of one segment. Element n of the split text is
    	/// read as field n because element 0 is the segment name. The length check writes any
    	/// problem to parserErrors but never returns early or throws, so parsing continues either
    	/// way and a caller has to inspect parserErrors to learn about it. Each call assigns all
    	/// sixteen properties, including ones the input leaves out, so values from an earlier call
    	/// on the same object do not survive.
    	/// </summary>
    	internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // With | as the separator, the input CSR|S1||INST splits into four elements. Element 0
            // holds CSR, element 1 holds S1 as field 1, element 2 is an empty field 2 and element
            // 3 holds INST as field 3. Fields 4 to 16 have no element at all in that case.
            string[] data = segmentTextData.Split(options.FieldSep);
            // This branch only records a message and does not return, so the assignments below
            // still run on whatever the array holds.
            if (data == null || data.Length == 0)
            {
                // The assignment replaces the whole parserErrors array, so any message it held
                // before this call is discarded rather than added to.
                parserErrors = new string[] { "CSR segment data missing." };
            }
            else if (data.Length > 17)
            {
                // Seventeen elements is the most this method reads: the segment name plus fields 1
                // to 16. A segment carrying a 17th field splits into 18 elements and lands here.
                // The elements past index 16 are never passed to the helper, so their text is not
                // kept in any property set below. Because of the else-if, at most one of the two
                // messages is stored.
                parserErrors = new string[] { "Data is being LOST: CSR has too much data." };
            }
            
            // Each single-valued field goes through ParseTextAtPositionIntoData with five
            // arguments: the split array, its index, the options, the target type and a label of
            // the form CSR.n. The index, the label number and the property's position in GetER7
            // all have to agree. The typeof argument, the cast and the property type should be
            // changed together, because the helper is told which type to build and the result is
            // cast to the property's type.
            SponsorStudyID = (EI)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 1, options, typeof(EI), "CSR.1");
            // Field 2 is optional in every version, but the call has the same form as the one for
            // required field 1. No required flag is passed in the call itself.
            AlternateStudyID = (EI)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 2, options, typeof(EI), "CSR.2");
            // Field 3 is always built as CWE, even for the versions whose attribute names CE. The
            // call takes no version argument, so the same parse runs in every case.
            InstitutionRegisteringthePatient = (CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 3, options, typeof(CWE), "CSR.3");
            // Field 4 is marked required in every version. Whatever the helper returns for an
            // absent position is what the property receives.
            SponsorPatientID = (CX)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 4, options, typeof(CX), "CSR.4");
            // Field 5 is parsed into the same CX type as field 4, with the same call shape and
            // only the index and label changed.
            AlternatePatientID = (CX)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 5, options, typeof(CX), "CSR.5");
            // The property type is written out in full as WelriFen.DataTypes.DTM to pin it to
            // that namespace. The same type is used for the fields the attributes label TS in
            // older versions.
            DateTimeofPatientStudyRegistration = (WelriFen.DataTypes.DTM)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 6, options, typeof(WelriFen.DataTypes.DTM), "CSR.6");
            // Repeating fields use the generic ParseTextAtPositionIntoDataArray<T>, which needs no
            // typeof argument or cast because T fixes the element type. Field 7 goes through this
            // form for every version, including v23, whose attribute marks it non-repeating, so
            // the property is an array whichever version the message follows.
            PersonPerformingStudyRegistration = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<XCN>(data, 7, options, "CSR.7");
            // Field 8 is the only array field whose attributes mark it required in every version.
            // As with field 7, the array form is used for v23 as well.
            StudyAuthorizingProvider = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<XCN>(data, 8, options, "CSR.8");
            // Field 9 uses the same single-value DTM parse as field 6. Its attributes mark it
            // optional in every version, while field 6 becomes required from v231.
            DateTimePatientStudyConsentSigned = (WelriFen.DataTypes.DTM)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 9, options, typeof(WelriFen.DataTypes.DTM), "CSR.9");
            // Field 10 is parsed as a single CWE. Unlike fields 12 and 13, its attributes never
            // mark it as repeating.
            PatientStudyEligibilityStatus = (CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 10, options, typeof(CWE), "CSR.10");
            // Field 11 is a repeating date field, so it takes the array helper with DTM as T. Its
            // attributes mark it repeating in all versions, v23 included, unlike fields 7 and 8.
            StudyRandomizationDatetime = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<WelriFen.DataTypes.DTM>(data, 11, options, "CSR.11");
            // Fields 12 and 13 both repeat and both hold CWE elements. They are parsed by separate
            // calls, so each array's length comes from its own field text and the two need not
            // match.
            StudyRandomizedArm = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(data, 12, options, "CSR.12");
            // Index 13 must stay paired with the label CSR.13 and with the thirteenth field entry
            // GetER7 appends.
            StratumforStudyRandomization = WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(data, 13, options, "CSR.13");
            // Field 14 goes back to the single-value form, as its attributes never mark it as
            // repeating.
            PatientEvaluabilityStatus = (CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 14, options, typeof(CWE), "CSR.14");
            // Field 15 is a single DTM, parsed the same way as fields 6 and 9.
            DateTimeEndedStudy = (WelriFen.DataTypes.DTM)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 15, options, typeof(WelriFen.DataTypes.DTM), "CSR.15");
            // Field 16 is the last index read here. It is also the highest index the length check
            // above accepts without recording an error.
            ReasonEndedStudy = (CWE)WelriFen.DataTypes.AbstractSegment.ParseTextAtPositionIntoData(data, 16, options, typeof(CWE), "CSR.16");
        }
        
        /// <summary>
        /// Builds the segment text: the name CSR followed by one entry per field in number order,
        /// joined by options.FieldSep. An entry is appended for each of the sixteen fields whether
        /// or not it is set, so the list always has seventeen elements and the result always
        /// contains sixteen separators. Unset fields therefore keep their positions instead of
        /// shifting later fields left.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The entries are collected in a list and joined once at the end. List index equals
            // field number, mirroring the split array that ConsumeTextSegment reads.
            List<string> items = new List<string>();
            // Element 0 is the segment name, matching the element ConsumeTextSegment skips.
            // Without it, every field would move one position to the left when the text is read
            // back.
            items.Add("CSR");
            
            // Single-valued properties are written through GetER7TextForSegmentPart. Each line
            // must stay at the position of its field number, because nothing else in the text
            // marks which field is which.
            items.Add(GetER7TextForSegmentPart(SponsorStudyID, options));
            // Field 2 goes second, matching index 2 in ConsumeTextSegment.
            items.Add(GetER7TextForSegmentPart(AlternateStudyID, options));
            // Field 3 is written from the same CWE property whatever version the options describe.
            // No version is passed to the helper here.
            items.Add(GetER7TextForSegmentPart(InstitutionRegisteringthePatient, options));
            // Field 4 follows at position 4, matching the CX parse at index 4.
            items.Add(GetER7TextForSegmentPart(SponsorPatientID, options));
            // Field 5 is written from the same CX type as field 4.
            items.Add(GetER7TextForSegmentPart(AlternatePatientID, options));
            // Field 6 is the first DTM value in the segment and is written with the single-value
            // helper.
            items.Add(GetER7TextForSegmentPart(DateTimeofPatientStudyRegistration, options));
            // Array properties use GetER7TextForSegmentArrayPart, the writing counterpart of the
            // array parse. Fields 7, 8, 11, 12 and 13 take this form, the same five that are read
            // with ParseTextAtPositionIntoDataArray.
            items.Add(GetER7TextForSegmentArrayPart(PersonPerformingStudyRegistration, options));
            // Field 8 is written as an array, just as it is read.
            items.Add(GetER7TextForSegmentArrayPart(StudyAuthorizingProvider, options));
            // Field 9 is back to the single-value helper, matching its DTM parse.
            items.Add(GetER7TextForSegmentPart(DateTimePatientStudyConsentSigned, options));
            // Field 10 is a single CWE on both the reading and writing side.
            items.Add(GetER7TextForSegmentPart(PatientStudyEligibilityStatus, options));
            // Field 11 is an array of DTM values, so it uses the array helper.
            items.Add(GetER7TextForSegmentArrayPart(StudyRandomizationDatetime, options));
            // Field 12 is written as an array of CWE, matching its array parse.
            items.Add(GetER7TextForSegmentArrayPart(StudyRandomizedArm, options));
            // Field 13 is written independently of field 12, so differing array lengths carry
            // through unchanged.
            items.Add(GetER7TextForSegmentArrayPart(StratumforStudyRandomization, options));
            // Field 14 returns to the single-value helper.
            items.Add(GetER7TextForSegmentPart(PatientEvaluabilityStatus, options));
            // Field 15 is a single DTM, written like fields 6 and 9.
            items.Add(GetER7TextForSegmentPart(DateTimeEndedStudy, options));
            // Field 16 is the last entry written, so the list ends with seventeen elements, the
            // same count the length check in ConsumeTextSegment accepts.
            items.Add(GetER7TextForSegmentPart(ReasonEndedStudy, options));

            // string.Join treats a null element as empty text, so an entry the helper returns as
            // null still keeps its slot between separators. Joining with the same FieldSep that
            // ConsumeTextSegment splits on lets text written here be read back there with the same
            // options.
            return string.Join(options.FieldSep.ToString(), items.ToArray());
        }
    }
}
