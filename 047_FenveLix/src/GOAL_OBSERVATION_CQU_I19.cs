/*
 * Represents a group of OBX segments followed by PRT segments that is parsed from a stack of
 * segment strings and written back as text. CanConsume checks whether a segment string can open
 * the group; ConsumeTextSegmentsForGroup then pops OBX entries before PRT entries, and GetER7
 * emits them in the same order separated by carriage returns. Required-segment information lives
 * in a static map built once for the type and exposed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class GOAL_OBSERVATION_CQU_I19 : AbstractGroup
	{

/// <summary>
/// Under v27 OBX is listed as repeating and optional; under v28 and v281 as non-repeating and
/// required.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("37 OBX", 37)]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
		
		
public OBX[] OBX
{
    get;set;
}

[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("39 PRT", 39)]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.True, HL7Required.False, "PRT")]
		
		
public PRT[] PRT
{
    get;set;
}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		   	// OBX is consumed before PRT, the order GetER7 also uses when writing the group back
		   	// out.
		   	this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		    }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
 			// A required OBX, or text starting with OBX, makes the OBX prefix the sole test, so
 			// PRT is not checked then. Example: OBX required and text "PRT" gives false.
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
		static GOAL_OBSERVATION_CQU_I19()
		{
            // Runs once, before first use of the type, and fills the map that
            // MAP_OF_SEGMENT_TO_REQUIRED returns to the base class.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_OBSERVATION_CQU_I19));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string GetER7(HL7ParserOptions options)
		{
            List<string> ret = new List<string>();
			
// Null arrays and null or empty segment text are left out. Example: OBX text "a" and PRT text ""
// yield just "a".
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
