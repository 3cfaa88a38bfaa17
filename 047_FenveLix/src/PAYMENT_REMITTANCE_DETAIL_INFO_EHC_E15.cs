/*
 * Holds a group made of one IPR segment, one IVC segment and a repeating PRODUCT_SERVICE_SECTION
 * subgroup. CanConsume checks whether a segment string can open the group by testing members in
 * declaration order, and it asks a fresh subgroup instance about the last member.
 * ConsumeTextSegmentsForGroup then takes the members off the shared stack in that same order.
 * GetER7 reverses the parse and joins each member's non-empty text with carriage returns. The
 * static constructor fills the required map once per type and exposes it to the base class.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System;

namespace FenveLix
{
	
				[DataContract]
	public class PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15 : AbstractGroup
	{
				private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
				
				[DataMember]
				[HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "IPR")]
				[HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "IPR")]
				[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "IPR")]
				[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "IPR")]
				[PropertyClassification("9 IPR", 9)]
				public IPR IPR { get; set;}
				
				[DataMember]
				[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "IVC")]
				[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "IVC")]
				[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "IVC")]
				[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "IVC")]
				[PropertyClassification("10 IVC", 10)]
				public IVC IVC { get; set;}
				
				/// <summary>
				/// Unlike IPR and IVC, this subgroup is marked optional for v28 but required in
				/// v26, v27 and v281.
				/// </summary>
				[DataMember]
				[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION_EHC_E15")]
				[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION_EHC_E15")]
				[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "PRODUCT_SERVICE_SECTION_EHC_E15")]
				[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "PRODUCT_SERVICE_SECTION_EHC_E15")]
				[PropertyClassification("11 PRODUCT_SERVICE_SECTION", 11)]
				public PRODUCT_SERVICE_SECTION_EHC_E15[] PRODUCT_SERVICE_SECTION { get; set;}
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			
			// IPR, IVC and the subgroup are taken in this order, so each call reads whatever the
			// earlier calls left on top of the stack.
			IPR = PopSegmentParseAndCheckRequired<IPR>(availableData, options, "IPR");
			IVC = PopSegmentParseAndCheckRequired<IVC>(availableData, options, "IVC");

			PRODUCT_SERVICE_SECTION = ProcessGroupArray<PRODUCT_SERVICE_SECTION_EHC_E15>(availableData, options, "PRODUCT_SERVICE_SECTION");
		}


		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{	            
			bool iprCanParse = availableData.StartsWith("IPR", StringComparison.OrdinalIgnoreCase);
			
					// A required or matching IPR settles the answer here. For example, when IPR is
					// required and the string starts with IVC, the result is false and IVC is
					// never tested.
					if (IsRequired("IPR", options.Version) || iprCanParse)
					{
						return iprCanParse;
					}
			bool ivcCanParse = availableData.StartsWith("IVC", StringComparison.OrdinalIgnoreCase);
			
					if (IsRequired("IVC", options.Version) || ivcCanParse)
					{
						return ivcCanParse;
					}
			{
				// A throwaway instance is built so that the subgroup's own CanConsume rules decide
				// whether the string can start it.
				PRODUCT_SERVICE_SECTION_EHC_E15 productSectionGroup = new PRODUCT_SERVICE_SECTION_EHC_E15();
				bool productServicePrelim = productSectionGroup.CanConsume(availableData, options);
				
						if (IsRequired("PRODUCT_SERVICE_SECTION", options.Version) || productServicePrelim)
						{
							return productServicePrelim;
						}
			}
			// Reached when no member is required for options.Version and none of them matches the
			// string.
			return false;
		}


        // Provide a mapping of each property to whether it is required or not (for checking the children's required and repeatable fields)
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		public override string HL7ENTITY_TYPE_NAME { 
            get 
            {
                return "PAYMENT_REMITTANCE_DETAIL_INFO";
            }
		}

		static PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PAYMENT_REMITTANCE_DETAIL_INFO_EHC_E15));
		}

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> retVal = new List<string>();
			
			if (this.IPR != null) 
			{
				string returned = this.IPR.GetER7(options);
				if (!string.IsNullOrEmpty(returned))
				{
					retVal.Add(returned);
				}
			}
			
			if (this.IVC != null) 
			{
				string returned = this.IVC.GetER7(options);
				if (!string.IsNullOrEmpty(returned))
				{
					retVal.Add(returned);
				}
			}
			
			// Subgroups are written in array order after IPR and IVC, which mirrors the order used
			// when parsing.
			if (PRODUCT_SERVICE_SECTION != null && PRODUCT_SERVICE_SECTION.Length > 0) 
			{
				for (int i = 0; i < PRODUCT_SERVICE_SECTION.Length; i++)
				{
					string returned = "";
					returned = this.PRODUCT_SERVICE_SECTION[i].GetER7(options);
					if (!string.IsNullOrEmpty(returned))
					{
						retVal.Add(returned);
					}
				}
			}
			// With IPR and IVC set and no subgroups, the result is the two segment texts joined by
			// a single carriage return.
			return string.Join("\r", retVal.ToArray());
		}
	}
}
