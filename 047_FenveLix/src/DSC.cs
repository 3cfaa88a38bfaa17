/*
 * Holds the fields of an HL7 DSC segment and converts them to and from delimited ER7 text.
 * ConsumeTextSegment splits incoming segment text on the configured field separator, records
 * errors in the inherited parserErrors when the piece count is off, and fills the first two
 * properties through ParseTextAtPositionIntoData. GetER7 goes the other way, joining the segment
 * ID and those same two properties with the separator. The attributes on each property tie it to
 * HL7 versions, field positions and data types, and mark it as a DataMember for DataContract
 * serialization. Parsing and output both rely on piece 0 being the segment ID, so field N sits at
 * index N.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.ServiceLayer;
using TorveNor.Design.Properties;

namespace FenveLix {
/// <summary>
/// Continuation Segment code
///  SEG: 45
/// </summary>
[DataContract]
public class DSC : AbstractSegment {
	/// <summary>
	/// 1: Continuation Pointer (ST)
	///  MAX_LEN: 180
	///  OPT: O
	/// </summary>
	[DataMember, PropertyClassification("1 Continuation Pointer", 1)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "ST")]
	[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "ST")]
	public string ContinuationPointer { get; set; }
	/// <summary>
	/// 2: Continuation Style (ID) 0325
	///  MAX_LEN: 2
	///  OPT: O
	/// </summary>
	[DataMember, PropertyClassification("2 Continuation Style", 2)]
	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ID")]
	[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ID")]
	[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ID")]
	[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ID")]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ID")]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ID")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ID")]
	[ContinuationStyleCode]
	public string ContinuationStyle { get; set; }
	/// <summary>
	/// AdditionalValue1 through AdditionalValue20 all follow one pattern: a string marked as a
	/// DataMember, a PropertyClassification ordinal that runs from 3 for this one up to 22 for
	/// AdditionalValue20, and HL7Field attributes for versions v23 through v27 with position 1, not
	/// repeating, not required, and no data-type string. Keep the ordinal sequence unbroken when
	/// adding or removing one, since it continues on from the two numbered fields above.
	/// </summary>
	[DataMember, PropertyClassification("AdditionalValue1", 3)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue1 { get; set; }
	/// <summary>
	/// Same shape as AdditionalValue1, with classification ordinal 4.
	/// </summary>
	[DataMember, PropertyClassification("AdditionalValue2", 4)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue2 { get; set; }
	/// <summary>
	/// Classification ordinal 5; attributes match the other AdditionalValue properties.
	/// </summary>
	[DataMember, PropertyClassification("AdditionalValue3", 5)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue3 { get; set; }
	/// <summary>
	/// Classification ordinal 6; attributes match the other AdditionalValue properties.
	/// </summary>
	[DataMember, PropertyClassification("AdditionalValue4", 6)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue4 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue5", 7)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue5 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue6", 8)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue6 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue7", 9)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue7 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue8", 10)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue8 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue9", 11)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue9 { get; set; }
	/// <summary>
	/// Classification ordinal 12, the midpoint of the run from 3 to 22.
	/// </summary>
	[DataMember, PropertyClassification("AdditionalValue10", 12)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue10 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue11", 13)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue11 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue12", 14)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue12 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue13", 15)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue13 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue14", 16)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue14 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue15", 17)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue15 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue16", 18)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue16 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue17", 19)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue17 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue18", 20)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue18 { get; set; }
	[DataMember, PropertyClassification("AdditionalValue19", 21)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue19 { get; set; }
	/// <summary>
	/// Last of the run, with classification ordinal 22; a new property after it would take 23.
	/// </summary>
	[DataMember, PropertyClassification("AdditionalValue20", 22)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
	public string AdditionalValue20 { get; set; }


	/// <summary>
	/// Fills this segment from one line of ER7 text. The text is split on options.FieldSep, and
	/// pieces 1 and 2 go to ContinuationPointer and ContinuationStyle. Any error found along the
	/// way is stored in parserErrors, but parsing still goes on, so a caller has to check
	/// parserErrors rather than rely on an exception.
	/// </summary>
	internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
	{
		// Piece 0 is the segment ID itself. With a separator of '|', the text "DSC|ptr|F" gives
		// ["DSC", "ptr", "F"], so index 1 is "ptr" and index 2 is "F", matching the HL7 field
		// numbers.
		string[] parts = segmentTextData.Split(options.FieldSep);
		// This branch sets an error and then falls through to the parsing below, with no early
		// return.
		if (parts == null || parts.Length == 0) {
			// Each error branch assigns a fresh one-element array, so it replaces whatever
			// parserErrors held before rather than adding to it. When neither branch runs,
			// parserErrors is left as it was.
			parserErrors = new string[] {
				"DSC segment data missing."
			};
		} else if (parts.Length > 3) {
			// More than three pieces means text beyond field 2. For example, "DSC|a|b|c" splits
			// into four pieces, and "c" has no property here to go into. The error is recorded,
			// and fields 1 and 2 are still parsed just below.
			parserErrors = new string[] {
				"Data is being LOST: DSC has too much data."
			};
		}
		// ParseTextAtPositionIntoData gets the whole parts array, the position, the target type
		// and the label "DSC.1". Its result is cast back to string to match the typeof(string)
		// passed in.
		ContinuationPointer = (string)ParseTextAtPositionIntoData(parts, 1, options, typeof(string), "DSC.1");
		// Position 2 goes through the same call as field 1, with the label "DSC.2".
		ContinuationStyle = (string)ParseTextAtPositionIntoData(parts, 2, options, typeof(string), "DSC.2");
	}

	/// <summary>
	/// Builds the ER7 text for this segment from the segment ID and the two numbered fields, joined
	/// by the same field separator that ConsumeTextSegment splits on. That keeps the two methods
	/// symmetric for these fields.
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
	{
		// A list of pieces, one per field, that string.Join turns into the final text.
		var sb = new List<string>();
		// The segment ID goes first so that field N lands at index N, the same layout
		// ConsumeTextSegment expects when it reads the text back.
		sb.Add("DSC");
		// Fields are added in their HL7 order, and a field's position in the output comes only
		// from where it is added here.
		sb.Add(ContinuationPointer);
		// string.Join writes a null element as an empty string, so an unset ContinuationStyle
		// still leaves its separator. For example, ContinuationPointer "ptr" with a null style
		// gives "DSC|ptr|".
		sb.Add(ContinuationStyle);

		// FieldSep is turned into a string for the string.Join overload used here. With '|' and
		// the pieces "DSC", "ptr" and "F", the result is "DSC|ptr|F".
		return string.Join(options.FieldSep.ToString(), sb.ToArray());
	}
}
}
