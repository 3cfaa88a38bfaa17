/*
 * Models a group of one OBX segment followed by optional repeated NTE segments, read from a stack
 * of raw segment strings and written back as text. CanConsume checks whether a segment string can
 * start the group, ConsumeTextSegmentsForGroup takes the OBX and then the NTE entries, and GetER7
 * writes them in that order separated by carriage returns. Both properties carry attributes for
 * v23 only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class GOAL_OBSERVATION_PPG_PCH : AbstractGroup
	{

/// <summary>
/// Flagged non-repeating and required, so it is held as one segment.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("56 OBX", 56)]
		[HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "OBX")]
		
public OBX OBX
{
    get;set;
}

[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("13 NTE", 13)]
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		
public NTE[] NTE
{
    get;set;
}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		   	// OBX is read as a single required segment before the NTE array, the order GetER7
		   	// writes back.
		   	this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		    }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
 			// OBX being required, or the text starting with OBX, makes the OBX prefix the only
 			// test. Example: OBX not required and text "NTE" gives true.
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

		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// <summary>
		/// Fills the shared map once for this type before any instance uses it.
		/// </summary>
		static GOAL_OBSERVATION_PPG_PCH()
		{
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_OBSERVATION_PPG_PCH));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string GetER7(HL7ParserOptions options)
		{
            List<string> ret = new List<string>();
			
// A null OBX or NTE array, and any empty or null segment text, is skipped. Example: OBX "a" and no
// NTE yield "a".
if( this.OBX != null)
{
	string val = this.OBX.GetER7(options);
	if (!String.IsNullOrEmpty(val))
	{
		ret.Add(val);
	}
}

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
