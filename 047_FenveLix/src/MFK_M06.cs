/*
 * Represents a message typed MFK/M06, supported only for v231, with one MSA, one MFI and a
 * repeatable MFA. ConsumeTextSegments reads those three in order from the shared segment stack and
 * passes any leftovers to custom-segment parsing. GetER7 rebuilds the text in the same order after
 * MSH. The required map shared by all instances is filled in the static constructor and read
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic ;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract] public class MFK_M06 : AbstractMessage
    {
         
/// <summary>
/// A single static map for the whole type, set up once by the static constructor.
/// </summary>
private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		public MFK_M06() : base()
        {
            // Only stamps the MFK/M06 type when the base constructor has already created MSH.
            if (this.MSH != null)
            {

                this.MSH.MessageType = new MSG() { MessageCode="MFK", TriggerEvent="M06" }; 
            } 
        }
		
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]public MSA MSA {get; set; }
[DataMember]
[PropertyClassification("MFI", 3)]
[HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "MFI")]public MFI MFI {get; set; }
[DataMember]
[PropertyClassification("MFA", 6)]
[HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "MFA")]public MFA[] MFA {get; set; }
internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) 
	{ 
		// Any version other than v231 reads nothing here, so MSA, MFI and MFA stay as they were.
		if (HL7Version.v231 == options.Version)
	{
		this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
		this.MFI = PopSegmentParseAndCheckRequired<MFI>(availableData, options, "MFI");
		this.MFA = PopSegmentParseAndCheckRequiredArray<MFA>(availableData, options, "MFA");
}if (availableData != null && availableData.Count > 0) 
		{ 
		// Skipped when the stack is null or already empty; the stack is returned either way.
		ConsumeZSegmentsFromText(availableData, options); 
		} return availableData; 
		} 
	   
	   protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
    {
        get{ return SEGMENT_VERSION_REQUIRED_MAP; }
    }

	public override String[] GetSegmentListForVersion(HL7Version version)
    {
        if (HL7Version.v231 == version) {
				return new[]{"MSH","MSA","MFI","MFA"}; 
				} else 
	    
	    {
	        // Every version except v231 yields an empty array, never null.
	        return new String[] {};
	    }
    }


    public override System.String HL7ENTITY_TYPE_NAME { get { return "MFK_M06"; } }

    static MFK_M06()
    {
        MFK_M06.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        AbstractHL7ParseableEntity.SetupStaticPropertyMap(MFK_M06.SEGMENT_VERSION_REQUIRED_MAP, typeof(MFK_M06));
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
		// A zero-length MFA array is treated the same as null and adds no pieces.
		if(this.MFA.Length == 0){}
		else {
			for(int i = 0; i<this.MFA.Length; i++) {
							segments.Add(this.MFA[i].GetER7(options));
		}
		}
	} segments.AddRange(GetZSegmentsER7(options));
		// Joins with a carriage return; for example, MSH, MSA, MFI and one MFA give four pieces
		// and three separators.
		return string.Join("\r", segments.ToArray());
    }
    }
}
