/*
 * Holds a date range of two DTM parts, a start and an end, and writes it as one ER7 field value.
 * Each part is turned into text by GetER7TextForDataPart. The two texts are joined with the
 * component separator from the options, and the joined string is passed to
 * CleanUpTrailingComponentSeps.
 */
namespace FenveLix
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	using WelriFen;
	using WelriFen.DataTypes;
	using TorveNor.Design.Properties.Attributes;
	using TorveNor.Design.Properties;
	
	/// <summary>
	/// Both properties carry the type code "TS" for v23 through v251 and "DTM" from v26 on, while
	/// their .NET type stays DTM for every version.
	/// </summary>
	[DataContract]
	public class DR : AbstractDataType
	{
		/// <summary>
		/// Gets or sets the RangeStartDateTime component. This component is of type DTM.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Range Start DateTime", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "DTM")]
		public WelriFen.DataTypes.DTM RangeStartDateTime { get; set; }
		/// <summary>
		/// Gets or sets the RangeEndDateTime component. This component is of type DTM.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Range End DateTime", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
		public WelriFen.DataTypes.DTM RangeEndDateTime { get; set; }
		public override string GetER7(HL7ParserOptions options) {
			List<String> m = new List<String>();
			// Start goes first and end second, so swapping these Add calls swaps the two positions
			// in the output.
			m.Add(GetER7TextForDataPart(RangeStartDateTime, options));
			m.Add(GetER7TextForDataPart(RangeEndDateTime, options));
			// If the end part's text is empty or null, the join still keeps its slot. With '^' as
			// the separator, a start text S and an empty end give "S^" before the cleanup call.
			return CleanUpTrailingComponentSeps(String.Join(new String(new char[] { options.ComponentSep }), m.ToArray()),options);
		}
		public DR() {
		}
	}
}
