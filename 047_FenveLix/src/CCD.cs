/*
 * Holds an invocation event and a date-time, each tagged with its component position and type per
 * HL7 version, and GetER7 serializes them with options.ComponentSep. Position 2 has two
 * properties: _datetime is tagged for v231 and v24, and Datetime for v25 onward.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{

[DataContract]
public class CCD : AbstractDataType
{
	[DataMember]
	[PropertyClassification("1 Invocation Event", 1)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ID")]
	[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ID")]
	[Invocationevent]
	public string InvocationEvent { get; set; }

	[DataMember]
	[PropertyClassification("2 datetime", 2)]
	[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TS")]
	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TS")]
	public TS _datetime {get;set;}
	[DataMember]
	[PropertyClassificationAttribute("2 Datetime", 2)]
	[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "TS")]
	[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "TS")]
	[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "DTM")]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "DTM")]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "DTM")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "DTM")]
	public DTM Datetime { get; set; }

	public override string GetER7(HL7ParserOptions options)
	{
		List<string> data = new List<string>();
			// Added as a raw string, so string.Join writes a null as an empty component.
			data.Add(InvocationEvent);
			// The _datetime slot is skipped only when it is null and Datetime is set, so Datetime
			// moves up into position 2. With both set, Datetime follows as a third component. With
			// neither set, two null parts are added and left to the trailing cleanup.
			if (_datetime != null || Datetime == null)
				data.Add(GetER7TextForDataPart(_datetime, options));
			data.Add(GetER7TextForDataPart(Datetime, options));
		return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), data.ToArray()), options);
	}
}

}
