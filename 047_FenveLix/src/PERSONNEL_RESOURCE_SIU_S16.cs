/*
 * Holds a group of one AIP segment followed by a run of NTE segments, described for v23 only.
 * CanConsume tests a leading segment string against AIP and then NTE, and
 * ConsumeTextSegmentsForGroup pops AIP and then the notes from the shared stack. GetER7 joins the
 * non-empty text of each member with carriage returns. The required map is shared by all instances
 * and is built once by the static constructor.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System;

namespace FenveLix
{
	
				[DataContract]
	public class PERSONNEL_RESOURCE_SIU_S16 : AbstractGroup
	{
				private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
				
				/// <summary>
				/// For v23, AIP is marked required and single, and NTE is marked optional and
				/// repeating.
				/// </summary>
				[DataMember]
				[HL7Field(HL7Version.v23, 63, HL7Repeat.False, HL7Required.True, "AIP")]
				[PropertyClassification("63 AIP", 63)]
				public AIP AIP { get; set;}
				
				[DataMember]
				[HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
				[PropertyClassification("5 NTE", 5)]
				public NTE[] NTE { get; set;}
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			
			// The notes are read after AIP so that they come from the stack entries that follow
			// it.
			AIP = PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}


		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{	            
			bool aipCanParse = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
			
					// A required or matching AIP settles the result; for example, when AIP is
					// required, a string starting with NTE returns false.
					if (IsRequired("AIP", options.Version) || aipCanParse)
					{
						return aipCanParse;
					}
			bool nteCanParse = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			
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

		static PERSONNEL_RESOURCE_SIU_S16()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SIU_S16));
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
			// Joining with carriage returns leaves no trailing separator, so two notes and no AIP
			// give the two note texts with one return between them.
			return string.Join("\r", retVal.ToArray());
		}
	}
}
