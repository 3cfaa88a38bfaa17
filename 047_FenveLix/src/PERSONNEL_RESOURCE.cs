/*
 * Models a group made of one AIP segment, an optional APR segment and a repeating
 * LOCATION_RESOURCE group, and converts it between segment text and objects.
 * ConsumeTextSegmentsForGroup fills the three properties in that fixed order from a shared stack
 * of segment strings. CanConsume decides from a single segment string whether this group can begin
 * there. GetER7 writes the parts back out in the same order. Whether a part counts as required
 * depends on the HL7 version and is looked up in a per-type static map.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;

using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContract()]
	public class PERSONNEL_RESOURCE : AbstractGroup
	{
		/// <summary>
		/// A static constructor runs once per type before first use, so all instances share one
		/// map, which the base class reaches through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PERSONNEL_RESOURCE()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE));
		}

		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.AIP aip;
		
		private FenveLix.APR apr;
		
		private LOCATION_RESOURCE[] locationResources;


		/// <summary>
		/// The second argument differs by version: 34 in v23, v24 and v231, 21 in v25 and v26, and
		/// 19 in v251. AIP stays single and required in all six versions, and no v27 entry is
		/// declared.
		/// </summary>
		[HL7Field(HL7Version.v23, 34, HL7Repeat.False, HL7Required.True, "AIP")]
		[HL7Field(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "AIP")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "AIP")]
		[HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "AIP")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "AIP")]
		[HL7Field(HL7Version.v231, 34, HL7Repeat.False, HL7Required.True, "AIP")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("34 AIP", 34)]
		public FenveLix.AIP AIP
		{
			get
			{
				return this.aip;
			}
			set
			{
				this.aip = value;
			}
		}

		[HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.False, "APR")]
		[HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "APR")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("36 APR", 36)]
		public FenveLix.APR APR
		{
			get
			{
				return this.apr;
			}
			set
			{
				this.apr = value;
			}
		}

		/// <summary>
		/// Repeats in every listed version but is marked required only in v23, v24 and v231.
		/// </summary>
		[HL7Field(HL7Version.v23, 40, HL7Repeat.True, HL7Required.True, "LOCATION_RESOURCE")]
		[HL7Field(HL7Version.v24, 40, HL7Repeat.True, HL7Required.True, "LOCATION_RESOURCE")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE")]
		[HL7Field(HL7Version.v231, 40, HL7Repeat.True, HL7Required.True, "LOCATION_RESOURCE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("40 LOCATION_RESOURCE", 40)]
		public LOCATION_RESOURCE[] LOCATION_RESOURCE
		{
			get
			{
				return this.locationResources;
			}
			set
			{
				this.locationResources = value;
			}
		}	
		
		/// <summary>
		/// Every call reads from the same stack, so the calls must run in this order. The order
		/// AIP, APR, LOCATION_RESOURCE is also the order GetER7 writes.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			this.AIP = PopSegmentParseAndCheckRequired<FenveLix.AIP>(availableData, options, "AIP");
			
			this.APR = PopSegmentParseAndCheckRequired<FenveLix.APR>(availableData, options, "APR");

			
			this.LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE>(availableData, options, "LOCATION_RESOURCE");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is a case-insensitive prefix test, so "aip|..." also matches. If AIP is
			// required for the version, or the data starts with it, the answer is settled here.
			// For example, with AIP required, data starting with "APR" returns false without any
			// further check.
			var startsWithAIP = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("AIP", options.Version) || startsWithAIP)
			{
				return startsWithAIP;
			}
			
			// Reached only when AIP is neither required nor present; the same rule then applies to
			// APR.
			var startsWithAPR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("APR", options.Version) || startsWithAPR)
			{
				return startsWithAPR;
			}

			// The list only ever holds one value, so Any returns consume_3_0, and both exits below
			// yield that same probe result. The new LOCATION_RESOURCE exists only to ask its own
			// CanConsume and is not kept.
			System.Collections.Generic.List<bool> consume_3 = new System.Collections.Generic.List<bool>();
			
			LOCATION_RESOURCE LOCATION_RESOURCE_SEG_1 =  new LOCATION_RESOURCE();
			var consume_3_0 = LOCATION_RESOURCE_SEG_1.CanConsume(availableData, options);
			consume_3.Add(consume_3_0);
			if (this.IsRequired("LOCATION_RESOURCE", options.Version) || consume_3_0)
			{
			    return consume_3.Any(c => c);
			}
			
			
			return false;

		}
		
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}
		
		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				return "PERSONNEL_RESOURCE";
			}
		}


		/// <summary>
		/// Parsed output to ER7 for this parser
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Non-empty child outputs are collected in member order, and null members or empty
			// outputs are skipped. Example: AIP gives "A", APR is null, and two location entries
			// give "L1" and "", so the result is "A\rL1".
			List<string> temp  = new List<string>();
			string output;
			
			if (this.AIP != null)
			{
			      output = this.AIP.GetER7(options);
			      if (!string.IsNullOrEmpty(output))
			      {
				       temp.Add(output);
			      }
			}
			
			if (this.APR != null)
			{
			      output = this.APR.GetER7(options);
			      if (!string.IsNullOrEmpty(output))
			      {
				       temp.Add(output);
			      }
			}

			// Each array entry is dereferenced directly, so entries must not be null.
			if(this.LOCATION_RESOURCE != null && this.LOCATION_RESOURCE.Length > 0 )
			{
			       for (int x = 0; x < this.LOCATION_RESOURCE.Length; ++x) 
			       {
					output = this.LOCATION_RESOURCE[x].GetER7(options);
			        	if (!string.IsNullOrEmpty(output))
			        	{
				        	temp.Add(output);
			        	}
				}
			}
			// Parts are separated by a carriage return with none at the end; if nothing was
			// collected, the result is an empty string.
			return string.Join("\r", temp.ToArray());
		}
	}
	
}
