/*
 * Holds one HL7 AUT segment as typed properties and converts it between that form and the
 * delimited ER7 text used on the wire. ConsumeTextSegment splits the incoming text on the parser
 * options' field separator and fills each property from its numbered position. GetER7 builds the
 * fields back up in the same order and joins them with that separator. The two methods must stay
 * in step: element 0 is always the segment name "AUT", so field N sits at index N on both sides.
 * The attributes record, per HL7 version, each property's field number, repeat and required flags,
 * type name and display order, and mark every property for data-contract serialization.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;

using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;

using TorveNor.Design.Properties;
using TorveNor.Data;
using WelriFen.DataTypes;


namespace FenveLix
{
	/// <summary>
	/// Only members marked DataMember take part in data-contract serialization. Every property
	/// below carries that mark, including the twenty AdditionalValue strings that the two text
	/// methods never read or write.
	/// </summary>
	[DataContract]
	public class AUT : AbstractSegment
	{

		/// <summary>
		/// AUT.1. The declared type name changes from CE_0072 in 2.3 to 2.4, to CE in 2.5 and
		/// 2.5.1, to CWE from 2.6 on. The property is typed CWE for every version, so older CE
		/// values are held in a CWE. It is optional in all nine listed versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Authorizing Payor Plan Code", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "CE_0072")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "CE_0072")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "CE_0072")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "CE")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CWE")]
		[InsurancePlanID()]
		public CWE AuthorizingPayorPlanCode { get; set; }
		/// <summary>
		/// AUT.2 is flagged required in every listed version. ConsumeTextSegment does not read
		/// these flags itself. Whatever the parse helper returns for an absent field is stored here
		/// unchanged.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Authorizing Payor, Company ID", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CE_0285")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "CE_0285")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "CE_0285")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "CWE")]
		[InsuranceCompanyIDCodes()]
		public CWE AuthorizingPayorCompanyID { get; set; }
		/// <summary>
		/// AUT.3 is a plain string. GetER7 adds it to the output directly rather than passing it
		/// through GetER7TextForSegmentPart. Its text goes out exactly as stored.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Authorizing Payor, Company Name", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "ST")]
		public String AuthorizingPayorCompanyName { get; set; }
		/// <summary>
		/// AUT.4 is typed TS up to 2.5.1 and DTM from 2.6. The property is always a DTM, so both
		/// wire forms are parsed into and written from the same type.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Authorization Effective Date", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM AuthorizationEffectiveDate { get; set; }
		/// <summary>
		/// AUT.5 follows the same TS-to-DTM switch at version 2.6 as the effective date above. It
		/// is read from position 5 and written at list index 5.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Authorization Expiration Date", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM AuthorizationExpirationDate { get; set; }
		/// <summary>
		/// AUT.6 keeps the EI type in all nine versions, so no per-version change applies to it.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Authorization Identifier", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "EI")]
		public EI AuthorizationIdentifier { get; set; }
		/// <summary>
		/// AUT.7 is CP in every listed version and is optional throughout.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Reimbursement Limit", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "CP")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "CP")]
		public CP ReimbursementLimit { get; set; }
		/// <summary>
		/// AUT.8 is NM through 2.6 and CQ from 2.7. The property is CQ in all cases, so an NM value
		/// from an older message is parsed as a CQ.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Requested Number of Treatments", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ RequestedNumberofTreatments { get; set; }
		/// <summary>
		/// AUT.9 has the same NM-to-CQ change at 2.7 as AUT.8. It is filled from position 9.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Authorized Number of Treatments", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ AuthorizedNumberofTreatments { get; set; }
		/// <summary>
		/// AUT.10 uses the same TS/DTM split at 2.6 as the other date fields here.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Process Date", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM ProcessDate { get; set; }
		/// <summary>
		/// AUT.11 appears only from 2.7 on and is the first repeating field (HL7Repeat.True). It is
		/// therefore an array, filled by ParseTextAtPositionIntoDataArray and written by
		/// GetER7TextForSegmentArrayPart.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Requested Discipline(s)", 11)]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] RequestedDisciplines { get; set; }
		/// <summary>
		/// AUT.12 repeats like AUT.11 and is handled by the same pair of array helpers at position
		/// 12.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Authorized Discipline(s)", 12)]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "CWE")]
		public CWE[] AuthorizedDisciplines { get; set; }
		/// <summary>
		/// AUT.13 exists only in 2.8 and 2.8.1, where it is flagged required. In messages from
		/// earlier versions that position is normally absent.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Authorization Referral Type", 13)]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "CWE")]
		public CWE AuthorizationReferralType { get; set; }
		/// <summary>
		/// AUT.14 through AUT.29 are declared only for 2.8 and 2.8.1. ConsumeTextSegment still asks
		/// for their positions whatever the message version is.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Approval Status", 14)]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ApprovalStatus { get; set; }
		/// <summary>
		/// AUT.15 is a DTM. It is defined only for the two 2.8 versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 Planned Treatment Stop Date", 15)]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM PlannedTreatmentStopDate { get; set; }
		/// <summary>
		/// AUT.16 is a coded CWE value, read from position 16.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 Clinical Service", 16)]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE ClinicalService { get; set; }
		/// <summary>
		/// AUT.17 is a plain string. Like AUT.3, it is written to the output without conversion.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 Reason Text", 17)]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.False, "ST")]
		public String ReasonText { get; set; }
		/// <summary>
		/// AUT.18 is a CQ. It is separate from the older AUT.9 field that also counts authorized
		/// treatments.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 Number of Authorized Treatments/Units", 18)]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ NumberofAuthorizedTreatmentsUnits { get; set; }
		/// <summary>
		/// AUT.19 is a CQ read from position 19 and written at list index 19.
		/// </summary>
		[DataMember]
		[PropertyClassification("19 Number of Used Treatments/Units", 19)]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ NumberofUsedTreatmentsUnits { get; set; }
		/// <summary>
		/// AUT.20 is a CQ. The property name keeps the "Schedule" spelling used in the
		/// classification label.
		/// </summary>
		[DataMember]
		[PropertyClassification("20 Number of Schedule Treatments/Units", 20)]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "CQ")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "CQ")]
		public CQ NumberofScheduleTreatmentsUnits { get; set; }
		/// <summary>
		/// AUT.21 is a CWE read from position 21.
		/// </summary>
		[DataMember]
		[PropertyClassification("21 Encounter Type", 21)]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "CWE")]
		public CWE EncounterType { get; set; }
		/// <summary>
		/// AUT.22 is an MO value converted through the shared segment-part helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 Remaining Benefit Amount", 22)]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.False, "MO")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.False, "MO")]
		public MO RemainingBenefitAmount { get; set; }
		/// <summary>
		/// AUT.23 is an XON, parsed and written as a single value even though it is a composite
		/// type.
		/// </summary>
		[DataMember]
		[PropertyClassification("23 Authorized Provider", 23)]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "XON")]
		public XON AuthorizedProvider { get; set; }
		/// <summary>
		/// AUT.24 is an XCN and is non-repeating here, so only one value is held.
		/// </summary>
		[DataMember]
		[PropertyClassification("24 Authorized Health Professional", 24)]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "XCN")]
		public XCN AuthorizedHealthProfessional { get; set; }
		/// <summary>
		/// AUT.25 is a plain string, appended directly by GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 Source Text", 25)]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "ST")]
		public String SourceText { get; set; }
		/// <summary>
		/// AUT.26 is a DTM and is defined only for 2.8 and 2.8.1.
		/// </summary>
		[DataMember]
		[PropertyClassification("26 Source Date", 26)]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM SourceDate { get; set; }
		/// <summary>
		/// AUT.27 is an XTN and is held as one value, not an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 Source Phone", 27)]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "XTN")]
		public XTN SourcePhone { get; set; }
		/// <summary>
		/// AUT.28 is a plain string and the second-to-last field that the text methods handle.
		/// </summary>
		[DataMember]
		[PropertyClassification("28 Comment", 28)]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.False, "ST")]
		public String Comment { get; set; }
		/// <summary>
		/// AUT.29 is the last field that is parsed and emitted. Both methods stop here, so position
		/// 29 marks the end of the segment layout. It is a string that carries the
		/// SegmentActionCode marker.
		/// </summary>
		[DataMember]
		[PropertyClassification("29 Action Code", 29)]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.False, "ID")]
		[SegmentActionCode()]
		public String ActionCode { get; set; }
		/// <summary>
		/// Display order 30. For 2.3 to 2.7 it declares field number 1 with no type name, and it
		/// has no 2.8 entry. ConsumeTextSegment and GetER7 neither set nor output it, so it travels
		/// only through data-contract serialization or direct assignment.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue1 { get; set; }
		/// <summary>
		/// Same attribute shape as AdditionalValue1, at display order 31. It is not part of the ER7
		/// text.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue2 { get; set; }
		/// <summary>
		/// AdditionalValue3 has display order 32. It is also absent from both text methods.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue3", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue3 { get; set; }
		/// <summary>
		/// AdditionalValue4 has display order 33 and is serialized only as a data member.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue4", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue4 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue5", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue5 { get; set; }
		/// <summary>
		/// AdditionalValue6 has display order 35. Its HL7Field entries again point at field 1 for
		/// 2.3 to 2.7.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue6", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue6 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue7", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue7 { get; set; }
		/// <summary>
		/// AdditionalValue8 has display order 37 and is not written by GetER7.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue8", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue8 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue9", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue9 { get; set; }
		/// <summary>
		/// AdditionalValue10 has display order 39 and is not read by ConsumeTextSegment.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue10 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue11", 40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue11 { get; set; }
		/// <summary>
		/// AdditionalValue12 has display order 41 and the same attribute set as the others in this
		/// run.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue12", 41)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue12 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue13", 42)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue13 { get; set; }
		/// <summary>
		/// AdditionalValue14 has display order 43 and is serialized only through its DataMember
		/// mark.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue14", 43)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue14 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue15", 44)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue15 { get; set; }
		/// <summary>
		/// AdditionalValue16 has display order 45 and takes no part in ER7 conversion.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue16", 45)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue16 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue17", 46)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue17 { get; set; }
		/// <summary>
		/// AdditionalValue18 has display order 47 and has no 2.8 or 2.8.1 HL7Field entry.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue18", 47)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue18 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue19", 48)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue19 { get; set; }
		/// <summary>
		/// AdditionalValue20 is the last of the twenty extra strings, at display order 49. Its
		/// order numbers run on from AUT.29's 29, so they sort after every HL7 field.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 49)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue20 { get; set; }
		/// <summary>
		/// Fills this segment from one line of ER7 text. Position N of the split array becomes
		/// field AUT.N, because element 0 holds the segment name. For example, with '|' as the
		/// separator, "AUT|P1|C9|Acme" splits into four elements. Positions 1 to 3 then go to plan
		/// code, company ID and company name, and positions 4 to 29 lie past the end of the array.
		/// Every position is still passed to the helper, which decides what an out-of-range
		/// position yields. An error condition is recorded but does not stop the property
		/// assignments that follow.
		/// </summary>
		internal override void ConsumeTextSegment(String segmentTextData, HL7ParserOptions options)
		{
			// Only the field separator is split here. Component, repetition and subcomponent
			// separators inside each field are left for the parse helpers, which receive the same
			// options.
			string[] segmentOutput = segmentTextData.Split(new char[] { options.FieldSep });
			// An empty split array records a missing-data error. Execution then falls through to
			// the same assignments as the normal path.
			if (segmentOutput == null || segmentOutput.Length == 0)
			{
				// This assigns a new one-element array, replacing any errors recorded earlier
				// rather than adding to them.
				this.parserErrors = new string[] { "AUT segment data missing." };
			}
			else if (segmentOutput.Length > 30)
			{
				// Thirty elements are the segment name plus AUT.1 to AUT.29. A 31st element means
				// AUT.30 or later is present, which no property reads. That text is dropped from
				// this object, and the warning replaces the error list.
				this.parserErrors = new string[] { "Data is being LOST: AUT has too much data." };
			}
			// Each call passes the position, the target type and an "AUT.n" label. The cast in
			// front must name the same type as the typeof argument, or the assignment throws an
			// InvalidCastException when the returned object has another type.
			this.AuthorizingPayorPlanCode = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 1, options, typeof(CWE), "AUT.1");
			this.AuthorizingPayorCompanyID = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 2, options, typeof(CWE), "AUT.2");
			this.AuthorizingPayorCompanyName = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 3, options, typeof(string), "AUT.3");
			this.AuthorizationEffectiveDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 4, options, typeof(DTM), "AUT.4");
			this.AuthorizationExpirationDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 5, options, typeof(DTM), "AUT.5");
			this.AuthorizationIdentifier = (EI)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 6, options, typeof(EI), "AUT.6");
			this.ReimbursementLimit = (CP)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 7, options, typeof(CP), "AUT.7");
			this.RequestedNumberofTreatments = (CQ)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 8, options, typeof(CQ), "AUT.8");
			this.AuthorizedNumberofTreatments = (CQ)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 9, options, typeof(CQ), "AUT.9");
			this.ProcessDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 10, options, typeof(DTM), "AUT.10");
			// Repeating fields use the generic array helper, so no cast is needed. Its element
			// type is fixed by the type argument rather than by a Type parameter.
			this.RequestedDisciplines = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(segmentOutput, 11, options, "AUT.11");
			this.AuthorizedDisciplines = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(segmentOutput, 12, options, "AUT.12");
			this.AuthorizationReferralType = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 13, options, typeof(CWE), "AUT.13");
			this.ApprovalStatus = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 14, options, typeof(CWE), "AUT.14");
			this.PlannedTreatmentStopDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 15, options, typeof(DTM), "AUT.15");
			this.ClinicalService = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 16, options, typeof(CWE), "AUT.16");
			this.ReasonText = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 17, options, typeof(string), "AUT.17");
			this.NumberofAuthorizedTreatmentsUnits = (CQ)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 18, options, typeof(CQ), "AUT.18");
			this.NumberofUsedTreatmentsUnits = (CQ)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 19, options, typeof(CQ), "AUT.19");
			this.NumberofScheduleTreatmentsUnits = (CQ)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 20, options, typeof(CQ), "AUT.20");
			this.EncounterType = (CWE)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 21, options, typeof(CWE), "AUT.21");
			this.RemainingBenefitAmount = (MO)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 22, options, typeof(MO), "AUT.22");
			this.AuthorizedProvider = (XON)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 23, options, typeof(XON), "AUT.23");
			this.AuthorizedHealthProfessional = (XCN)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 24, options, typeof(XCN), "AUT.24");
			this.SourceText = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 25, options, typeof(string), "AUT.25");
			this.SourceDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 26, options, typeof(DTM), "AUT.26");
			this.SourcePhone = (XTN)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 27, options, typeof(XTN), "AUT.27");
			this.Comment = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 28, options, typeof(string), "AUT.28");
			// AUT.29 is the last position read. The fixed sequence of positions 1 to 29 must match
			// the order of the Add calls in GetER7.
			this.ActionCode = (string)AbstractSegment.ParseTextAtPositionIntoData(segmentOutput, 29, options, typeof(string), "AUT.29");
		}

		/// <summary>
		/// Writes this segment back out as ER7 text. It builds one string per field in field-number
		/// order and joins them with the options' field separator, making the output the
		/// counterpart of ConsumeTextSegment's split.
		/// </summary>
		public override String GetER7(HL7ParserOptions options)
		{
			// The list index equals the HL7 field number once "AUT" is added at index 0.
			// Reordering or removing any Add call shifts every later field to the wrong position.
			List<string> s = new List<string>();
			// The segment name comes first, so that after joining it becomes the leading token
			// that ConsumeTextSegment finds at index 0.
			s.Add("AUT");
			s.Add(GetER7TextForSegmentPart(this.AuthorizingPayorPlanCode, options));
			s.Add(GetER7TextForSegmentPart(this.AuthorizingPayorCompanyID, options));
			// String properties are added as stored. String.Join writes a null element as an empty
			// string, so an unset name still keeps its place between separators.
			s.Add(this.AuthorizingPayorCompanyName);
			s.Add(GetER7TextForSegmentPart(this.AuthorizationEffectiveDate, options));
			s.Add(GetER7TextForSegmentPart(this.AuthorizationExpirationDate, options));
			s.Add(GetER7TextForSegmentPart(this.AuthorizationIdentifier, options));
			s.Add(GetER7TextForSegmentPart(this.ReimbursementLimit, options));
			s.Add(GetER7TextForSegmentPart(this.RequestedNumberofTreatments, options));
			s.Add(GetER7TextForSegmentPart(this.AuthorizedNumberofTreatments, options));
			s.Add(GetER7TextForSegmentPart(this.ProcessDate, options));
			// Array properties go through the array helper, which renders all repetitions of the
			// field as a single string occupying one list slot.
			s.Add(GetER7TextForSegmentArrayPart(this.RequestedDisciplines, options));
			s.Add(GetER7TextForSegmentArrayPart(this.AuthorizedDisciplines, options));
			s.Add(GetER7TextForSegmentPart(this.AuthorizationReferralType, options));
			s.Add(GetER7TextForSegmentPart(this.ApprovalStatus, options));
			s.Add(GetER7TextForSegmentPart(this.PlannedTreatmentStopDate, options));
			s.Add(GetER7TextForSegmentPart(this.ClinicalService, options));
			// AUT.17 is raw text, so it is emitted without conversion like AUT.3.
			s.Add(this.ReasonText);
			s.Add(GetER7TextForSegmentPart(this.NumberofAuthorizedTreatmentsUnits, options));
			s.Add(GetER7TextForSegmentPart(this.NumberofUsedTreatmentsUnits, options));
			s.Add(GetER7TextForSegmentPart(this.NumberofScheduleTreatmentsUnits, options));
			s.Add(GetER7TextForSegmentPart(this.EncounterType, options));
			s.Add(GetER7TextForSegmentPart(this.RemainingBenefitAmount, options));
			s.Add(GetER7TextForSegmentPart(this.AuthorizedProvider, options));
			s.Add(GetER7TextForSegmentPart(this.AuthorizedHealthProfessional, options));
			s.Add(this.SourceText);
			s.Add(GetER7TextForSegmentPart(this.SourceDate, options));
			s.Add(GetER7TextForSegmentPart(this.SourcePhone, options));
			s.Add(this.Comment);
			// After this call the list holds 30 entries: the name plus AUT.1 to AUT.29. None of
			// the AdditionalValue properties are appended, so their contents never appear in the
			// ER7 output.
			s.Add(this.ActionCode);

			// Join places one separator between each pair of the 30 entries, so the result always
			// contains 29 inserted separators. For example, with '|' and every field rendering as
			// empty, the output is "AUT" followed by 29 '|' characters.
			return String.Join(options.FieldSep.ToString(), s.ToArray());
		}
		/// <summary>
		/// The parameterless constructor sets no property, leaving everything at its default.
		/// Values arrive through ConsumeTextSegment, the property setters or data-contract
		/// deserialization.
		/// </summary>
		public AUT()
		{
		}

	}

}
