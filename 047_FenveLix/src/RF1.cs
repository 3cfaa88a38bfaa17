/*
 * Maps the RF1 segment of an HL7 version 2 message onto a data-contract object with one property
 * per field, RF1.1 through RF1.25, plus twenty extra string properties. Attributes on each
 * property record, per HL7 version, the field number, whether it repeats, whether it is required
 * and the type name that version uses. ConsumeTextSegment fills the properties by splitting one
 * segment line on the field separator and passing each position to shared AbstractSegment helpers.
 * GetER7 does the reverse, rebuilding the line in the same field order. Both methods take the
 * separator from the HL7ParserOptions they are given, so text written with one separator splits
 * back into the same positions only when parsed with that same separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.ComponentModel;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
	/// <summary>
	/// Inherits parserErrors and the parse and ER7 helpers from AbstractSegment; the DataContract
	/// attribute, together with DataMember on every property, lets the whole segment be serialized
	/// as one object.
	/// </summary>
	[DataContract]
	public class RF1 : AbstractSegment
	{
		/// <summary>
		/// RF1.1. Each version's attribute gives the type name for that version: "CE_0283" for v23
		/// through v24, "CE" for v25 and v251, and "CWE" from v26 on. The property itself is CWE
		/// for all of them, so one in-memory type stands for all three names. The field is neither
		/// repeating nor required in any listed version.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "1 Referral Status"},1)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False,"CE_0283")]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False,"CE_0283")]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False,"CE_0283")]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,1,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,1,HL7Repeat.False,HL7Required.False,"CWE")]
		[ReferralStatus]
		public CWE ReferralStatus {get; set;}

		/// <summary>
		/// RF1.2 is declared like RF1.1, with its own table suffix on the early CE names; it is
		/// parsed from position 2 and written as the second field after the segment name.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "2 Referral Priority"},2)]
		[HL7Field(HL7Version.v23,2,HL7Repeat.False,HL7Required.False,"CE_0280")]
		[HL7Field(HL7Version.v231,2,HL7Repeat.False,HL7Required.False,"CE_0280")]
		[HL7Field(HL7Version.v24,2,HL7Repeat.False,HL7Required.False,"CE_0280")]
		[HL7Field(HL7Version.v25,2,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v251,2,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v26,2,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,2,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,2,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,2,HL7Repeat.False,HL7Required.False,"CWE")]
		[ReferralPriority]
		public CWE ReferralPriority {get; set;}

		/// <summary>
		/// RF1.3 follows the same pattern as the two fields above; its classification order 3
		/// matches the field number, as the order does for every field through RF1.25.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "3 Referral Type"},3)]
		[HL7Field(HL7Version.v23,3,HL7Repeat.False,HL7Required.False,"CE_0281")]
		[HL7Field(HL7Version.v231,3,HL7Repeat.False,HL7Required.False,"CE_0281")]
		[HL7Field(HL7Version.v24,3,HL7Repeat.False,HL7Required.False,"CE_0281")]
		[HL7Field(HL7Version.v25,3,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v251,3,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v26,3,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,3,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,3,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,3,HL7Repeat.False,HL7Required.False,"CWE")]
		[ReferralType]
		public CWE ReferralType {get; set;}

		/// <summary>
		/// RF1.4 is marked as repeating in every listed version. That is why it is a CWE array and
		/// goes through the array parse and ER7 helpers rather than the single-value ones.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "4 Referral Disposition"},4)]
		[HL7Field(HL7Version.v23,4,HL7Repeat.True,HL7Required.False,"CE_0282")]
		[HL7Field(HL7Version.v231,4,HL7Repeat.True,HL7Required.False,"CE_0282")]
		[HL7Field(HL7Version.v24,4,HL7Repeat.True,HL7Required.False,"CE_0282")]
		[HL7Field(HL7Version.v25,4,HL7Repeat.True,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v251,4,HL7Repeat.True,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v26,4,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,4,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,4,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,4,HL7Repeat.True,HL7Required.False,"CWE")]
		[ReferralDisposition]
		public CWE[] ReferralDisposition {get; set;}

		/// <summary>
		/// RF1.5 is a single coded value, typed the same way as RF1.1 to RF1.3 and read from
		/// position 5.
		/// </summary>
		[DataMember]
		[PropertyClassification(new string[] { "5 Referral Category"},5)]
		[HL7Field(HL7Version.v23,5,HL7Repeat.False,HL7Required.False,"CE_0284")]
		[HL7Field(HL7Version.v231,5,HL7Repeat.False,HL7Required.False,"CE_0284")]
		[HL7Field(HL7Version.v24,5,HL7Repeat.False,HL7Required.False,"CE_0284")]
		[HL7Field(HL7Version.v25,5,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v251,5,HL7Repeat.False,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v26,5,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,5,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,5,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,5,HL7Repeat.False,HL7Required.False,"CWE")]
		[ReferralCategory]
		public CWE ReferralCategory {get; set;}

		/// <summary>
		/// RF1.6 is the only field here whose attributes mark it required, and it is required in
		/// every listed version, with the type name "EI" throughout. ConsumeTextSegment itself
		/// reads position 6 the same way as the optional fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "6 Originating Referral Identifier"},6)]
		[HL7Field(HL7Version.v23,6,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v231,6,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v24,6,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v25,6,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v251,6,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v26,6,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v27,6,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v28,6,HL7Repeat.False,HL7Required.True,"EI")]
		[HL7Field(HL7Version.v281,6,HL7Repeat.False,HL7Required.True,"EI")]
		public EI OriginatingReferralIdentifier {get; set;}

		/// <summary>
		/// RF1.7. Date fields are named "TS" up to v251 and "DTM" from v26 on, but the property is
		/// DTM in every case, as for RF1.8, RF1.9, RF1.13 and RF1.22.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "7 Effective Date"},7)]
		[HL7Field(HL7Version.v23,7,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v231,7,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v24,7,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v25,7,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,7,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,7,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,7,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,7,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,7,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM EffectiveDate {get; set;}

		/// <summary>
		/// RF1.8 is a date typed exactly like RF1.7 and read from position 8.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "8 Expiration Date"},8)]
		[HL7Field(HL7Version.v23,8,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v231,8,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v24,8,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v25,8,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,8,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,8,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,8,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,8,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,8,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM ExpirationDate {get; set;}

		/// <summary>
		/// RF1.9 uses the same date pattern and is read from position 9.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "9 Process Date"},9)]
		[HL7Field(HL7Version.v23,9,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v231,9,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v24,9,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v25,9,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v251,9,HL7Repeat.False,HL7Required.False,"TS")]
		[HL7Field(HL7Version.v26,9,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v27,9,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v28,9,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,9,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM ProcessDate {get; set;}

		/// <summary>
		/// RF1.10 repeats in every listed version, so it is held as a CWE array, with the same
		/// table-suffixed CE, then CE, then CWE naming as the other coded fields.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "10 Referral Reason"},10)]
		[HL7Field(HL7Version.v23,10,HL7Repeat.True,HL7Required.False,"CE_0336")]
		[HL7Field(HL7Version.v231,10,HL7Repeat.True,HL7Required.False,"CE_0336")]
		[HL7Field(HL7Version.v24,10,HL7Repeat.True,HL7Required.False,"CE_0336")]
		[HL7Field(HL7Version.v25,10,HL7Repeat.True,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v251,10,HL7Repeat.True,HL7Required.False,"CE")]
		[HL7Field(HL7Version.v26,10,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,10,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,10,HL7Repeat.True,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,10,HL7Repeat.True,HL7Required.False,"CWE")]
		[ReferralReason]
		public CWE[] ReferralReason {get; set;}

		/// <summary>
		/// RF1.11 repeats in every listed version, so it is an EI array, filled by the generic
		/// array helper typed to EI.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "11 External Referral Identifier"},11)]
		[HL7Field(HL7Version.v23,11,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v231,11,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v24,11,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v25,11,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v251,11,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v26,11,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v27,11,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v28,11,HL7Repeat.True,HL7Required.False,"EI")]
		[HL7Field(HL7Version.v281,11,HL7Repeat.True,HL7Required.False,"EI")]
		public EI[] ExternalReferralIdentifier {get; set;}

		/// <summary>
		/// RF1.12 has attributes only for v26 onward, so v23 through v251 give it no declared
		/// position; ConsumeTextSegment still reads position 12 whatever the version.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "12 Referral Documentation Completion Status"},12)]
		[HL7Field(HL7Version.v26,12,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v27,12,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v28,12,HL7Repeat.False,HL7Required.False,"CWE")]
		[HL7Field(HL7Version.v281,12,HL7Repeat.False,HL7Required.False,"CWE")]
		[ReferralDocumentationCompletionStatus]
		public CWE ReferralDocumentationCompletionStatus {get; set;}

		/// <summary>
		/// RF1.13 is declared for v28 and v281 only, like most of the fields after it, and is a DTM
		/// read from position 13.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "13 Planned Treatment Stop Date"},13)]
		[HL7Field(HL7Version.v28,13,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,13,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM PlannedTreatmentStopDate {get; set;}

		/// <summary>
		/// RF1.14 is a plain string with type name "ST"; GetER7 adds it to the output as stored
		/// instead of passing it through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "14 Referral Reason Text"},14)]
		[HL7Field(HL7Version.v28,14,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v281,14,HL7Repeat.False,HL7Required.False,"ST")]
		public string ReferralReasonText {get; set;}

		/// <summary>
		/// RF1.15 to RF1.17 share the "CQ" type name and are parsed and written at consecutive
		/// positions, 15, 16 and 17.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "15 Number of Authorized Treatments/Units"},15)]
		[HL7Field(HL7Version.v28,15,HL7Repeat.False,HL7Required.False,"CQ")]
		[HL7Field(HL7Version.v281,15,HL7Repeat.False,HL7Required.False,"CQ")]
		public CQ NumberofAuthorizedTreatmentsUnits {get; set;}

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "16 Number of Used Treatments/Units"},16)]
		[HL7Field(HL7Version.v28,16,HL7Repeat.False,HL7Required.False,"CQ")]
		[HL7Field(HL7Version.v281,16,HL7Repeat.False,HL7Required.False,"CQ")]
		public CQ NumberofUsedTreatmentsUnits {get; set;}

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "17 Number of Schedule Treatments/Units"},17)]
		[HL7Field(HL7Version.v28,17,HL7Repeat.False,HL7Required.False,"CQ")]
		[HL7Field(HL7Version.v281,17,HL7Repeat.False,HL7Required.False,"CQ")]
		public CQ NumberofScheduleTreatmentsUnits {get; set;}

		/// <summary>
		/// RF1.18 lists v28 among its versions; it is parsed from position 18 with the MO type and
		/// written as the eighteenth field.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "18 Remaining Benefit Amount"},18)]
		[HL7Field(HL7Version.v28,18,HL7Repeat.False,HL7Required.False,"MO")]
		public MO RemainingBenefitAmount {get; set;}

		/// <summary>
		/// RF1.19 is a single XON value read from position 19.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "19 Authorized Provider"},19)]
		[HL7Field(HL7Version.v28,19,HL7Repeat.False,HL7Required.False,"XON")]
		[HL7Field(HL7Version.v281,19,HL7Repeat.False,HL7Required.False,"XON")]
		public XON AuthorizedProvider {get; set;}

		/// <summary>
		/// RF1.20 is a single XCN value read from position 20.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "20 Authorized Health Professional"},20)]
		[HL7Field(HL7Version.v28,20,HL7Repeat.False,HL7Required.False,"XCN")]
		[HL7Field(HL7Version.v281,20,HL7Repeat.False,HL7Required.False,"XCN")]
		public XCN AuthorizedHealthProfessional {get; set;}

		/// <summary>
		/// RF1.21 is a plain string like RF1.14, so GetER7 writes it back exactly as stored.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "21 Source Text"},21)]
		[HL7Field(HL7Version.v28,21,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v281,21,HL7Repeat.False,HL7Required.False,"ST")]
		public string SourceText {get; set;}

		/// <summary>
		/// RF1.22 is a DTM read from position 22, with the same type name on both versions listed.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "22 Source Date"},22)]
		[HL7Field(HL7Version.v28,22,HL7Repeat.False,HL7Required.False,"DTM")]
		[HL7Field(HL7Version.v281,22,HL7Repeat.False,HL7Required.False,"DTM")]
		public DTM SourceDate {get; set;}

		/// <summary>
		/// RF1.23 is a single XTN value read from position 23.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "23 Source Phone"},23)]
		[HL7Field(HL7Version.v28,23,HL7Repeat.False,HL7Required.False,"XTN")]
		[HL7Field(HL7Version.v281,23,HL7Repeat.False,HL7Required.False,"XTN")]
		public XTN SourcePhone {get; set;}

		/// <summary>
		/// RF1.24 is a plain string; if it is null, GetER7 writes an empty field at position 24.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "24 Comment"},24)]
		[HL7Field(HL7Version.v28,24,HL7Repeat.False,HL7Required.False,"ST")]
		[HL7Field(HL7Version.v281,24,HL7Repeat.False,HL7Required.False,"ST")]
		public string Comment {get; set;}

		/// <summary>
		/// RF1.25 is the last field ConsumeTextSegment reads and GetER7 writes; its type name is
		/// "ID", but it is held as a plain string.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "25 Action Code"},25)]
		[HL7Field(HL7Version.v28,25,HL7Repeat.False,HL7Required.False,"ID")]
		[HL7Field(HL7Version.v281,25,HL7Repeat.False,HL7Required.False,"ID")]
		[SegmentActionCode]
		public string ActionCode {get; set;}

		/// <summary>
		/// The AdditionalValue properties continue the classification order after RF1.25, running
		/// from 26 for this one to 45 for AdditionalValue20. Their attributes give field number 1
		/// and no type name, and they cover v23 through v27 only.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue1"},26)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		/// <summary>
		/// Same attribute set as AdditionalValue1; only the label and the order number, here 27,
		/// differ.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue2" },27)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue3" },28)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue4" },29)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue5" },30)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue6" },31)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue7" },32)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue8" },33)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue9" },34)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue10" },35)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue11" },36)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue12" },37)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue13" },38)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue14" },39)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue15" },40)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue16" },41)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue17" },42)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue18" },43)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue19" },44)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Last of the extra properties, closing the classification order at 45.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute(new string[] { "AdditionalValue20" },45)]
		[HL7Field(HL7Version.v23,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v231,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v24,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v25,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v251,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v26,1,HL7Repeat.False,HL7Required.False)]
		[HL7Field(HL7Version.v27,1,HL7Repeat.False,HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills every RF1.1 to RF1.25 property from one segment line, assigning each the helper's
		/// result and so replacing any earlier value. The input is expected to start with the
		/// segment name, because index 0 is skipped and field n is read from index n. For example,
		/// with '|' as separator, "RF1|A|B" splits into ["RF1","A","B"], so ReferralStatus comes
		/// from "A" at index 1 and ReferralPriority from "B" at index 2.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Split with default options keeps empty entries, so "RF1||X" yields an empty string
			// at index 1 and RF1.2 still lines up at index 2; every field position depends on
			// this.
			string[] parts = segmentTextData.Split(options.FieldSep);
			if ((parts == null) || (parts.Length==0))
			{
				// The new array replaces whatever parserErrors held, and parsing still continues
				// with the assignments below.
				this.parserErrors = new String[]{"RF1 segment data missing."};
			}
			else if (parts.Length > 26)
			{
				// Twenty-six parts means the segment name plus RF1.1 to RF1.25. Twenty-seven or
				// more means text past RF1.25, which no line below reads, so it is dropped after
				// this message replaces parserErrors. Fields 1 to 25 are still parsed. When
				// neither branch runs, parserErrors keeps its previous value.
				this.parserErrors = new String[]{"Data is being LOST: RF1 has too much data."};
			}
			// Each call gets the parts, the index, the options, the target type and a label
			// matching the field number. The result is cast to the property type, so the typeof
			// argument and the cast must name the same type.
			this.ReferralStatus = (CWE)AbstractSegment.ParseTextAtPositionIntoData(parts,1,options,typeof(CWE),"RF1.1");
			this.ReferralPriority = (CWE)AbstractSegment.ParseTextAtPositionIntoData(parts,2,options,typeof(CWE),"RF1.2");
			this.ReferralType = (CWE)AbstractSegment.ParseTextAtPositionIntoData(parts,3,options,typeof(CWE),"RF1.3");
			// Repeating fields use the generic array helper, which takes the element type as a
			// type parameter instead of a typeof argument and needs no cast.
			this.ReferralDisposition = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(parts,4,options,"RF1.4");
			this.ReferralCategory = (CWE)AbstractSegment.ParseTextAtPositionIntoData(parts,5,options,typeof(CWE),"RF1.5");
			// The required RF1.6 goes through the same call as optional fields; nothing in this
			// method reacts differently if position 6 is empty.
			this.OriginatingReferralIdentifier = (EI)AbstractSegment.ParseTextAtPositionIntoData(parts,6,options,typeof(EI),"RF1.6");
			this.EffectiveDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(parts,7,options,typeof(DTM),"RF1.7");
			this.ExpirationDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(parts,8,options,typeof(DTM),"RF1.8");
			this.ProcessDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(parts,9,options,typeof(DTM),"RF1.9");
			// RF1.10 and RF1.11 are the other two repeating fields, so they use the array helper
			// with CWE and EI respectively.
			this.ReferralReason = AbstractSegment.ParseTextAtPositionIntoDataArray<CWE>(parts,10,options,"RF1.10");
			this.ExternalReferralIdentifier = AbstractSegment.ParseTextAtPositionIntoDataArray<EI>(parts,11,options,"RF1.11");
			this.ReferralDocumentationCompletionStatus = (CWE)AbstractSegment.ParseTextAtPositionIntoData(parts,12,options,typeof(CWE),"RF1.12");
			this.PlannedTreatmentStopDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(parts,13,options,typeof(DTM),"RF1.13");
			// String fields go through the same helper with typeof(String), while GetER7 writes
			// them back without any helper.
			this.ReferralReasonText = (String)AbstractSegment.ParseTextAtPositionIntoData(parts,14,options,typeof(String),"RF1.14");
			this.NumberofAuthorizedTreatmentsUnits = (CQ)AbstractSegment.ParseTextAtPositionIntoData(parts,15,options,typeof(CQ),"RF1.15");
			this.NumberofUsedTreatmentsUnits = (CQ)AbstractSegment.ParseTextAtPositionIntoData(parts,16,options,typeof(CQ),"RF1.16");
			this.NumberofScheduleTreatmentsUnits = (CQ)AbstractSegment.ParseTextAtPositionIntoData(parts,17,options,typeof(CQ),"RF1.17");
			this.RemainingBenefitAmount = (MO)AbstractSegment.ParseTextAtPositionIntoData(parts,18,options,typeof(MO),"RF1.18");
			this.AuthorizedProvider = (XON)AbstractSegment.ParseTextAtPositionIntoData(parts,19,options,typeof(XON),"RF1.19");
			this.AuthorizedHealthProfessional = (XCN)AbstractSegment.ParseTextAtPositionIntoData(parts,20,options,typeof(XCN),"RF1.20");
			this.SourceText = (String)AbstractSegment.ParseTextAtPositionIntoData(parts,21,options,typeof(String),"RF1.21");
			this.SourceDate = (DTM)AbstractSegment.ParseTextAtPositionIntoData(parts,22,options,typeof(DTM),"RF1.22");
			this.SourcePhone = (XTN)AbstractSegment.ParseTextAtPositionIntoData(parts,23,options,typeof(XTN),"RF1.23");
			this.Comment = (String)AbstractSegment.ParseTextAtPositionIntoData(parts,24,options,typeof(String),"RF1.24");
			// Index 25 is the last one read, matching the limit of 26 parts checked above.
			this.ActionCode = (String)AbstractSegment.ParseTextAtPositionIntoData(parts,25,options,typeof(String),"RF1.25");
		}

		/// <summary>
		/// Builds the segment line from the segment name followed by RF1.1 to RF1.25 in field
		/// order, joined with the separator from options. The list always holds 26 entries, so the
		/// result always contains 25 separators, even when trailing fields are empty; with '|' the
		/// shape is "RF1|f1|f2|...|f25".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Entries are collected in a list so that each one becomes exactly one field position
			// when joined at the end.
			List<string> parts = new List<string>();
			// The literal segment name takes index 0, mirroring ConsumeTextSegment, which skips
			// index 0 and reads field n from index n.
			parts.Add("RF1");
			// Single-value fields are turned into text by GetER7TextForSegmentPart, using the same
			// options that hold the separator.
			parts.Add(GetER7TextForSegmentPart(this.ReferralStatus,options));
			parts.Add(GetER7TextForSegmentPart(this.ReferralPriority,options));
			parts.Add(GetER7TextForSegmentPart(this.ReferralType,options));
			// Repeating fields go through the array variant, which returns one string that is
			// added as the single entry for position 4.
			parts.Add(GetER7TextForSegmentArrayPart(this.ReferralDisposition,options));
			parts.Add(GetER7TextForSegmentPart(this.ReferralCategory,options));
			parts.Add(GetER7TextForSegmentPart(this.OriginatingReferralIdentifier,options));
			parts.Add(GetER7TextForSegmentPart(this.EffectiveDate,options));
			parts.Add(GetER7TextForSegmentPart(this.ExpirationDate,options));
			parts.Add(GetER7TextForSegmentPart(this.ProcessDate,options));
			// RF1.10 and RF1.11 are added as two consecutive array entries, keeping positions 10
			// and 11 in step with the parser.
			parts.Add(GetER7TextForSegmentArrayPart(this.ReferralReason,options));
			parts.Add(GetER7TextForSegmentArrayPart(this.ExternalReferralIdentifier,options));
			parts.Add(GetER7TextForSegmentPart(this.ReferralDocumentationCompletionStatus,options));
			parts.Add(GetER7TextForSegmentPart(this.PlannedTreatmentStopDate,options));
			// Plain string fields are added as stored; a null here becomes an empty field, because
			// string.Join treats null elements as empty strings.
			parts.Add(this.ReferralReasonText);
			parts.Add(GetER7TextForSegmentPart(this.NumberofAuthorizedTreatmentsUnits,options));
			parts.Add(GetER7TextForSegmentPart(this.NumberofUsedTreatmentsUnits,options));
			parts.Add(GetER7TextForSegmentPart(this.NumberofScheduleTreatmentsUnits,options));
			parts.Add(GetER7TextForSegmentPart(this.RemainingBenefitAmount,options));
			parts.Add(GetER7TextForSegmentPart(this.AuthorizedProvider,options));
			parts.Add(GetER7TextForSegmentPart(this.AuthorizedHealthProfessional,options));
			// SourceText is likewise added directly, so a separator character inside the text
			// lands in the output unchanged and would split the field when the line is read back.
			parts.Add(this.SourceText);
			parts.Add(GetER7TextForSegmentPart(this.SourceDate,options));
			parts.Add(GetER7TextForSegmentPart(this.SourcePhone,options));
			// Comment is also added unchanged, with the same null and separator behaviour as the
			// other plain strings.
			parts.Add(this.Comment);
			// ActionCode is the last entry, bringing the list to 26 entries.
			parts.Add(this.ActionCode);
			// Joins with the field separator converted to a string; the entries are not split
			// again, so each list entry becomes exactly one field position in the output.
			return string.Join(options.FieldSep.ToString(), parts.ToArray());
		}
	}
}
