/*
 * Models an error location of four components (a segment ID, a segment sequence, a field position
 * and an error code) and writes it as one ER7 field value. SegmentID is added as a raw string,
 * while the other three are rendered through GetER7TextForDataPart. The list is joined with the
 * component separator from the options and handed to CleanUpTrailingComponentSeps.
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
	/// Version tags run only from v231 to v26, with none for v27 onward. CodeIdentifyingError is
	/// declared as CWE for every version, while its tag reads "CE" through v251 and "CWE" for v26.
	/// </summary>
	[DataContract]
	public class ELD : AbstractDataType
	{
		/// <summary>
		/// Gets or sets the SegmentID component. This component is of type ST.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Segment ID", 1)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
		public string SegmentID { get; set; }
		/// <summary>
		/// Gets or sets the SegmentSequence component. This component is of type NM.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Segment Sequence", 2)]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM SegmentSequence { get; set; }
		/// <summary>
		/// Gets or sets the FieldPosition component. This component is of type NM.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Field Position", 3)]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM FieldPosition { get; set; }
		/// <summary>
		/// Gets or sets the CodeIdentifyingError component. This component is of type CE.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Code Identifying Error", 4)]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
		[MessageErrorConditionCodes()]
		public CWE CodeIdentifyingError { get; set; }
		public override string GetER7(HL7ParserOptions options) {
			List<String> m = new List<String>();
			// SegmentID is a string and goes into the list as it is. SegmentSequence and
			// FieldPosition are NM values and CodeIdentifyingError is a CWE, so each of those is
			// turned into text first.
			m.Add(SegmentID);
			m.Add(GetER7TextForDataPart(SegmentSequence, options));
			m.Add(GetER7TextForDataPart(FieldPosition, options));
			m.Add(GetER7TextForDataPart(CodeIdentifyingError, options));
			// With '^' as the separator, SegmentID "PID" with the other three texts empty joins to
			// "PID^^^" before the cleanup call. The Add order above fixes positions 1 to 4.
			return CleanUpTrailingComponentSeps(String.Join(new String(new char[] { options.ComponentSep }), m.ToArray()),options);
		}
		/// <summary>
		/// All four components start null until they are set.
		/// </summary>
		public ELD() {
		}
	}
}
