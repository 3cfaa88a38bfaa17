/*
 * Holds a group of one AIP segment and a run of NTE segments, described for the nine versions v23
 * to v281 listed in its attributes. CanConsume decides from the leading segment string whether the
 * group can start. ConsumeTextSegmentsForGroup pops AIP and then the NTE run from the shared
 * stack, and GetER7 writes them back joined by carriage returns. The static constructor builds the
 * required map once, all instances share it, and the base class reaches it through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System;

namespace FenveLix
{
	
				[DataContract]
	public class PERSONNEL_RESOURCE_SIU_S12 : AbstractGroup
	{
				private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
				
				/// <summary>
				/// AIP is marked required in every listed version. The second attribute argument
				/// varies by version, for example 63 in v23 and 28 in v281.
				/// </summary>
				[DataMember]
				[HL7Field(HL7Version.v23, 63, HL7Repeat.False, HL7Required.True, "AIP")]
				[HL7Field(HL7Version.v231, 66, HL7Repeat.False, HL7Required.True, "AIP")]
				[HL7Field(HL7Version.v24, 66, HL7Repeat.False, HL7Required.True, "AIP")]
				[HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.True, "AIP")]
				[HL7Field(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "AIP")]
				[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.True, "AIP")]
				[HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "AIP")]
				[HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "AIP")]
				[HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "AIP")]
				[PropertyClassification("63 AIP", 63)]
				public AIP AIP { get; set;}
				
				/// <summary>
				/// NTE is marked optional and repeating in each listed version.
				/// </summary>
				[DataMember]
				[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
				[HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
				[HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
				[HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
				[HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
				[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
				[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
				[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
				[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
				[PropertyClassification("5 NTE", 5)]
				public NTE[] NTE { get; set;}
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			
			// AIP is popped before NTE, so the notes are read from what remains on the stack after
			// AIP.
			AIP = PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}


		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{	            
			bool aipCanParse = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
			
					// When IsRequired reports AIP for options.Version, only an AIP string can
					// start the group, and an NTE string is refused even though NTE is a member.
					if (IsRequired("AIP", options.Version) || aipCanParse)
					{
						return aipCanParse;
					}
			bool nteCanParse = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			
					// Reached only when AIP is optional and unmatched; a leading NTE is then
					// enough to start the group.
					if (IsRequired("NTE", options.Version) || nteCanParse)
					{
						return nteCanParse;
					}
			return false;
		}


        // Provide a mapping of each property to whether it is required or not (for checking the children's required and repeatable fields)
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string HL7ENTITY_TYPE_NAME { 
            get 
            {
                return "PERSONNEL_RESOURCE";
            }
		}

		static PERSONNEL_RESOURCE_SIU_S12()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SIU_S12));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> retVal = new List<string>();
			
			if (this.AIP != null) 
			{
				string returned = this.AIP.GetER7(options);
				if (!string.IsNullOrEmpty(returned))
				{
					retVal.Add(returned);
				}
			}
			
			if (NTE != null && NTE.Length > 0) 
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					string returned = "";
					returned = this.NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(returned))
					{
						retVal.Add(returned);
					}
				}
			}
			// For an AIP and two notes, the result is the three segment texts joined by two
			// carriage returns; a null AIP or NTE array is left out.
			return string.Join("\r", retVal.ToArray());
		}
	}
}
