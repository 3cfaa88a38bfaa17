/*
 * Holds an authorization number, a source and a date, with attributes tying each property to a
 * component position and type for HL7 versions v231 through v281. GetER7 turns them into one
 * component-separated string. Position 2 is split across two properties: _date carries the v231
 * and v24 tags, and Date carries v25 onward. GetER7 writes the parts in a fixed four-slot order,
 * joins them with options.ComponentSep and hands the result to CleanUpTrailingComponentSeps.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{

[DataContract]
public class AUI : AbstractDataType
{
	/// <summary>
	/// Tagged as position 1, type ST, in every listed version. GetER7 adds the raw string, and
	/// string.Join writes a null as an empty component.
	/// </summary>
	[DataMember]
	[PropertyClassification("1 Authorization Number", 1)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
	public string AuthorizationNumber { get; set; }

	/// <summary>
	/// Tagged for position 2 only in v231 and v24, and shares classification order 2 with Date.
	/// </summary>
	[DataMember]
	[PropertyClassification("2 date", 2)]
	[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS")]
	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "DT")]
	public DT _date {get;set;}
	[DataMember]
	[PropertyClassification("3 Source", 3)]
	[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
	[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
	public string Source { get; set; }

	/// <summary>
	/// Covers position 2 for v25 through v281, the versions for which _date has no tag.
	/// </summary>
	[DataMember]
	[PropertyClassificationAttribute("2 Date", 2)]
	[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "DT")]
	[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "DT")]
	[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DT")]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DT")]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DT")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DT")]
	public DT Date { get; set; }

	/// <summary>
	/// Emits the properties in declaration order; when _date is empty, Date takes the second slot. With
	/// both set, Date lands as the fourth component rather than the second.
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
	{
		List<string> data = new List<string>();
			data.Add(AuthorizationNumber);
			data.Add(GetER7TextForDataPart(_date ?? Date, options));
			data.Add(Source);
			// Date is therefore written at most once: in slot 2 when _date is null, in slot 4
			// otherwise.
			data.Add(GetER7TextForDataPart(_date != null ? Date : null, options));
		return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), data.ToArray()), options);
	}
}

}
