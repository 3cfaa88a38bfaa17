/*
 * Holds a coded element as six strings: identifier, text and coding system name, then an alternate
 * identifier, alternate text and alternate coding system name. Each is tagged with its position
 * and type for HL7 v23 through v251. GetER7 writes the six strings directly in that order, without
 * GetER7TextForDataPart, joins them with options.ComponentSep and passes the result to
 * CleanUpTrailingComponentSeps.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{

[DataContract]
public class CE : AbstractDataType
{
	/// <summary>
	/// Position 1, typed ID in v23 and ST from v231 to v251, though always stored as a string.
	/// </summary>
	[DataMember]
	[PropertyClassification("1 Identifier", 1)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
	public string Identifier { get; set; }

	[DataMember]
	[PropertyClassification("2 Text", 2)]
	[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
	public string Text { get; set; }

	/// <summary>
	/// Its type shifts by version: ST in v23 and v231, IS in v24, and ID in v25 and v251. The
	/// property stays a string throughout.
	/// </summary>
	[DataMember]
	[PropertyClassification("3 Name of Coding System", 3)]
	[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "IS")]
	[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
	[CodingSystem]
	public string NameofCodingSystem { get; set; }

	/// <summary>
	/// Typed ID in v23 like Identifier, and ST afterwards.
	/// </summary>
	[DataMember]
	[PropertyClassification("4 Alternate Identifier", 4)]
	[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
	public string AlternateIdentifier { get; set; }

	[DataMember]
	[PropertyClassification("5 Alternate Text", 5)]
	[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
	public string AlternateText { get; set; }

	/// <summary>
	/// Follows the same version typing as NameofCodingSystem: ST, then IS in v24, then ID.
	/// </summary>
	[DataMember]
	[PropertyClassification("6 Name of Alternate Coding System", 6)]
	[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS")]
	[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ID")]
	[CodingSystem]
	public string NameofAlternateCodingSystem { get; set; }

	public override string GetER7(HL7ParserOptions options)
	{
		List<string> data = new List<string>();
			data.Add(Identifier);
			data.Add(Text);
			data.Add(NameofCodingSystem);
			data.Add(AlternateIdentifier);
			data.Add(AlternateText);
			// string.Join writes a null entry as an empty string. With only Identifier, Text and
			// NameofCodingSystem set, the joined text ends in three separators, which the cleanup
			// call targets. A null in the middle, such as Text alone missing, yields two adjacent
			// separators.
			data.Add(NameofAlternateCodingSystem);
		return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), data.ToArray()), options);
	}
}

}
