/*
 * Holds one PES segment of an HL7 v2 message as typed properties and converts it between those
 * properties and its delimited ER7 text. ConsumeTextSegment splits a single segment line on the
 * field separator from HL7ParserOptions. It passes positions 1 to 13 to the inherited parsing
 * helpers, which return composite types, plain strings, or arrays for repeating fields. GetER7
 * visits the same thirteen properties in the same order, formats each with the inherited ER7
 * helpers, and joins them behind the "PES" identifier using the same separator. Attributes on each
 * property record, per HL7 version, the field number, whether it repeats, whether it is required
 * and its HL7 data type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix {
	/// <summary>
	/// Every property below is a DataMember, so it takes part in the data contract.
	/// PropertyClassification gives each one a label and a running order: 1 to 13 for the HL7
	/// fields, then 14 to 33 for the AdditionalValue properties.
	/// </summary>
	[DataContract]
	public class PES : AbstractSegment {
		/// <summary>
		/// Field 1 is the only field whose repeat flag differs across versions: it is single in v23
		/// and repeating from v231 on. The property is an array in every case, so one shape holds
		/// both forms.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Sender Organization Name", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.False, "XON")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.False, "XON")]
		public XON[] SenderOrganizationName { get; set; }

		/// <summary>
		/// Field 2 repeats in every listed version. ConsumeTextSegment reads it from split entry 2
		/// through the generic array parser with XCN as the element type.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Sender Individual Name", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "XCN")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "XCN")]
		public XCN[] SenderIndividualName { get; set; }

		/// <summary>
		/// Field 3 repeats in every listed version. It is read from split entry 2's neighbour,
		/// entry 3, and written as the fourth ER7 list entry, after the identifier and fields 1 and
		/// 2.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Sender Address", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "XAD")]
		public XAD[] SenderAddress { get; set; }

		/// <summary>
		/// Field 4 repeats in every listed version, so it is held as an XTN array and written
		/// through GetER7TextForSegmentArrayPart.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Sender Telephone", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] SenderTelephone { get; set; }

		/// <summary>
		/// Field 5 never repeats, so it is a single EI rather than an array. ConsumeTextSegment
		/// casts the untyped parser's result to EI.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Sender Event Identifier", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "EI")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "EI")]
		public EI SenderEventIdentifier { get; set; }

		/// <summary>
		/// Field 6 never repeats and is held as a single NM. It is parsed and written like field 5.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Sender Sequence Number", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "NM")]
		public NM SenderSequenceNumber { get; set; }

		/// <summary>
		/// Fields 7 and 8 share the FT type but differ in repetition. Field 7 repeats, so it is
		/// held as a string array, parsed with String as the element type and written through
		/// ConvertStringArray.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Sender Event Description", 7)]
		[HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "FT")]
		public string[] SenderEventDescription { get; set; }

		/// <summary>
		/// Field 8 is a single FT value kept as raw text. GetER7 adds it to the field list as
		/// stored, without any helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 Sender Comment", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "FT")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "FT")]
		public string SenderComment { get; set; }

		/// <summary>
		/// The listed HL7 type changes from TS to DTM at v26, yet the property is DTM for every
		/// version. One property shape therefore serves both the older and newer type names.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Sender Aware Date/Time", 9)]
		[HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "TS")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DTM")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DTM")]
		public DTM SenderAwareDateTime { get; set; }

		/// <summary>
		/// Field 10 is the only field marked required in any version. ConsumeTextSegment applies no
		/// required check of its own; it reads this position the same way as the optional ones.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Event Report Date", 10)]
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "DTM")]
		public DTM EventReportDate { get; set; }

		/// <summary>
		/// Fields 11 to 13 are ID values held as plain strings. Each carries one extra attribute
		/// besides the attributes shared by all fields. Field 11 repeats, so it is a string array.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Event Report Timing/Type", 11)]
		[HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ID")]
		[ReportTiming]
		public string[] EventReportTimingType { get; set; }

		/// <summary>
		/// Field 12 is a single ID held as a string. Like SenderComment, GetER7 adds it to the list
		/// without formatting.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Event Report Source", 12)]
		[HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "ID")]
		[ReportSource]
		public string EventReportSource { get; set; }

		/// <summary>
		/// Field 13 repeats and is the highest position ConsumeTextSegment reads. GetER7 writes it
		/// last through ConvertStringArray.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 Event Reported To", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "ID")]
		[EventReportedTo]
		public string[] EventReportedTo { get; set; }

		/// <summary>
		/// The AdditionalValue properties continue the PropertyClassification order from 14. All
		/// their HL7Field attributes give field number 1 and no HL7 data type, and they list
		/// versions only up to v27, with no v28 or v281 entries.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue2", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue10", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		/// <summary>
		/// Last of the twenty AdditionalValue properties. Its classification order of 33 ends the
		/// running order begun by the HL7 fields.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 33)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

		/// <summary>
		/// Fills the thirteen PES fields from one segment line. Entry 0 of the split holds the
		/// segment identifier, so entry n is field n, and the position numbers passed below equal
		/// the HL7 field numbers. An error message is recorded in parserErrors, but parsing carries
		/// on, so a line with too many fields still has its first thirteen read.
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options) {
			// Split keeps empty entries, so blank fields keep their place. For example, "PES|||X"
			// split on '|' gives ["PES", "", "", "X"], putting X at entry 3, the SenderAddress
			// position. Separators inside a field are not split here; the helpers receive options
			// for that.
			string[] data = segmentTextData.Split(options.FieldSep);

			if (data == null || data.Length == 0) {
				// Assigning a new array replaces any earlier contents of parserErrors rather than
				// adding to them.
				this.parserErrors = new[] { "PES segment data missing." };
			}
			else if (data.Length > 14) {
				// Fourteen entries are the identifier plus fields 1 to 13. A line carrying a field
				// 14 splits into 15 entries and trips this check. No call below reads entry 14 or
				// beyond, so that text is dropped. This assignment also replaces earlier errors.
				this.parserErrors = new[] { "Data is being LOST: PES has too much data." };
			}
			// Repeating fields go through the generic array parser, which is typed by element
			// type. The "PES.n" label passed with each call repeats the position number of that
			// call.
			SenderOrganizationName = ParseTextAtPositionIntoDataArray<XON>(data, 1, options, "PES.1");
			SenderIndividualName = ParseTextAtPositionIntoDataArray<XCN>(data, 2, options, "PES.2");
			SenderAddress = ParseTextAtPositionIntoDataArray<XAD>(data, 3, options, "PES.3");
			SenderTelephone = ParseTextAtPositionIntoDataArray<XTN>(data, 4, options, "PES.4");
			// Single-valued fields use the untyped parser, which takes the target type as an
			// argument. The cast and the typeof argument name the same type, so change both
			// together.
			SenderEventIdentifier = (EI)ParseTextAtPositionIntoData(data, 5, options, typeof(EI), "PES.5");
			SenderSequenceNumber = (NM)ParseTextAtPositionIntoData(data, 6, options, typeof(NM), "PES.6");
			// FT fields are parsed with String as the element type, so they come back as raw text
			// rather than a composite data type.
			SenderEventDescription = ParseTextAtPositionIntoDataArray<String>(data, 7, options, "PES.7");
			// The String cast on the result matches the typeof(String) argument. This single FT
			// field stays plain text.
			SenderComment = (String)ParseTextAtPositionIntoData(data, 8, options, typeof(String), "PES.8");
			// Field 9 and field 10 are both parsed as DTM, the single property type used for every
			// version's TS or DTM field.
			SenderAwareDateTime = (DTM)ParseTextAtPositionIntoData(data, 9, options, typeof(DTM), "PES.9");
			// This is the one field marked required. It is still read through the same call as the
			// optional DTM field above.
			EventReportDate = (DTM)ParseTextAtPositionIntoData(data, 10, options, typeof(DTM), "PES.10");
			// Field 11 is a repeating ID, so it uses the array parser with String elements, like
			// field 7.
			EventReportTimingType = ParseTextAtPositionIntoDataArray<String>(data, 11, options, "PES.11");
			// Field 12 is a single ID parsed as String. It is the counterpart of the raw-text
			// write in GetER7.
			EventReportSource = (String)ParseTextAtPositionIntoData(data, 12, options, typeof(String), "PES.12");
			// Position 13 is the last one read. Anything from entry 14 on was already reported by
			// the length check.
			EventReportedTo = ParseTextAtPositionIntoDataArray<String>(data, 13, options, "PES.13");
		}

		/// <summary>
		/// Builds the ER7 text for the segment: the identifier followed by fields 1 to 13 in field
		/// order, joined with options.FieldSep. The list always has 14 entries, so the output
		/// always has 13 separators, even when the trailing fields are empty. Nothing is trimmed.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<string> fields = new List<string>();
			// Putting the identifier first keeps each list index equal to its field number. This
			// matches the split layout that ConsumeTextSegment reads, so output written here
			// splits back to the same positions.
			fields.Add("PES");
			// Composite array fields are formatted by the inherited array helper, which receives
			// the same options used for parsing.
			fields.Add(GetER7TextForSegmentArrayPart(SenderOrganizationName, options));
			fields.Add(GetER7TextForSegmentArrayPart(SenderIndividualName, options));
			fields.Add(GetER7TextForSegmentArrayPart(SenderAddress, options));
			fields.Add(GetER7TextForSegmentArrayPart(SenderTelephone, options));
			// Single composite fields use the single-part helper. Each result fills exactly one
			// slot, keeping the positions aligned.
			fields.Add(GetER7TextForSegmentPart(SenderEventIdentifier, options));
			fields.Add(GetER7TextForSegmentPart(SenderSequenceNumber, options));
			// Repeating string fields go through ConvertStringArray rather than the segment-part
			// helpers, because their elements are plain strings.
			fields.Add(ConvertStringArray(SenderEventDescription, options));
			// Single string fields are added as stored. String.Join writes a null entry as empty
			// text, so an unset SenderComment still takes its slot.
			fields.Add(SenderComment);
			fields.Add(GetER7TextForSegmentPart(SenderAwareDateTime, options));
			fields.Add(GetER7TextForSegmentPart(EventReportDate, options));
			fields.Add(ConvertStringArray(EventReportTimingType, options));
			// EventReportSource is added raw like SenderComment, keeping field 12 between the two
			// repeating ID fields.
			fields.Add(EventReportSource);
			fields.Add(ConvertStringArray(EventReportedTo, options));
			// Suppose FieldSep is '|', only SenderComment is set to "note", and the helpers return
			// empty text for unset properties. The result is then "PES||||||||note|||||": eight
			// separators before field 8 and five after it.
			return String.Join(options.FieldSep.ToString(), fields.ToArray());
		}
	}
}
