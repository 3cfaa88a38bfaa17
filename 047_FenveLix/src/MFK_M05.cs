/*
 * Represents a message typed MFK/M05 for versions v23 and v231. It holds one MSA, one MFI and a
 * repeatable MFA. ConsumeTextSegments reads MSA, MFI and then the MFA run, in that order, from one
 * shared stack of segment text, and hands whatever is left to custom-segment parsing. GetER7
 * writes MSH and the same parts back in the same order. A per-type map, filled once in the static
 * constructor, is exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic ;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract] public class MFK_M05 : AbstractMessage
    {
         
/// <summary>
/// Shared by every instance of this type; it is filled once in the static constructor and returned
/// unchanged by MAP_OF_SEGMENT_TO_REQUIRED.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		public MFK_M05() : base()
        {
            // The base constructor decides whether MSH exists; when it is null, no message type is
            // stamped here and the type stays unset.
            if (this.MSH != null)
            {

                this.MSH.MessageType = new MSG() { MessageCode="MFK", TriggerEvent="M05" }; 
            } 
        }
		
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
[HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]public MSA MSA {get; set; }
[DataMember]
[PropertyClassification("MFI", 3)]
[HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "MFI")]
[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "MFI")]public MFI MFI {get; set; }
[DataMember]
[PropertyClassification("MFA", 6)]
[HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "MFA")]
[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "MFA")]public MFA[] MFA {get; set; }
/// <summary>
/// Returns the same stack it was given, now holding only what this message did not consume.
/// </summary>
internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) 
	{ 
		// The v23 and v231 branches are identical. For any other version all three reads are
		// skipped, MSA, MFI and MFA keep their current values, and only the custom-segment step
		// below runs.
		if (HL7Version.v23 == options.Version)
	{
		this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		this.MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
}
if (HL7Version.v231 == options.Version)
{
		this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		this.MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
}if (availableData != null && availableData.Count > 0) 
		{ 
		// Runs only when segments remain after the standard ones, so a null or emptied stack is
		// returned with no further work.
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
if (HL7Version.v231 == version) {
				return new[]{"MSH","MSA","MFI","MFA"}; 
				} else 
	    
	    {
	        // Unsupported versions get an empty array rather than null, so callers can iterate the
	        // result without a null check.
	        return new String[] {};
	    }
    }


    public override System.String HL7ENTITY_TYPE_NAME { get { return "MFK_M05"; } }

    static MFK_M05()
    {
        MFK_M05.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(MFK_M05.SEGMENT_VERSION_REQUIRED_MAP, typeof(MFK_M05));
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
		// An empty MFA array adds nothing, just as a null one does.
		if(this.MFA.Length == 0){}
		else {
			for(int i = 0; i<this.MFA.Length; i++) {
							segments.Add(this.MFA[i].GetER7(options));
		}
		}
	} segments.AddRange(GetZSegmentsER7(options));
		// Pieces are separated by a carriage return; for example, MSH, MSA, MFI and two MFA give
		// five pieces and four separators. If every part is null and no custom segments come back,
		// the result is an empty string.
		return string.Join("\r", segments.ToArray());
    }
    }
}
