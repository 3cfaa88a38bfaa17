/*
 * Models the FTS segment of an HL7 message: a numeric batch count, a trailer comment and twenty
 * extra string slots, each tagged with attributes that tie it to a field position for the
 * HL7Version values v23 to v281. Parsing runs through ConsumeTextSegment, which splits one
 * segment's text on the configured field separator and fills the first two properties from
 * positions 1 and 2 through base-class helpers. Output runs the other way through GetER7, which
 * joins the segment name and those same two values with the same separator. Both methods take an
 * HL7ParserOptions, so text written by one reads back through the other only when both calls use
 * the same FieldSep.
 */
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System;
using System.Runtime.Serialization;

using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// With DataContract on the class, DataContractSerializer writes only members marked
    /// DataMember, so each property below needs that attribute to be serialized.
    /// </summary>
    [DataContract]
    public class FTS : AbstractSegment
    {
        /// <summary>
        /// Field 1 at every listed version, typed NM. It stays null until ConsumeTextSegment
        /// assigns it. Because it is an NM object rather than a string, GetER7 has to pass it
        /// through GetER7TextForSegmentPart instead of adding it directly.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 File Batch Count", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.False, "NM")]
        public NM FileBatchCount { get; set; } = null;
        /// <summary>
        /// Field 2 at every listed version, typed ST and held as a plain string. It is parsed with
        /// typeof(String) and written out unchanged, and a null value becomes an empty field when
        /// GetER7 joins the parts.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 File Trailer Comment", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.False, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.False, "ST")]
        public string FileTrailerComment { get; set; } = null;
        /// <summary>
        /// AdditionalValue1 through AdditionalValue20 share one pattern. Their
        /// PropertyClassification order numbers continue from 3 up to 22 after the two fields
        /// above. Each HL7Field entry gives position 1 with no data type code. Their version list
        /// stops at v27, while the two fields above also list v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue1", 3)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue2", 4)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue3", 5)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue4", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue5", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue6", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue7", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue8", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue9", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue10", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue11", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue12", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue13", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue14", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue15", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue16", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue17", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue18", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; } = null;
        [DataMember]
        [PropertyClassification("AdditionalValue19", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; } = null;
        /// <summary>
        /// Last of the extra slots, with order 22. A new slot would take order 23 and the same
        /// seven HL7Field lines to match its neighbours.
        /// </summary>
        [DataMember]
        [PropertyClassification("AdditionalValue20", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; } = null;

		/// <summary>
		/// Fills the segment from one line of raw text. fields[0] holds the segment name and is not
		/// checked; fields[1] and fields[2] become the two properties. For example, with '|' as
		/// FieldSep, "FTS|12|end" splits into three parts, no error is set, FileBatchCount is
		/// parsed from "12" and FileTrailerComment from "end".
		/// </summary>
		internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
		{
			// Splits only on the field separator. Component or repeat separators inside a field
			// stay in that field's text, which is handed on together with options.
			string[] fields = segmentTextData.Split(new char[] { options.FieldSep });

			// Neither branch returns, so the parsing below still runs after an error is recorded.
			// More than three parts, as in "FTS|12|end|extra" with four, sets the data-loss
			// message; that fourth part is never stored, because only positions 1 and 2 are read.
			if (null == fields || fields.Length == 0)
			{
				// Assigns a new one-element array, so it replaces any earlier parserErrors value
				// rather than adding to it.
				this.parserErrors = new string[] { "FTS segment data missing."};
			}
			else if (fields.Length > 3)
				this.parserErrors = new string[] { "Data is being LOST: FTS has too much data." };
			// Position 1 is parsed as NM, and the result is cast, so the helper must return an NM
			// when asked for typeof(NM). "FTS.1" is passed along as the field's label. For input
			// "FTS" alone the split has one part, so positions 1 and 2 lie past the array, and
			// what comes back then depends on the helper.
			this.FileBatchCount = (NM)ParseTextAtPositionIntoData(fields, 1, options, typeof(NM), "FTS.1");
			// Position 2 is parsed the same way but cast to String, matching the ST type declared
			// on the property.
			this.FileTrailerComment = (String)ParseTextAtPositionIntoData(fields, 2, options, typeof(String), "FTS.2");
		}

		/// <summary>
		/// Builds the segment's text form, the reverse of ConsumeTextSegment: name, then field 1,
		/// then field 2, joined by FieldSep. If FileBatchCount renders as "12" and the comment is
		/// "end", the output is "FTS|12|end". If the comment is null, String.Join writes it as
		/// empty, giving "FTS|12|" with the trailing separator kept.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// The order of the Add calls fixes the field positions. Index 0 is the name, so each
			// value lands at the same index that ConsumeTextSegment reads it from.
			System.Collections.Generic.List<string> 	fieldValues = new System.Collections.Generic.List<string>();
			// The segment name goes first, so the joined text starts with "FTS" followed by a
			// separator.
			fieldValues.Add("FTS");
			// The NM is turned into text through the base helper using the same options. What it
			// writes for a null count is up to that helper.
			fieldValues.Add(GetER7TextForSegmentPart(this.FileBatchCount, options));
			// Added as it stands, null included; String.Join turns a null entry into an empty
			// string.
			fieldValues.Add(this.FileTrailerComment);
			// FieldSep is a char, so ToString makes it the one-character separator that Join
			// needs. The array always has three entries, which gives exactly two separators in the
			// result.
			return String.Join(options.FieldSep.ToString(), fieldValues.ToArray());
		}
    }
}
