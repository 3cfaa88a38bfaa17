/*
 * Holds a group made of ADJ segments. CanConsume tests whether the next segment string can start
 * the group, ConsumeTextSegmentsForGroup pops the ADJ segments off the shared stack, and GetER7
 * writes them back out joined by carriage returns. The static constructor builds the per-type
 * required map once, and MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System;

namespace FenveLix
{
	
				[DataContract]
	public class PAYER_ADJUSTMENT_EHC_E24 : AbstractGroup
	{
				private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
				
				/// <summary>
				/// ADJ is marked required in v26 and v27 but not in v28 and v281, so the required
				/// check on a group with no ADJ depends on options.Version.
				/// </summary>
				[DataMember]
				[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ADJ")]
				[HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "ADJ")]
				[HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "ADJ")]
				[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ADJ")]
				[PropertyClassification("13 ADJ", 13)]
				public ADJ[] ADJ { get; set;}
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			
			ADJ = PopSegmentParseAndCheckRequiredArray<ADJ>(availableData, options, "ADJ");
		}


		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{	            
			bool adjCanParse = availableData.StartsWith("ADJ", StringComparison.OrdinalIgnoreCase);
			
					// Either way the result equals adjCanParse: a required or matching ADJ returns
					// it here, and the remaining case, optional and unmatched, falls through to
					// false.
					if (IsRequired("ADJ", options.Version) || adjCanParse)
					{
						return adjCanParse;
					}
			return false;
		}


        // Provide a mapping of each property to whether it is required or not (for checking the children's required and repeatable fields)
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string HL7ENTITY_TYPE_NAME { 
            get 
            {
                return "PAYER_ADJUSTMENT";
            }
		}

		static PAYER_ADJUSTMENT_EHC_E24()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PAYER_ADJUSTMENT_EHC_E24));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> retVal = new List<string>();
			if (ADJ != null && ADJ.Length > 0) 
			{
				for (int i = 0; i < ADJ.Length; i++)
				{
					string returned = "";
					returned = this.ADJ[i].GetER7(options);
					if (!string.IsNullOrEmpty(returned))
					{
						retVal.Add(returned);
					}
				}
			}
			// Null or empty ADJ output is skipped, so a group with no ADJ gives an empty string
			// rather than a stray separator.
			return string.Join("\r", retVal.ToArray());
		}
	}
}
