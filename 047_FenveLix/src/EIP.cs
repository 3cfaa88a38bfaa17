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
	/// Parent order pair with four properties for two positions. The lowercase pair maps positions
	/// 1 and 2 in 2.3.1 and 2.4. The Placer/Filler pair maps the same positions in 2.5 onward.
	/// </summary>
	[DataContract]
	public class EIP : AbstractDataType
	{
		/// <summary>
		/// Gets or sets the parentsplacerordernumber component. This component is of type EI.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 parents placer order number", 1)]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "EI")]
		public FenveLix.EI parentsplacerordernumber { get; set; }
		/// <summary>
		/// Gets or sets the parentsfillerordernumber component. This component is of type EI.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 parents filler order number", 2)]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EI")]
		public FenveLix.EI parentsfillerordernumber { get; set; }
		/// <summary>
		/// Gets or sets the PlacerAssignedIdentifier component. This component is of type EI.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Placer Assigned Identifier", 1)]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "EI")]
		public FenveLix.EI PlacerAssignedIdentifier { get; set; }
		/// <summary>
		/// Gets or sets the FillerAssignedIdentifier component. This component is of type EI.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Filler Assigned Identifier", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "EI")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "EI")]
		public FenveLix.EI FillerAssignedIdentifier { get; set; }
		/// <summary>
		/// All four properties are written in sequence. With only one version's pair populated, the
		/// other pair's two empty slots are either at the end and trimmed, or at the front and
		/// kept. If the 2.5 pair is set, the output therefore begins with two empty components.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			List<String> m = new List<String>();
			m.Add(GetER7TextForDataPart(parentsplacerordernumber, options));
			m.Add(GetER7TextForDataPart(parentsfillerordernumber, options));
			m.Add(GetER7TextForDataPart(PlacerAssignedIdentifier, options));
			m.Add(GetER7TextForDataPart(FillerAssignedIdentifier, options));
			return CleanUpTrailingComponentSeps(String.Join(new String(new char[] { options.ComponentSep }), m.ToArray()),options);
		}
		public EIP() {
		}
	}
}
