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
	/// DLT component with five properties but four positions per version. Versions 2.3.1 and 2.4
	/// use lengthoftimedays at position 4, and 2.5 onward use DaysRetained at that position. Both
	/// properties stay on the class so a message of any version can be read into it and written
	/// back out.
	/// </summary>
	[DataContract]
	public class DLT : AbstractDataType
	{
		/// <summary>
		/// Gets or sets the Range component. This component is of type NR.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Range", 1)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NR")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NR")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NR")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NR")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NR")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NR")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NR")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NR")]
		public NR Range { get; set; }
		/// <summary>
		/// Gets or sets the NumericThreshold component. This component is of type NM.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Numeric Threshold", 2)]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM NumericThreshold { get; set; }
		/// <summary>
		/// Gets or sets the ChangeComputation component. This component is of type ST.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Change Computation", 3)]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[ComputationType()]
		public string ChangeComputation { get; set; }
		/// <summary>
		/// Gets or sets the lengthoftimedays component. This component is of type NM.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 length of timedays", 4)]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM lengthoftimedays { get; set; }
		/// <summary>
		/// Gets or sets the DaysRetained component. This component is of type NM.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Days Retained", 4)]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "NM")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "NM")]
		public WelriFen.DataTypes.NM DaysRetained { get; set; }
		/// <summary>
		/// Writes the components in property order, joined by the component separator, and then
		/// trims trailing separators. Position 4 holds lengthoftimedays when it is set, followed by
		/// DaysRetained; otherwise position 4 holds DaysRetained. If both are
		/// set, the output has five components.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<String> m = new List<String>();
			m.Add(GetER7TextForDataPart(Range, options));
			m.Add(GetER7TextForDataPart(NumericThreshold, options));
			// ChangeComputation is already a string, so it goes in as is. The typed parts go
			// through GetER7TextForDataPart.
			m.Add(ChangeComputation);
			m.Add(GetER7TextForDataPart(lengthoftimedays ?? DaysRetained, options));
			if (lengthoftimedays != null) m.Add(GetER7TextForDataPart(DaysRetained, options));
			// Component texts that are empty or null still leave their slot in the join. For
			// example, Range "1^5" with nothing else set gives "1^5^^^" before the trim and "1^5"
			// after it. The order of the list defines the wire positions, so reordering the Add
			// calls changes the output.
			return CleanUpTrailingComponentSeps(String.Join(new String(new char[] { options.ComponentSep }), m.ToArray()),options);
		}
		public DLT() {
		}
	}
}
