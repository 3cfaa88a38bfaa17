/*
 * Converts one DON segment between delimited ER7 text and a serializable object that has one
 * property per field. ConsumeTextSegment splits the segment text on options.FieldSep and fills
 * fields 1 to 33 by their position in the split. GetER7 does the reverse: it writes "DON" followed
 * by the same 33 fields, in the same order, joined by the same separator. Both methods depend on a
 * fixed mapping in which position n holds field n and index 0 holds the segment identifier. The
 * attributes on each property record that mapping for each HL7 version, with the repeat flag, the
 * required flag and the data type. Problems found while parsing are recorded in the inherited
 * parserErrors array rather than thrown.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer.Utilities;

namespace FenveLix
{
	/// <summary>
	/// Repeating fields (7, 8, 10, 14, 31 and 33) are arrays and every other field is a single
	/// value. Fields typed "ST" or "ID" are held as plain strings, not as data-type objects. The
	/// [DataContract] and [DataMember] attributes make every public property part of the data
	/// contract, independently of the ER7 text path below.
	/// </summary>
	[DataContract] public class DON : AbstractSegment
	{
		/// <summary>
		/// The second argument of each HL7Field is the field's position in the ER7 text, and it
		/// matches the index read in ConsumeTextSegment and the order written in GetER7. Fields 1
		/// and 2 are the only ones marked not required for v28 and v281. If a position changes here
		/// but not in both methods, the metadata and the text fall out of step.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Donation Identification Number - DIN", 1)]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "EI")]
		public EI DonationIdentificationNumberDIN { get; set; }
		/// <summary>
		/// Stored as a single CNE value because HL7Repeat is False. Repeating coded fields of the
		/// same type are arrays instead.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Donation Type", 2)]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CNE")]
		public CNE DonationType { get; set; }
		/// <summary>
		/// The DTM fields (3, 4, 11, 17, 19 and 29) are parsed by passing typeof(DTM) and written
		/// back through GetER7TextForSegmentPart. Their text format is therefore decided by those
		/// helpers, not by this class.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Phlebotomy Start Date/Time", 3)]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM PhlebotomyStartDateTime { get; set; }
		[DataMember]
		[PropertyClassification("4 Phlebotomy End Date/Time", 4)]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM PhlebotomyEndDateTime { get; set; }
		/// <summary>
		/// NM value whose units are held separately in field 6. The two fields are parsed and
		/// written independently, so nothing here checks that both are set together.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Donation Duration", 5)]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "NM")]
		public NM DonationDuration { get; set; }
		/// <summary>
		/// The extra [DonationDurationUnits] attribute is metadata. Like the other field-specific
		/// attributes below, it is not read anywhere in this class.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Donation Duration Units", 6)]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "CNE")]
		[DonationDurationUnits]
		public CNE DonationDurationUnits { get; set; }
		/// <summary>
		/// HL7Repeat.True on this property goes with ParseTextAtPositionIntoDataArray&lt;CNE&gt;
		/// when reading and GetER7TextForSegmentArrayPart when writing. For that reason the
		/// property is an array rather than a single CNE.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Intended Procedure Type", 7)]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.True, "CNE")]
		[IntendedProcedureType]
		public CNE[] IntendedProcedureType { get; set; }
		/// <summary>
		/// Repeating field, handled the same way as field 7 in both directions.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Actual Procedure Type", 8)]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.True, "CNE")]
		[IntendedProcedureType]
		public CNE[] ActualProcedureType { get; set; }
		/// <summary>
		/// Typed "ID" but held as a string. It is read with typeof(string) and written back as the
		/// raw property value, not through GetER7TextForSegmentPart. The [YesnoIndicator] attribute
		/// marks the field, but the string is not checked against any value set in this class.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Donor Eligibility Flag", 9)]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "ID")]
		[YesnoIndicator]
		public string DonorEligibilityFlag { get; set; }
		[DataMember]
		[PropertyClassification("10 Donor Eligibility Procedure Type", 10)]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.True, "CNE")]
		[IntendedProcedureType]
		public CNE[] DonorEligibilityProcedureType { get; set; }
		[DataMember]
		[PropertyClassification("11 Donor Eligibility Date", 11)]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM DonorEligibilityDate { get; set; }
		/// <summary>
		/// Fields 12 and 13 are single CNE values, parsed and written independently of each other.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Process Interruption", 12)]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "CNE")]
		[ProcessInterruption]
		public CNE ProcessInterruption { get; set; }
		[DataMember]
		[PropertyClassification("13 Process Interruption Reason", 13)]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "CNE")]
		[ProcessInterruptionReason]
		public CNE ProcessInterruptionReason { get; set; }
		/// <summary>
		/// Repeating CNE field, read through the array helper and written through the array writer.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 Phlebotomy Issue", 14)]
		[HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.True, "CNE")]
		[PhlebotomyIssue]
		public CNE[] PhlebotomyIssue { get; set; }
		/// <summary>
		/// Another "ID" field kept as a string. It is read and written in the same way as field 9.
		/// </summary>
		[DataMember]
		[PropertyClassification("15 Intended Recipient Blood Relative", 15)]
		[HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ID")]
		[YesnoIndicator]
		public string IntendedRecipientBloodRelative { get; set; }
		/// <summary>
		/// The XPN fields (16, 20, 23, 24 and 28) are single values, each parsed with typeof(XPN)
		/// and written through GetER7TextForSegmentPart.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 Intended Recipient Name", 16)]
		[HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "XPN")]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "XPN")]
		public XPN IntendedRecipientName { get; set; }
		[DataMember]
		[PropertyClassification("17 Intended Recipient DOB", 17)]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM IntendedRecipientDOB { get; set; }
		/// <summary>
		/// Single XON value, read with typeof(XON) and cast back to XON.
		/// </summary>
		[DataMember]
		[PropertyClassification("18 Intended Recipient Facility", 18)]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "XON")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "XON")]
		public XON IntendedRecipientFacility { get; set; }
		[DataMember]
		[PropertyClassification("19 Intended Recipient Procedure Date", 19)]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM IntendedRecipientProcedureDate { get; set; }
		[DataMember]
		[PropertyClassification("20 Intended Recipient Ordering Provider", 20)]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "XPN")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "XPN")]
		public XPN IntendedRecipientOrderingProvider { get; set; }
		[DataMember]
		[PropertyClassification("21 Phlebotomy Status", 21)]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "CNE")]
		[PhlebotomyStatus]
		public CNE PhlebotomyStatus { get; set; }
		/// <summary>
		/// Single CNE value. The [ArmStick] attribute, like the others of its kind, is metadata
		/// only.
		/// </summary>
		[DataMember]
		[PropertyClassification("22 Arm Stick", 22)]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "CNE")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "CNE")]
		[ArmStick]
		public CNE ArmStick { get; set; }
		[DataMember]
		[PropertyClassification("23 Bleed Start Phlebotomist", 23)]
		[HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "XPN")]
		[HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "XPN")]
		public XPN BleedStartPhlebotomist { get; set; }
		[DataMember]
		[PropertyClassification("24 Bleed End Phlebotomist", 24)]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "XPN")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "XPN")]
		public XPN BleedEndPhlebotomist { get; set; }
		/// <summary>
		/// Fields 25 and 26 are "ST" text held as strings. Like the ID fields, their text is copied
		/// into the output exactly as it is stored.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 Aphaeresis Type Machine", 25)]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "ST")]
		public string AphaeresisTypeMachine { get; set; }
		[DataMember]
		[PropertyClassification("26 Aphaeresis Machine Serial Number", 26)]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ST")]
		public string AphaeresisMachineSerialNumber { get; set; }
		/// <summary>
		/// "ID" field held as a string, handled in the same way as fields 9 and 15.
		/// </summary>
		[DataMember]
		[PropertyClassification("27 Donor Reaction", 27)]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "ID")]
		[YesnoIndicator]
		public string DonorReaction { get; set; }
		[DataMember]
		[PropertyClassification("28 Final Review Staff ID", 28)]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "XPN")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "XPN")]
		public XPN FinalReviewStaffID { get; set; }
		[DataMember]
		[PropertyClassification("29 Final Review Date/Time", 29)]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM FinalReviewDateTime { get; set; }
		/// <summary>
		/// Read with typeof(NM), not as an integer property, so any conversion of the count to a
		/// number is left to the NM type.
		/// </summary>
		[DataMember]
		[PropertyClassification("30 Number of Tubes Collected", 30)]
		[HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.True, "NM")]
		public NM NumberofTubesCollected { get; set; }
		/// <summary>
		/// Repeating identifiers of the same EI type as field 1, but read through the array helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("31 Donation Sample Identifier", 31)]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "EI")]
		public EI[] DonationSampleIdentifier { get; set; }
		/// <summary>
		/// Single XCN value. Field 33 uses the same type as a repeating array.
		/// </summary>
		[DataMember]
		[PropertyClassification("32 Donation Accept Staff", 32)]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.True, "XCN")]
		public XCN DonationAcceptStaff { get; set; }
		[DataMember]
		[PropertyClassification("33 Donation Material Review Staff", 33)]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.True, "XCN")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.True, "XCN")]
		public XCN[] DonationMaterialReviewStaff { get; set; }
		/// <summary>
		/// AdditionalValue1 to AdditionalValue20 continue the PropertyClassification ordinals from
		/// 34 to 53, after the 33 numbered fields. Each one is mapped for versions v23 through v27
		/// at position 1, as optional and without a data type string. Fields 1 to 33, by contrast,
		/// are mapped only for v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 34)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }
		/// <summary>
		/// Same mapping as AdditionalValue1. All twenty of these properties claim position 1 for
		/// each of the older versions, so the position does not tell them apart; only the
		/// PropertyClassification ordinal differs.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 35)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue3", 36)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue4", 37)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue5", 38)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue6", 39)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue7", 40)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue8", 41)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue9", 42)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }
		/// <summary>
		/// Ordinal 43, with a version mapping identical to the rest of this group.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 43)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue11", 44)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue12", 45)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue13", 46)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue14", 47)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue15", 48)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue16", 49)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue17", 50)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue18", 51)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }
		[DataMember]
		[PropertyClassification("AdditionalValue19", 52)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }
		/// <summary>
		/// Last of the extra values, ordinal 53. Its HL7Field entries are the same as those of the
		/// other nineteen.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 53)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }
		/// <summary>
		/// Index 0 of the split array is the segment identifier and is never read, so field n comes
		/// from index n. For example, "DON|X|Y" with '|' as the separator splits into
		/// ["DON","X","Y"]: field 1 gets "X", field 2 gets "Y", and fields 3 to 33 are requested at
		/// indexes past the end of the array. Each call also passes a "DON.n" label, and that label
		/// has to match the index n.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// String.Split on the field separator alone leaves component and repetition separators
			// inside each element. The type-specific parsers receive that text whole.
			string[] segmentFields = segmentTextData.Split(options.FieldSep);

			// An error is recorded by assigning parserErrors, which replaces any value it held,
			// and parsing still goes on below. The limit of 34 is the identifier plus 33 fields.
			// For example, a segment with two extra fields after field 33 splits into 36 elements
			// and sets this message, and the text past index 33 is not stored in any property.
			if (null == segmentFields || segmentFields.Length == 0)
				parserErrors = new string[] { "DON segment data missing." };
			else if (segmentFields.Length > 34)
				parserErrors = new string[] { "Data is being LOST: DON has too much data." };

			// Each single-value field is parsed by passing the target type and casting the object
			// that comes back. If the helper returned an object of another type, the cast would
			// throw InvalidCastException. The index, the typeof argument, the cast and the label
			// must all agree with the property's HL7Field entry.
			this.DonationIdentificationNumberDIN = (EI)ParseTextAtPositionIntoData(segmentFields, 1, options, typeof(EI), "DON.1");
			this.DonationType = (CNE)ParseTextAtPositionIntoData(segmentFields, 2, options, typeof(CNE), "DON.2");
			this.PhlebotomyStartDateTime = (DTM)ParseTextAtPositionIntoData(segmentFields, 3, options, typeof(DTM), "DON.3");
			this.PhlebotomyEndDateTime = (DTM)ParseTextAtPositionIntoData(segmentFields, 4, options, typeof(DTM), "DON.4");
			this.DonationDuration = (NM)ParseTextAtPositionIntoData(segmentFields, 5, options, typeof(NM), "DON.5");
			this.DonationDurationUnits = (CNE)ParseTextAtPositionIntoData(segmentFields, 6, options, typeof(CNE), "DON.6");
			// Repeating fields use the generic array helper, which returns a typed array directly,
			// so no cast is needed.
			this.IntendedProcedureType = ParseTextAtPositionIntoDataArray<CNE>(segmentFields, 7, options, "DON.7");
			this.ActualProcedureType = ParseTextAtPositionIntoDataArray<CNE>(segmentFields, 8, options, "DON.8");
			// ID field read as a plain string. The yes/no attribute on the property plays no part
			// in this parse.
			this.DonorEligibilityFlag = (string)ParseTextAtPositionIntoData(segmentFields, 9, options, typeof(string), "DON.9");
			this.DonorEligibilityProcedureType = ParseTextAtPositionIntoDataArray<CNE>(segmentFields, 10, options, "DON.10");
			this.DonorEligibilityDate = (DTM)ParseTextAtPositionIntoData(segmentFields, 11, options, typeof(DTM), "DON.11");
			this.ProcessInterruption = (CNE)ParseTextAtPositionIntoData(segmentFields, 12, options, typeof(CNE), "DON.12");
			this.ProcessInterruptionReason = (CNE)ParseTextAtPositionIntoData(segmentFields, 13, options, typeof(CNE), "DON.13");
			this.PhlebotomyIssue = ParseTextAtPositionIntoDataArray<CNE>(segmentFields, 14, options, "DON.14");
			// String field at index 15, read the same way as index 9.
			this.IntendedRecipientBloodRelative = (string)ParseTextAtPositionIntoData(segmentFields, 15, options, typeof(string), "DON.15");
			this.IntendedRecipientName = (XPN)ParseTextAtPositionIntoData(segmentFields, 16, options, typeof(XPN), "DON.16");
			this.IntendedRecipientDOB = (DTM)ParseTextAtPositionIntoData(segmentFields, 17, options, typeof(DTM), "DON.17");
			this.IntendedRecipientFacility = (XON)ParseTextAtPositionIntoData(segmentFields, 18, options, typeof(XON), "DON.18");
			this.IntendedRecipientProcedureDate = (DTM)ParseTextAtPositionIntoData(segmentFields, 19, options, typeof(DTM), "DON.19");
			this.IntendedRecipientOrderingProvider = (XPN)ParseTextAtPositionIntoData(segmentFields, 20, options, typeof(XPN), "DON.20");
			this.PhlebotomyStatus = (CNE)ParseTextAtPositionIntoData(segmentFields, 21, options, typeof(CNE), "DON.21");
			this.ArmStick = (CNE)ParseTextAtPositionIntoData(segmentFields, 22, options, typeof(CNE), "DON.22");
			this.BleedStartPhlebotomist = (XPN)ParseTextAtPositionIntoData(segmentFields, 23, options, typeof(XPN), "DON.23");
			this.BleedEndPhlebotomist = (XPN)ParseTextAtPositionIntoData(segmentFields, 24, options, typeof(XPN), "DON.24");
			// Indexes 25 and 26 are ST strings read with typeof(string), and then 27 is the third
			// ID string.
			this.AphaeresisTypeMachine = (string)ParseTextAtPositionIntoData(segmentFields, 25, options, typeof(string), "DON.25");
			this.AphaeresisMachineSerialNumber = (string)ParseTextAtPositionIntoData(segmentFields, 26, options, typeof(string), "DON.26");
			this.DonorReaction = (string)ParseTextAtPositionIntoData(segmentFields, 27, options, typeof(string), "DON.27");
			this.FinalReviewStaffID = (XPN)ParseTextAtPositionIntoData(segmentFields, 28, options, typeof(XPN), "DON.28");
			this.FinalReviewDateTime = (DTM)ParseTextAtPositionIntoData(segmentFields, 29, options, typeof(DTM), "DON.29");
			this.NumberofTubesCollected = (NM)ParseTextAtPositionIntoData(segmentFields, 30, options, typeof(NM), "DON.30");
			// Repeating EI identifiers, read as an array at index 31.
			this.DonationSampleIdentifier = ParseTextAtPositionIntoDataArray<EI>(segmentFields, 31, options, "DON.31");
			this.DonationAcceptStaff = (XCN)ParseTextAtPositionIntoData(segmentFields, 32, options, typeof(XCN), "DON.32");
			// Last field read. Nothing past index 33 is used, which matches the length limit
			// checked above.
			this.DonationMaterialReviewStaff = ParseTextAtPositionIntoDataArray<XCN>(segmentFields, 33, options, "DON.33");
		}
		
		/// <summary>
		/// Builds the segment text from the properties in field order. The list always receives
		/// exactly 34 entries, the identifier and then one per field, so the joined result always
		/// contains 33 separators whatever is set. Field positions in the output therefore never
		/// shift, and empty trailing fields are kept rather than trimmed.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
		// Collects one string per field. The list is joined only after every field has been added.
		List<string> theseSegmentParts = new List<string>();
		// The identifier goes at index 0 so that each field's entry lands at the same index
		// ConsumeTextSegment reads it from. That lets the output be parsed back by that method.
		theseSegmentParts.Add("DON");
		// Entries must be added in field order. Swapping two Add calls would move values into the
		// wrong positions without raising any error.
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.DonationIdentificationNumberDIN, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.DonationType, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.PhlebotomyStartDateTime, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.PhlebotomyEndDateTime, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.DonationDuration, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.DonationDurationUnits, options));
		// Repeating fields go through the array writer, which combines the elements into one
		// string. The result still takes a single slot in the list.
		theseSegmentParts.Add(GetER7TextForSegmentArrayPart(this.IntendedProcedureType, options));
		theseSegmentParts.Add(GetER7TextForSegmentArrayPart(this.ActualProcedureType, options));
		// String fields are added as they are. A null value becomes an empty field, because
		// string.Join treats null elements as empty strings.
		theseSegmentParts.Add(this.DonorEligibilityFlag);
		theseSegmentParts.Add(GetER7TextForSegmentArrayPart(this.DonorEligibilityProcedureType, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.DonorEligibilityDate, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.ProcessInterruption, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.ProcessInterruptionReason, options));
		theseSegmentParts.Add(GetER7TextForSegmentArrayPart(this.PhlebotomyIssue, options));
		// Field 15, written as its raw string in the same way as field 9.
		theseSegmentParts.Add(this.IntendedRecipientBloodRelative);
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.IntendedRecipientName, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.IntendedRecipientDOB, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.IntendedRecipientFacility, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.IntendedRecipientProcedureDate, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.IntendedRecipientOrderingProvider, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.PhlebotomyStatus, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.ArmStick, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.BleedStartPhlebotomist, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.BleedEndPhlebotomist, options));
		// The ST strings for fields 25 and 26 and the ID string for field 27 are copied unchanged
		// into their slots.
		theseSegmentParts.Add(this.AphaeresisTypeMachine);
		theseSegmentParts.Add(this.AphaeresisMachineSerialNumber);
		theseSegmentParts.Add(this.DonorReaction);
		// Field 28 is an XPN and field 29 a DTM, and both go through the single-value writer.
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.FinalReviewStaffID, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.FinalReviewDateTime, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.NumberofTubesCollected, options));
		// Repeating EI array for field 31, written through the array writer in its own slot.
		theseSegmentParts.Add(GetER7TextForSegmentArrayPart(this.DonationSampleIdentifier, options));
		theseSegmentParts.Add(GetER7TextForSegmentPart(this.DonationAcceptStaff, options));
		// Field 33 is the final entry, which brings the list to 34 parts.
		theseSegmentParts.Add(GetER7TextForSegmentArrayPart(this.DonationMaterialReviewStaff, options));
		
			// Joins the parts with the same options.FieldSep that ConsumeTextSegment splits on,
			// converted with ToString so string.Join can use it.
			return string.Join(options.FieldSep.ToString(), theseSegmentParts.ToArray());
		}
		
	}
}
