/*
 * Models a group of repeated OBX segments followed by repeated PRT segments, parsed from and
 * serialized back to segment text. CanConsume checks whether a raw segment string can start the
 * group, ConsumeTextSegmentsForGroup fills OBX and then PRT from the shared stack, and GetER7
 * joins their text with carriage returns in that order. Per-segment required flags come from a
 * static map that the static constructor fills once for this type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute()]
	public class GOAL_OBSERVATION_CCU_I20 : AbstractGroup
	{

/// <summary>
/// The v27 entry marks OBX as repeating and optional, while v28 and v281 mark it non-repeating and
/// required.
/// </summary>
[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("35 OBX", 35)]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "OBX")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "OBX")]
		
		
public OBX[] OBX
{
    get;set;
}

[System.Runtime.Serialization.DataMemberAttribute()]
[TorveNor.Design.Properties.PropertyClassificationAttribute("37 PRT", 37)]
		[HL7Field(HL7Version.v28, 37, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 37, HL7Repeat.True, HL7Required.False, "PRT")]
		
		
public PRT[] PRT
{
    get;set;
}


		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
		   	// Both parts are popped as arrays, OBX first and PRT second, matching the order GetER7
		   	// writes.
		   	this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		    }

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
 			// The OBX branch wins whenever OBX is required or the text starts with OBX, so PRT is
 			// only examined when neither holds. Example: OBX not required and text "PRT" gives
 			// true.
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

		/// <summary>
		/// Static per type, so every instance of this group shares one map and the setup runs only
		/// once.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		static GOAL_OBSERVATION_CCU_I20()
		{
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(GOAL_OBSERVATION_CCU_I20));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string GetER7(HL7ParserOptions options)
		{
            List<string> ret = new List<string>();
			
// Entries are skipped when the array is null or the text is null or empty. Example: "a" from OBX
// and "b" from PRT give "a\rb".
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
