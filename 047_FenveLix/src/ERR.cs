/*
 * Models an HL7 ERR (error) segment. It holds the twelve numbered fields as typed properties,
 * fills them from one line of delimited segment text, and writes them back in the same field
 * order. ConsumeTextSegment splits the line on the configured field separator and passes each
 * numbered position to the shared parse helpers. GetER7 runs the reverse path: it formats each
 * property with matching output helpers and joins the results with that separator. The parse
 * positions and the write order have to stay aligned for a segment to round-trip. DataMember marks
 * every property for data-contract serialization.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using TorveNor.Design.Properties;

using FenveLix;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Each property carries a PropertyClassification, whose number gives its display order, and
    /// one HL7Field attribute per standard version. Each HL7Field attribute gives the field
    /// position, whether it repeats, whether it is required and, for the numbered fields, its data
    /// type name.
    /// </summary>
    [DataContract]
    public class ERR : AbstractSegment
    {

		/// <summary>
		/// Field 1 is declared only for v2.3 through v2.6. It is required up to v2.4 and optional
		/// from v2.5. Its type name is CM_ELD in v2.3 and ELD afterwards, and because it repeats it
		/// is stored as an array.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Error Code and Location", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.True, HL7Required.True, "CM_ELD")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.True, "ELD")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.True, "ELD")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.False, "ELD")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.False, "ELD")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.False, "ELD")]
		public ELD[] ErrorCodeandLocation { get; set; }

		/// <summary>
		/// Fields 2 to 12 are declared only from v2.5 onward, so for v2.3, v2.31 and v2.4 the
		/// numbered set ends at field 1.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Error Location", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "ERL")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "ERL")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "ERL")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "ERL")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "ERL")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "ERL")]
		public ERL[] ErrorLocation { get; set; }

		/// <summary>
		/// Fields 3 and 4 are the only numbered fields marked required in every version listed for
		/// them. Field 3 is a single coded CWE value.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 HL7 Error Code", 3)]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CWE")]
		[MessageErrorConditionCodes()]
		public CWE HL7ErrorCode { get; set; }

		/// <summary>
		/// Severity is kept as a plain string (HL7 type ID), not as a composite. It is therefore
		/// parsed with typeof(string) and written back without any formatting helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Severity", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[ErrorSeverity()]
		public string Severity { get; set; }

		/// <summary>
		/// Optional non-repeating CWE at position 5, formatted on output by the same
		/// single-composite helper as field 3.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Application Error Code", 5)]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "CWE")]
		[ApplicationErrorCode()]
		public CWE ApplicationErrorCode { get; set; }

		/// <summary>
		/// Repeating ST values are held as a string array. On output they go through
		/// ConvertStringArray rather than the composite array helper.
		/// </summary>
		[DataMember]
		[PropertyClassification("6 Application Error Parameter", 6)]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "ST")]
		[HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "ST")]
		public string[] ApplicationErrorParameter { get; set; }

		/// <summary>
		/// A single free-text (TX) value, written back as stored, like Severity.
		/// </summary>
		[DataMember]
		[PropertyClassification("7 Diagnostic Information", 7)]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "TX")]
		public string DiagnosticInformation { get; set; }

		/// <summary>
		/// Same shape as field 7: a non-repeating TX string emitted as stored.
		/// </summary>
		[DataMember]
		[PropertyClassification("8 User Message", 8)]
		[HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "TX")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "TX")]
		public string UserMessage { get; set; }

		/// <summary>
		/// The declared type name is IS for v2.5 and v2.6 and CWE from v2.7. The property is a CWE
		/// array in every case, so older-version values are also parsed into CWE objects.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 Inform Person Indicator", 9)]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "IS")]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "CWE")]
		[InformPersonCode()]
		public CWE[] InformPersonIndicator { get; set; }

		/// <summary>
		/// Optional single CWE at position 10, parsed with the typeof overload and cast back.
		/// </summary>
		[DataMember]
		[PropertyClassification("10 Override Type", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "CWE")]
		[OverrideType()]
		public CWE OverrideType { get; set; }

		/// <summary>
		/// Repeating CWE values at position 11, handled by the generic array helpers in both
		/// directions.
		/// </summary>
		[DataMember]
		[PropertyClassification("11 Override Reason Code", 11)]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "CWE")]
		[OverrideReason()]
		public CWE[] OverrideReasonCode { get; set; }

		/// <summary>
		/// Repeating telecom (XTN) entries at position 12, the highest position the parser reads.
		/// </summary>
		[DataMember]
		[PropertyClassification("12 Help Desk Contact Point", 12)]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "XTN")]
		public XTN[] HelpDeskContactPoint { get; set; }

		/// <summary>
		/// AdditionalValue1 through AdditionalValue20 all declare field position 1 with no type
		/// name, for v2.3 through v2.7 only. Their classification orders run from 13 to 32, after
		/// the twelve numbered fields.
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 13)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue1 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue2", 14)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue2 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue3", 15)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue3 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue4", 16)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue4 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue5", 17)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue5 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue6", 18)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue6 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue7", 19)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue7 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue8", 20)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue8 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue9", 21)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue9 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue10", 22)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue10 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue11", 23)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue11 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue12", 24)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue12 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue13", 25)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue13 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue14", 26)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue14 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue15", 27)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue15 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue16", 28)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue16 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue17", 29)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue17 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue18", 30)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue18 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue19", 31)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue19 { get; set; }

		[DataMember]
		[PropertyClassification("AdditionalValue20", 32)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Fills the twelve numbered properties from one segment line. After splitting, piece 0
        /// (the segment name) is skipped, and pieces 1 to 12 map to ERR.1 to ERR.12. A problem is
        /// recorded in parserErrors rather than thrown, and parsing continues after a message is
        /// recorded.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // Only the field separator is split here; each piece is handed whole to the helpers.
            // Example: "ERR||||E" with '|' gives five pieces ["ERR", "", "", "", "E"], so piece 4,
            // Severity, is the only one with text.
            String[] d = segmentTextData.Split(options.FieldSep);
            // The limit of 13 pieces is the segment name plus twelve fields. A 14th piece or more
            // triggers the loss message, and the calls below never read those extra pieces. Each
            // branch replaces parserErrors with a one-element array instead of adding to it.
            if(d == null || d.Length == 0) parserErrors = new[] { "ERR segment data missing." };
            else if (d.Length > 13) parserErrors = new[] { "Data is being LOST: ERR has too much data." };

            // Repeating fields use the generic array helper. The position argument and the "ERR.n"
            // label given to each call match the field's number.
            ErrorCodeandLocation = ParseTextAtPositionIntoDataArray<ELD>(d, 1, options, "ERR.1");
			ErrorLocation = ParseTextAtPositionIntoDataArray<ERL>(d, 2, options, "ERR.2");
			// Single fields use the typeof overload, which returns an object that is cast back to
			// the property type. The typeof argument and the cast must name the same type.
			HL7ErrorCode = (CWE)ParseTextAtPositionIntoData(d, 3, options, typeof(CWE), "ERR.3");
			Severity = (string)ParseTextAtPositionIntoData(d, 4, options, typeof(string), "ERR.4");
			ApplicationErrorCode = (CWE)ParseTextAtPositionIntoData(d, 5, options, typeof(CWE), "ERR.5");
			// The string array reuses the generic array helper with T = string, so no separate
			// string-array parser is needed on input.
			ApplicationErrorParameter = ParseTextAtPositionIntoDataArray<string>(d, 6, options, "ERR.6");
			DiagnosticInformation = (string)ParseTextAtPositionIntoData(d, 7, options, typeof(string), "ERR.7");
			UserMessage = (string)ParseTextAtPositionIntoData(d, 8, options, typeof(string), "ERR.8");
			InformPersonIndicator = ParseTextAtPositionIntoDataArray<CWE>(d, 9, options, "ERR.9");
			OverrideType = (CWE)ParseTextAtPositionIntoData(d, 10, options, typeof(CWE), "ERR.10");
			OverrideReasonCode = ParseTextAtPositionIntoDataArray<CWE>(d, 11, options, "ERR.11");
			// Only positions 1 to 12 are read. The order of these assignments matches the order of
			// the Add calls in GetER7.
			HelpDeskContactPoint = ParseTextAtPositionIntoDataArray<XTN>(d, 12, options, "ERR.12");


        }

        /// <summary>
        /// Builds the ER7 text for this segment: one list entry per field, joined with the field
        /// separator, with no separator before the first entry or after the last.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The list index equals the field position: entry 0 is the segment name and entry n is
            // ERR.n. Adding, removing or reordering an Add therefore shifts every later field into
            // the wrong slot.
            List<string> sb = new List<string>();
            // The segment name is written as a literal, so output always starts with ERR whatever
            // piece 0 held when the segment was parsed.
            sb.Add("ERR");
            // Repeating composites use the array helper and single composites use
            // GetER7TextForSegmentPart. The helper chosen for each field must match the property's
            // shape.
            sb.Add(GetER7TextForSegmentArrayPart(ErrorCodeandLocation, options));
			sb.Add(GetER7TextForSegmentArrayPart(ErrorLocation, options));
			sb.Add(GetER7TextForSegmentPart(HL7ErrorCode, options));
			// Severity, DiagnosticInformation and UserMessage are added as stored. A null one
			// becomes an empty field, because String.Join treats null elements as empty strings.
			sb.Add(Severity);
			sb.Add(GetER7TextForSegmentPart(ApplicationErrorCode, options));
			// The repeating ST field is the one string array, and it uses ConvertStringArray as
			// its own output path.
			sb.Add(ConvertStringArray(ApplicationErrorParameter, options));
			sb.Add(DiagnosticInformation);
			sb.Add(UserMessage);
			sb.Add(GetER7TextForSegmentArrayPart(InformPersonIndicator, options));
			sb.Add(GetER7TextForSegmentPart(OverrideType, options));
			sb.Add(GetER7TextForSegmentArrayPart(OverrideReasonCode, options));
			// Entry 12 is the last one added, so the list always holds thirteen entries whichever
			// properties are set.
			sb.Add(GetER7TextForSegmentArrayPart(HelpDeskContactPoint, options));


			// Thirteen entries always give exactly twelve separators, so every field keeps its
			// slot and nothing trims empty trailing fields. For example, Severity always follows
			// the fourth separator.
			return String.Join(options.FieldSep.ToString(), sb.ToArray());
        }

    }
}
