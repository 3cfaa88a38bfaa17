/*
 * Describes a waveform channel through six components: identifier, source, sensitivity and units,
 * calibration parameters as a CCP, sampling frequency, and minimum and maximum values. Each
 * property carries attributes giving its position and type per HL7 version, and in v23 most
 * positions are typed CM. Positions 3 and 6 are each split between a property tagged up to v251
 * and another tagged from v26. GetER7 collapses each split pair into one slot, serializes the six
 * slots with GetER7TextForDataPart, and joins them with options.ComponentSep before the trailing
 * cleanup.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{

[DataContract]
public class CD : AbstractDataType
{
	/// <summary>
	/// Position 1 in every version from v23 to v281, typed CM in v23 and WVI afterwards.
	/// </summary>
	[DataMember]
	[PropertyClassification("1 Channel Identifier", 1)]
	[HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "CM")]
	[HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "WVI")]
	[HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "WVI")]
	[HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "WVI")]
	[HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "WVI")]
	[HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "WVI")]
	[HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "WVI")]
	[HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "WVI")]
	[HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "WVI")]
	public WVI ChannelIdentifier {get;set;}
	[DataMember]
	[PropertyClassification("2 Waveform Source", 2)]
	[HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "CM")]
	[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "WVS")]
	[HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "WVS")]
	[HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "WVS")]
	[HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "WVS")]
	[HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "WVS")]
	[HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "WVS")]
	[HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "WVS")]
	[HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "WVS")]
	public WVS WaveformSource {get;set;}
	/// <summary>
	/// Position 3, tagged only from v23 to v251. ChannelSensitivityAndUnits takes over the same
	/// position from v26 on.
	/// </summary>
	[DataMember]
	[PropertyClassification("3 Channel SensitivityUnits", 3)]
	[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "CM")]
	[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "CSU")]
	[HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "CSU")]
	[HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "CSU")]
	[HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "CSU")]
	public CSU ChannelSensitivityUnits {get;set;}
	/// <summary>
	/// A nested CCP, typed CCP from v231 on and CM in v23, written as the fourth slot through
	/// GetER7TextForDataPart.
	/// </summary>
	[DataMember]
	[PropertyClassification("4 Channel Calibration Parameters", 4)]
	[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "CM")]
	[HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CCP")]
	[HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CCP")]
	[HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CCP")]
	[HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CCP")]
	[HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CCP")]
	[HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "CCP")]
	[HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "CCP")]
	[HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "CCP")]
	public CCP ChannelCalibrationParameters {get;set;}
	/// <summary>
	/// Position 5 is NM in every listed version, including v23, unlike the CM typing of the other
	/// v23 positions.
	/// </summary>
	[DataMember]
	[PropertyClassification("5 Channel Sampling Frequency", 5)]
	[HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "NM")]
	[HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "NM")]
	public NM ChannelSamplingFrequency {get;set;}
	/// <summary>
	/// Position 6, tagged only from v23 to v251. MinimumAndMaximumDataValues covers it from v26 on.
	/// </summary>
	[DataMember]
	[PropertyClassification("6 MinimumMaximum Data Values", 6)]
	[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "CM")]
	[HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "NR")]
	[HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "NR")]
	[HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "NR")]
	[HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "NR")]
	public NR MinimumMaximumDataValues {get;set;}
	/// <summary>
	/// Same position 3 as ChannelSensitivityUnits, tagged from v26 to v281. GetER7 writes it only
	/// when that property is null.
	/// </summary>
	[DataMember]
	[PropertyClassification("3 Channel Sensitivity And Units", 3)]
	[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "CSU")]
	[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "CSU")]
	[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "CSU")]
	[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "CSU")]
	public CSU ChannelSensitivityAndUnits {get;set;}
	/// <summary>
	/// Same position 6 as MinimumMaximumDataValues, for v26 to v281, and written only when that
	/// property is null.
	/// </summary>
	[DataMember]
	[PropertyClassification("6 Minimum And Maximum Data Values", 6)]
	[HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "NR")]
	[HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "NR")]
	[HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "NR")]
	[HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "NR")]
	public NR MinimumAndMaximumDataValues {get;set;}

	/// <summary>
	/// Components 3 and 6 take whichever variant property is set, preferring the v23 to v251 one.
	/// For example, setting only ChannelIdentifier and ChannelSensitivityAndUnits gives the
	/// identifier, two separators, then the units. The cleanup removes the separators left after them.
	/// </summary>
	public override string GetER7(HL7ParserOptions options)
	{
		// Six slots are always added, one per position, even when a value is null, so each later
		// component keeps its index in the joined text.
		List<string> data = new List<string>();
			data.Add(GetER7TextForDataPart(ChannelIdentifier, options));
			data.Add(GetER7TextForDataPart(WaveformSource, options));
			// If both position 3 properties are set, ChannelSensitivityAndUnits stays on the
			// object but never reaches the output.
			data.Add(GetER7TextForDataPart(ChannelSensitivityUnits ?? ChannelSensitivityAndUnits, options));
			data.Add(GetER7TextForDataPart(ChannelCalibrationParameters, options));
			data.Add(GetER7TextForDataPart(ChannelSamplingFrequency, options));
			// Same fallback as position 3, applied to the minimum and maximum values.
			data.Add(GetER7TextForDataPart(MinimumMaximumDataValues ?? MinimumAndMaximumDataValues, options));
		// When just the first five components are set, component 6 is empty at the end and
		// is trimmed away, leaving five components.
		return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), data.ToArray()), options);
	}
}

}
