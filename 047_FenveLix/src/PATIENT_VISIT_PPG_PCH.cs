/*
 * Models a patient visit group of a PV1 segment marked required and a PV2 segment marked optional.
 * CanConsume tests the next line, ConsumeTextSegmentsForGroup fills PV1 and then PV2 from the
 * stack, and GetER7 writes the pair back as text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
namespace FenveLix;

[DataContract]
public class PATIENT_VISIT_PPG_PCH : AbstractGroup
{
	/// <summary>
	/// Created once per class in the static constructor, and every instance reads it through
	/// MAP_OF_SEGMENT_TO_REQUIRED.
	/// </summary>
	private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
	
	[DataMember]
	[PropertyClassification("4 PV1", 4)]
	[HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
	public PV1 PV1 { get; set; }
	
	[DataMember]
	[PropertyClassification("6 PV2", 6)]
	[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PV2")]
	public PV2 PV2 { get; set; }
	
	
	
	
	/// <summary>
	/// PV1 comes before PV2 here, which is the order CanConsume checks them and GetER7 writes them.
	/// </summary>
	internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
	{
		PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
		PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
	}

	/// <summary>
	/// Returns true only if the line starts with PV1, ignoring case, or starts with PV2 while PV1
	/// is not required for options.Version. All other lines return false.
	/// </summary>
	internal override bool CanConsume(string availableData, HL7ParserOptions options)
	{
		bool canConsume = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
		if(IsRequired("PV1", options.Version) || canConsume)
			return canConsume;
		canConsume = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
		if(IsRequired("PV2", options.Version) || canConsume)
			return canConsume;
		return false;
	}

	protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => PATIENT_VISIT_PPG_PCH.SEGMENT_VERSION_REQUIRED_MAP;

	public override string HL7ENTITY_TYPE_NAME => "PATIENT_VISIT";



    static PATIENT_VISIT_PPG_PCH()
    {
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_PPG_PCH));
    }

    /// <summary>
    /// Null or empty parts are left out of the "\r" join, so a lone PV2 gives just its text and no
    /// parts give "".
    /// </summary>
    public override string GetER7(HL7ParserOptions options)
    {
		var painter = new List<string>();
		if(PV1 != null)
		{
			var str = PV1.GetER7(options);
			if(!string.IsNullOrEmpty(str))
				painter.Add(str);
		}
		if(PV2 != null)
		{
			var str = PV2.GetER7(options);
			if(!string.IsNullOrEmpty(str))
				painter.Add(str);
		}
		return string.Join("\r", painter.ToArray());
    }
}
