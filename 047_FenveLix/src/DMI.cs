/*
 * Holds the content of one DMI segment as typed properties and converts it to and from delimited
 * segment text. ConsumeTextSegment splits a segment line on the field separator and fills fields 1
 * to 5 from the matching array positions. GetER7 rebuilds the line from the same five properties,
 * in the same order, joined with the same separator. The two methods rely on the segment id
 * sitting at position 0, so a field's number equals its array index. Problems found while reading
 * are kept in the inherited parserErrors array, and parsing still goes on after one is recorded.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	/// <summary>
	/// Every property marked DataMember takes part in data contract serialization. The HL7Field
	/// attributes tie a property to a field number per HL7 version. The AdditionalValue string
	/// properties carry these attributes but are not read or written by ConsumeTextSegment or
	/// GetER7, which handle only the five typed fields. PropertyClassification gives each property
	/// a label and a sequence number from 1 to 25.
	/// </summary>
	[DataContract]
	public class DMI : AbstractSegment
	{
		/// <summary>
		/// CNE 1 Diagnostic Related Group
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Diagnostic Related Group", 1)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "CNE")]
		[DiagnosisRelatedGroup]
		public CNE DiagnosticRelatedGroup { set; get; }
		/// <summary>
		/// CNE 2 Major Diagnostic Category
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Major Diagnostic Category", 2)]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "CNE")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "CNE")]
		[MajorDiagnosticCategory]
		public CNE MajorDiagnosticCategory { set; get; }
		/// <summary>
		/// NR 3 Lower and Upper Trim Points
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Lower and Upper Trim Points", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "NR")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "NR")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "NR")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "NR")]
		public NR LowerandUpperTrimPoints { set; get; }
		/// <summary>
		/// NM 4 Average Length of Stay
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Average Length of Stay", 4)]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "NM")]
		public NM AverageLengthofStay { set; get; }
		/// <summary>
		/// NM 5 Relative Weight
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Relative Weight", 5)]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "NM")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "NM")]
		public NM RelativeWeight { set; get; }
		/// <summary>
		/// ST 1 AdditionalValue1
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue1", 6)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue1 { set; get; }
		/// <summary>
		/// ST 2 AdditionalValue2
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue2", 7)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue2 { set; get; }
		/// <summary>
		/// ST 3 AdditionalValue3
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue3", 8)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue3 { set; get; }
		/// <summary>
		/// ST 4 AdditionalValue4
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue4", 9)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue4 { set; get; }
		/// <summary>
		/// ST 5 AdditionalValue5
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue5", 10)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue5 { set; get; }
		/// <summary>
		/// ST 6 AdditionalValue6
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue6", 11)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue6 { set; get; }
		/// <summary>
		/// ST 7 AdditionalValue7
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue7", 12)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue7 { set; get; }
		/// <summary>
		/// ST 8 AdditionalValue8
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue8", 13)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue8 { set; get; }
		/// <summary>
		/// ST 9 AdditionalValue9
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue9", 14)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue9 { set; get; }
		/// <summary>
		/// ST 10 AdditionalValue10
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue10", 15)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue10 { set; get; }
		/// <summary>
		/// ST 11 AdditionalValue11
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue11", 16)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue11 { set; get; }
		/// <summary>
		/// ST 12 AdditionalValue12
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue12", 17)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue12 { set; get; }
		/// <summary>
		/// ST 13 AdditionalValue13
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue13", 18)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue13 { set; get; }
		/// <summary>
		/// ST 14 AdditionalValue14
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue14", 19)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue14 { set; get; }
		/// <summary>
		/// ST 15 AdditionalValue15
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue15", 20)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue15 { set; get; }
		/// <summary>
		/// ST 16 AdditionalValue16
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue16", 21)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue16 { set; get; }
		/// <summary>
		/// ST 17 AdditionalValue17
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue17", 22)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue17 { set; get; }
		/// <summary>
		/// ST 18 AdditionalValue18
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue18", 23)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue18 { set; get; }
		/// <summary>
		/// ST 19 AdditionalValue19
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue19", 24)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue19 { set; get; }
		/// <summary>
		/// ST 20 AdditionalValue20
		/// </summary>
		[DataMember]
		[PropertyClassification("AdditionalValue20", 25)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
		public String AdditionalValue20 { set; get; }
		/// <summary>
		/// Fills the five typed properties from one segment line and reports count problems through
		/// parserErrors. It first splits the whole line on options.FieldSep, then checks the part
		/// count, then parses positions 1 to 5. For "DMI|A^B|C|1^5|4.2|1.1" with '|' as separator,
		/// the split gives six parts: "DMI" at index 0, then "A^B", "C", "1^5", "4.2" and "1.1" at
		/// indexes 1 to 5. A null segmentTextData throws at the Split call, before any check runs.
		/// </summary>
		internal override void ConsumeTextSegment( String segmentTextData, HL7ParserOptions options){
			// Only the field separator is applied here. Component separators such as '^' stay
			// inside each part and are left to the per-field parse calls.
			String[] data = segmentTextData.Split(options.FieldSep);
			// This branch records that the line produced no parts. It does not return, so the
			// parse calls below still run.
			if(data == null || data.Length == 0) {
				// The assignment replaces whatever parserErrors held before, so at most one
				// message from these checks survives this call.
				parserErrors = new String[]{"DMI segment data missing."};
			} else if(data.Length > 6) {
				// Six parts means the segment id plus five fields. A line such as
				// "DMI|a|b|c|d|e|f" splits into seven parts, and the part at index 6 is never
				// parsed. The message records that loss, and the first five fields are still
				// filled.
				parserErrors = new String[]{"Data is being LOST: DMI has too much data."};
			}
			// Index 1 is the first field, because index 0 is the segment id. The "DMI.1" label
			// names the field being parsed. The cast accepts a null result, but it throws
			// InvalidCastException if the returned object is not a CNE.
			DiagnosticRelatedGroup = (CNE)ParseTextAtPositionIntoData(data, 1, options, typeof(CNE), "DMI.1");
			// Field 2 uses the same coded type as field 1. Only the array index and the label
			// change.
			MajorDiagnosticCategory = (CNE)ParseTextAtPositionIntoData(data, 2, options, typeof(CNE), "DMI.2");
			// Field 3 is parsed as the NR type. The component separators inside "1^5" from the
			// example above are handled by this parse call rather than by the split.
			LowerandUpperTrimPoints = (NR)ParseTextAtPositionIntoData(data, 3, options, typeof(NR), "DMI.3");
			// Fields 4 and 5 are both parsed as NM. Their order decides which one becomes the
			// length of stay and which the weight, so swapping the indexes would swap the values
			// silently.
			AverageLengthofStay = (NM)ParseTextAtPositionIntoData(data, 4, options, typeof(NM), "DMI.4");
			// This is the last position read, so the check above for more than six parts matches
			// exactly the fields consumed here.
			RelativeWeight = (NM)ParseTextAtPositionIntoData(data, 5, options, typeof(NM), "DMI.5");
		}
		/// <summary>
		/// Returns the HL7 message text for this segment and all child parts.
		/// </summary>
		/// <returns></returns>
		public override string GetER7(HL7ParserOptions options)
		{
			// The parts are collected in field order, so each list index equals the field number.
			// This mirrors the array layout that ConsumeTextSegment reads, which lets GetER7
			// output parse back into the same positions.
			List<String> textData = new List<String>();
			textData.Add("DMI");	// the segment id text "DMI" is the first part of the textData.

			// Each property goes through GetER7TextForSegmentPart with the caller's options. The
			// five Add calls must keep field order 1 to 5, because moving one would shift every
			// later field to the wrong position in the output.
			textData.Add(GetER7TextForSegmentPart(DiagnosticRelatedGroup, options));
			textData.Add(GetER7TextForSegmentPart(MajorDiagnosticCategory, options));
			// The NR trim-point field goes third, matching the index 3 read in ConsumeTextSegment.
			textData.Add(GetER7TextForSegmentPart(LowerandUpperTrimPoints, options));
			// The two NM fields are written in the same order in which ConsumeTextSegment reads
			// them, length of stay at position 4 and weight at position 5.
			textData.Add(GetER7TextForSegmentPart(AverageLengthofStay, options));
			textData.Add(GetER7TextForSegmentPart(RelativeWeight, options));
			
			// The list always holds six parts, so the result always contains five separators, even
			// when the later fields produce empty text. For example, the parts "DMI", "A^B", "",
			// "", "4.2" and "" joined with '|' give "DMI|A^B|||4.2|". String.Join keeps the
			// trailing empty part rather than trimming it. Splitting this result again gives six
			// parts, which stays inside the six-part limit checked when parsing.
			return String.Join(options.FieldSep.ToString(), textData.ToArray());
		}
	}
}
