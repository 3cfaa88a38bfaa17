/*
 * Holds one group of OBX segments followed by PRT segments, read from a stack of raw segment
 * strings and written back as text. CanConsume tests whether a segment string can open the group,
 * ConsumeTextSegmentsForGroup pops the OBX entries and then the PRT entries, and GetER7 writes
 * them out in that same order. Whether a segment is required is looked up through a static map
 * built once for this type and handed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class GOAL_OBSERVATION_CCR_I16 : AbstractGroup
	{

/// <summary>
/// For v27 this entry is flagged repeating and optional; for v28 and v281 it is flagged
/// non-repeating and required.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("27 OBX", 27)]
		[HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
		
		
public OBX[] OBX
{
    get;set;
}

[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("29 PRT", 29)]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "PRT")]
		
		
public PRT[] PRT
{
    get;set;
}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		   	// OBX is read before PRT, the same order GetER7 later writes them back in.
		   	this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		    }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
 			// If OBX is required for the version or the text starts with OBX, the OBX prefix alone
 			// decides the answer and PRT is never checked. Example: with OBX required, text
 			// starting "PRT" returns false.
 			if(((IsRequired("OBX", options.Version))) ||
			availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
			{ 
				return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			}
			if(((IsRequired("PRT", options.Version))) ||
			availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase))
			{ 
				return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			}
			return false;		}

		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static GOAL_OBSERVATION_CCR_I16()
		{
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_OBSERVATION_CCR_I16));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string GetER7(HL7ParserOptions options)
		{
            List<string> ret = new List<string>();
			
// Null arrays and segments whose text is null or empty add nothing. Example: OBX texts "a" and "b"
// plus a PRT giving "" join to "a\rb", and with no segments the result is an empty string.
if(this.OBX != null)
{
    foreach(OBX a in this.OBX)
	{
		string val = a.GetER7(options);
		if (!String.IsNullOrEmpty(val))
		{
			ret.Add(val);
		}
	}
}			
			
if(this.PRT != null)
{
    foreach(PRT a in this.PRT)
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
