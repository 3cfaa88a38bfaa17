/*
 * Represents a message typed MFK/M07, supported only for v23, holding one MSA, one MFI and a
 * repeatable MFA. Parsing reads the three parts in that order from one shared stack of segment
 * text and then passes anything left over to custom-segment parsing. GetER7 emits MSH followed by
 * the same parts, then any custom segments. The static constructor fills the per-type required map
 * that the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic ;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract] public class MFK_M07 : AbstractMessage
    {
         
/// <summary>
/// Shared across all instances and built once when the type is first used.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		public MFK_M07() : base()
        {
            // When the base constructor leaves MSH null, the message type is not set here.
            if (this.MSH != null)
            {

                this.MSH.MessageType = new MSG() { MessageCode="MFK", TriggerEvent="M07" }; 
            } 
        }
		
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]public MSA MSA {get; set; }
[DataMember]
[PropertyClassification("MFI", 3)]
[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "MFI")]public MFI MFI {get; set; }
[DataMember]
[PropertyClassification("MFA", 6)]
[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "MFA")]public MFA[] MFA {get; set; }
internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) 
	{ 
		// Only v23 is handled; under any other version the three properties are left unchanged and
		// only custom segments may be read.
		if (HL7Version.v23 == options.Version)
	{
		this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		this.MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
}if (availableData != null && availableData.Count > 0) 
		{ 
		// Leftover segments go to custom-segment parsing only if the stack is non-null and not
		// empty.
		ConsumeZSegmentsFromText(availableData, options); 
		} return availableData; 
		} 
	   
	   protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get{ return SEGMENT_VERSION_REQUIRED_MAP; }
    }

	public override String[] GetSegmentListForVersion(HL7Version version)
    {
        if (HL7Version.v23 == version) {
				return new[]{"MSH","MSA","MFI","MFA"}; 
				} else 
	    
	    {
	        // Versions other than v23 get an empty list rather than null.
	        return new String[] {};
	    }
    }


    public override System.String HL7ENTITY_TYPE_NAME { get { return "MFK_M07"; } }

    static MFK_M07()
    {
        MFK_M07.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(MFK_M07.SEGMENT_VERSION_REQUIRED_MAP, typeof(MFK_M07));
    }

	public override string GetER7(HL7ParserOptions options)
    {
      List<string> segments = new List<string>();
	
		if (this.MSH != null)
{
			segments.Add(this.MSH.GetER7(options));
		}	if (this.MSA != null)
{
			segments.Add(this.MSA.GetER7(options));
		}	if (this.MFI != null)
{
			segments.Add(this.MFI.GetER7(options));
		}	if (this.MFA != null)
{
		// Empty and null MFA arrays both contribute nothing to the output.
		if(this.MFA.Length == 0){}
		else {
			for(int i = 0; i<this.MFA.Length; i++) {
							segments.Add(this.MFA[i].GetER7(options));
		}
		}
	} segments.AddRange(GetZSegmentsER7(options));
		// The pieces are joined with a carriage return; MSH, MSA, MFI and three MFA give six
		// pieces and five separators.
		return string.Join("\r", segments.ToArray());
    }
    }
}
