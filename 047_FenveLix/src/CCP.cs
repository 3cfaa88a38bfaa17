/*
 * Holds three numeric calibration values: a sensitivity correction factor, a baseline and a time
 * skew. Each is an NM at a fixed position from 1 to 3 in every version from v231 to v281. GetER7
 * passes each value through GetER7TextForDataPart in that order, joins them with
 * options.ComponentSep and passes the result to CleanUpTrailingComponentSeps. CD stores an
 * instance as its fourth component.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{

[DataContract]
public class CCP : AbstractDataType
{
	[DataMember]
	[PropertyClassification("1 Channel Calibration Sensitivity Correction Factor", 1)]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "NM")]
	public NM ChannelCalibrationSensitivityCorrectionFactor {get;set;}
	/// <summary>
	/// Position 2 in all listed versions, between the correction factor and the time skew.
	/// </summary>
	[DataMember]
	[PropertyClassification("2 Channel Calibration Baseline", 2)]
	[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "NM")]
	public NM ChannelCalibrationBaseline {get;set;}
	[DataMember]
	[PropertyClassification("3 Channel Calibration Time Skew", 3)]
	[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "NM")]
	public NM ChannelCalibrationTimeSkew {get;set;}

	public override string GetER7(HL7ParserOptions options)
	{
		// Each slot is added even when its property is null, so the values keep their positions 1,
		// 2 and 3 in the joined text.
		List<string> data = new List<string>();
			data.Add(GetER7TextForDataPart(ChannelCalibrationSensitivityCorrectionFactor, options));
			data.Add(GetER7TextForDataPart(ChannelCalibrationBaseline, options));
			// With only the factor and time skew set, the unset baseline still takes the middle
			// slot between two separators. Only separators at the end are the target of the
			// cleanup call, so that gap stays.
			data.Add(GetER7TextForDataPart(ChannelCalibrationTimeSkew, options));
		return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), data.ToArray()), options);
	}
}

}
