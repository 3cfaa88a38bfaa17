/*
 * Represents one OBX segment followed by optional repeated NTE segments, parsed from a stack of
 * raw segment strings and serialized back to text. CanConsume tests whether a segment string can
 * open the group, ConsumeTextSegmentsForGroup fills OBX and then NTE, and GetER7 joins their text
 * with carriage returns in the same order. Attributes exist only for v23.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class GOAL_OBSERVATION_PPG_PCJ : AbstractGroup
	{

/// <summary>
/// Single, required segment in v23, hence not an array.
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
		   	// The OBX is taken first and the NTE entries after it, the order GetER7 also follows.
		   	this.OBX = this.PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		    }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
 			// NTE is examined only when OBX is not required and the text does not start with OBX.
 			// Example: OBX required and text "NTE" gives false.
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
		/// Runs once per type and fills the map that MAP_OF_SEGMENT_TO_REQUIRED returns.
		/// </summary>
		static GOAL_OBSERVATION_PPG_PCJ()
		{
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_OBSERVATION_PPG_PCJ));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string GetER7(HL7ParserOptions options)
		{
            List<string> ret = new List<string>();
			
// Null parts and empty or null segment text are dropped from the joined result. Example: NTE texts
// "b" and "c" with no OBX give "b\rc".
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
