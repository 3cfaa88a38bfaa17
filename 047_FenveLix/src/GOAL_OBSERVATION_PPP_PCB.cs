/*
 * Holds a single OBX segment followed by repeating NTE segments, parsed from a stack of raw
 * segment strings and written back as text. CanConsume checks whether a segment string can begin
 * the group, ConsumeTextSegmentsForGroup reads the OBX and then the NTE array, and GetER7 writes
 * their text in that order joined by carriage returns. A static map built once for the type
 * supplies required flags to the base class. From v23 through v281 only the attribute positions
 * change; OBX remains single and required and NTE repeating and optional.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class GOAL_OBSERVATION_PPP_PCB : AbstractGroup
	{

/// <summary>
/// Flagged non-repeating and required in every listed version, so the property holds one segment.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("56 OBX", 56)]
		[HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "OBX")]
		
		
public OBX OBX
{
    get;set;
}

/// <summary>
/// Repeating and optional in every listed version, held as an array.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("13 NTE", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		
		
public NTE[] NTE
{
    get;set;
}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		   	// OBX must be read before NTE, matching the order GetER7 writes them back.
		   	this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		    }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
 			// A required OBX, or text that starts with OBX, means only the OBX prefix decides; NTE
 			// is tested otherwise. Example: OBX not required and text "NTE" returns true.
 			if(((IsRequired("OBX", options.Version))) ||
			availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
			{ 
				return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			}
			if(((IsRequired("NTE", options.Version))) ||
			availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
			{ 
				return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			}
			return false;		}

		/// <summary>
		/// Static, so the map is shared by every instance of this type.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static GOAL_OBSERVATION_PPP_PCB()
		{
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_OBSERVATION_PPP_PCB));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string GetER7(HL7ParserOptions options)
		{
            List<string> ret = new List<string>();
			
// If OBX is null its text is omitted and the output can begin with NTE text.
if( this.OBX != null)
{
	string val = this.OBX.GetER7(options);
	if (!String.IsNullOrEmpty(val))
	{
		ret.Add(val);
	}
}

// Null arrays and null or empty segment text add nothing. Example: OBX "a" with NTE "" and "b"
// joins to "a\rb".
if(this.NTE != null)
{
    foreach(NTE a in this.NTE)
	{
		string val = a.GetER7(options);
		if (!String.IsNullOrEmpty(val))
		{
			ret.Add(val);
		}
	}
}			

            return String.Join("\r", ret.ToArray());
		}

		public override string HL7ENTITY_TYPE_NAME { get { return "GOAL_OBSERVATION";} }


	}
}
