/*
 * Models an encapsulated-data value of five components and flattens it into one ER7 field string.
 * The first component is an HD composite, rendered through GetER7TextForDataPart; the other four
 * are plain strings added as they are. GetER7 fixes the wire order as the order of its Add calls,
 * joins the list with the component separator from the options, and hands the joined text to
 * CleanUpTrailingComponentSeps. GetER7 reads the properties each time it runs and stores nothing,
 * so repeated calls reflect the latest values.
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
	/// Every component is tagged at the same position for each version from v23 to v281. Only Data
	/// changes its type code, from "ST" through v24 to "TX" from v25 on, while its .NET type stays
	/// string. TypeofData, DataSubtype and Encoding also carry table attributes, which GetER7 does
	/// not read.
	/// </summary>
	[DataContract]
	public class ED : AbstractDataType
	{
		/// <summary>
		/// Gets or sets the SourceApplication component. This component is of type HD.
		/// </summary>
		[DataMember]
		[PropertyClassification("1 Source Application", 1)]
		[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "HD")]
		[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "HD")]
		public HD SourceApplication { get; set; }
		/// <summary>
		/// Gets or sets the TypeofData component. This component is of type ID.
		/// </summary>
		[DataMember]
		[PropertyClassification("2 Type of Data", 2)]
		[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ID")]
		[MIMETypes()]
		public string TypeofData { get; set; }
		/// <summary>
		/// Gets or sets the DataSubtype component. This component is of type ID.
		/// </summary>
		[DataMember]
		[PropertyClassification("3 Data Subtype", 3)]
		[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
		[SubtypeofReferencedData()]
		public string DataSubtype { get; set; }
		/// <summary>
		/// Gets or sets the Encoding component. This component is of type ID.
		/// </summary>
		[DataMember]
		[PropertyClassification("4 Encoding", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ID")]
		[EncodingAttribute()]
		public string Encoding { get; set; }
		/// <summary>
		/// Gets or sets the Data component. This component is of type ST.
		/// </summary>
		[DataMember]
		[PropertyClassification("5 Data", 5)]
		[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
		[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "TX")]
		[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "TX")]
		public string Data { get; set; }
		public override string GetER7(HL7ParserOptions options) {
			List<String> m = new List<String>();
			// SourceApplication is the only component here that goes through
			// GetER7TextForDataPart, since it is an HD composite rather than a string.
			m.Add(GetER7TextForDataPart(SourceApplication, options));
			// These four strings are added without any conversion, so any separator character
			// inside them, such as a '^' within Data, reaches the join unchanged.
			m.Add(TypeofData);
			m.Add(DataSubtype);
			m.Add(Encoding);
			// Data fills the last slot, so when it is null or empty the join ends in a separator.
			// When it is set, every earlier empty slot still keeps its place: with '^' as the
			// separator, an empty SourceApplication text and only Data set to "X" give "^^^^X".
			m.Add(Data);
			// The joined string, trailing empty slots included, is passed to
			// CleanUpTrailingComponentSeps together with the options, and that call's result is
			// what GetER7 returns.
			return CleanUpTrailingComponentSeps(String.Join(new String(new char[] { options.ComponentSep }), m.ToArray()),options);
		}
		/// <summary>
		/// All five components start null until they are set.
		/// </summary>
		public ED() {
		}
	}
}
