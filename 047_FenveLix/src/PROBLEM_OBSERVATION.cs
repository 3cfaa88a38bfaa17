/*
 * Models a group of one OBX segment, repeating NTE segments and a repeating GOAL group. Text
 * enters through ConsumeTextSegmentsForGroup, which takes those parts in that order from a shared
 * stack of segment strings. It leaves through GetER7, which joins them in the same order.
 * CanConsume checks a candidate segment string against that order to decide whether the group can
 * start there. No v231 entries are declared on any member.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;

using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContract()]
	public class PROBLEM_OBSERVATION : AbstractGroup
	{
		/// <summary>
		/// Runs once before the type is first used; all instances then read the same required-map
		/// through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PROBLEM_OBSERVATION()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_OBSERVATION));
		}

		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.OBX obx;
		
		private FenveLix.NTE[] notes;

		private GOAL[] goals;


		/// <summary>
		/// Required and single in every listed version; the second argument ranges from 21 to 43
		/// depending on version.
		/// </summary>
		[HL7Field(HL7Version.v23, 43, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "OBX")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "OBX")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("43 OBX", 43)]
		public FenveLix.OBX OBX
		{
			get
			{
				return this.obx;
			}
			set
			{
				this.obx = value;
			}
		}

		[HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 46, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "NTE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("46 NTE", 46)]
		public FenveLix.NTE[] NTE
		{
			get
			{
				return this.notes;
			}
			set
			{
				this.notes = value;
			}
		}
	
		/// <summary>
		/// Required only in v23 and v24; from v25 on it is optional.
		/// </summary>
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.True, "GOAL")]
		[HL7Field(HL7Version.v24, 51, HL7Repeat.True, HL7Required.True, "GOAL")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "GOAL")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "GOAL")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "GOAL")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "GOAL")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("51 GOAL", 51)]
		public GOAL[] GOAL
		{
			get
			{
				return this.goals;
			}
			set
			{
				this.goals = value;
			}
		}	
		
		/// <summary>
		/// All three calls share one stack, and the order OBX, NTE, GOAL matches the order the
		/// other methods use.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			this.OBX = PopSegmentParseAndCheckRequired<FenveLix.OBX>(availableData, options, "OBX");

			this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");

			this.GOAL = ProcessGroupArray<GOAL>(availableData, options, "GOAL");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// A case-insensitive prefix match on "OBX". When OBX is required, the result depends
			// on this test alone, so "NTE|..." returns false.
			var consume_8_0 = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("OBX", options.Version) || consume_8_0)
			{
				return consume_8_0;
			}

			// Only checked when OBX is optional and absent.
			var consume_9_1 = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE", options.Version) || consume_9_1)
			{
				return consume_9_1;
			}

			// A throwaway GOAL answers for the group. The single-entry list makes Any equal
			// consume_10_0, so every path past this point returns that value.
			System.Collections.Generic.List<bool> consume_10 = new System.Collections.Generic.List<bool>();
			
			GOAL GOAL_SEG_4 =  new GOAL();
			var consume_10_0 = GOAL_SEG_4.CanConsume(availableData, options);
			consume_10.Add(consume_10_0);
			if (this.IsRequired("GOAL", options.Version) || consume_10_0)
			{
			    return consume_10.Any(c => c);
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
				return "PROBLEM_OBSERVATION";
			}
		}


		/// <summary>
		/// Parsed output to ER7 for this parser
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Children are visited as OBX, notes, then goals, and only non-empty outputs are kept.
			List<string> temp  = new List<string>();
			string output;
			
			if (this.OBX != null)
			{
			      output = this.OBX.GetER7(options);
			      if (!string.IsNullOrEmpty(output))
			      {
				       temp.Add(output);
			      }
			}
	
			// Reused by both loops and reset to 0 in each.
			int x;
			
			if(this.NTE != null && this.NTE.Length > 0 )
			{
			       for (x = 0; x < this.NTE.Length; ++x) 
			       {
					output = this.NTE[x].GetER7(options);
			        	if (!string.IsNullOrEmpty(output))
			        	{
				        	temp.Add(output);
			        	}
				}
			}

			// Each GOAL entry writes its own segments, which become one element of the joined
			// result.
			if(this.GOAL != null && this.GOAL.Length > 0 )
			{
			       for (x = 0; x < this.GOAL.Length; ++x) 
			       {
					output = this.GOAL[x].GetER7(options);
			        	if (!string.IsNullOrEmpty(output))
			        	{
				        	temp.Add(output);
			        	}
				}
			}
			// Example: OBX gives "O", NTE is empty, and GOAL holds "G1", so the result is "O\rG1";
			// with nothing kept, the result is "".
			return string.Join("\r", temp.ToArray());
		}
	}
	
}
