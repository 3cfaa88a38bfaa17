/*
 * Models a group headed by one PRB segment, followed by repeating NTE and VAR segments and a
 * repeating PROBLEM_ROLE group. ConsumeTextSegmentsForGroup takes these from one shared stack of
 * segment strings in that order. CanConsume tests a single segment string against the same
 * sequence, stopping at the first member that is required or present. GetER7 rebuilds the text in
 * the same order. Version-dependent required flags come from a static map built once for the type,
 * and nested PROBLEM_ROLE groups carry their own ROL, VAR and PATHWAY content.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;

using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContract()]
	public class PROBLEM : AbstractGroup
	{
		/// <summary>
		/// Built once per type and shared by every PROBLEM instance; MAP_OF_SEGMENT_TO_REQUIRED
		/// hands this same dictionary to the base class.
		/// </summary>
		static PROBLEM()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM));
		}

		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.PRB prb;
		
		private FenveLix.NTE[] notes;

		private FenveLix.VAR[] variances;

		private PROBLEM_ROLE[] problemRoles;


		/// <summary>
		/// Single and required in all seven listed versions, including v27. The second argument is
		/// 10 in most versions and 9 in v25 and v251.
		/// </summary>
		[HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PRB")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("10 PRB", 10)]
		public FenveLix.PRB PRB
		{
			get
			{
				return this.prb;
			}
			set
			{
				this.prb = value;
			}
		}

		/// <summary>
		/// Optional in every listed version, so a PROBLEM may carry no notes at all.
		/// </summary>
		[HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "NTE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("13 NTE", 13)]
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
	
		[HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "VAR")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("18 VAR", 18)]
		public FenveLix.VAR[] VAR
		{
			get
			{
				return this.variances;
			}
			set
			{
				this.variances = value;
			}
		}

		/// <summary>
		/// Required only in v23, v24 and v231; in v25, v251, v26 and v27 it is optional.
		/// </summary>
		[HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.True, "PROBLEM_ROLE")]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.True, "PROBLEM_ROLE")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.True, HL7Required.True, "PROBLEM_ROLE")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "PROBLEM_ROLE")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("21 PROBLEM_ROLE", 21)]
		public PROBLEM_ROLE[] PROBLEM_ROLE
		{
			get
			{
				return this.problemRoles;
			}
			set
			{
				this.problemRoles = value;
			}
		}	
		
		/// <summary>
		/// The stack is shared, so each call sees only what earlier calls left behind. Keep PRB,
		/// NTE, VAR, PROBLEM_ROLE in this order to match both CanConsume and GetER7.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// Single segment, so the singular helper is used, while NTE and VAR below use the
			// array variant.
			this.PRB = PopSegmentParseAndCheckRequired<FenveLix.PRB>(availableData, options, "PRB");

			this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");

			this.VAR = PopSegmentParseAndCheckRequiredArray<FenveLix.VAR>(availableData, options, "VAR");

			// PROBLEM_ROLE is a group rather than a segment, so it goes through ProcessGroupArray
			// instead of the segment helpers.
			this.PROBLEM_ROLE = ProcessGroupArray<PROBLEM_ROLE>(availableData, options, "PROBLEM_ROLE");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// If PRB is required for the version, only a string starting with "PRB" (in any case)
			// is accepted, and the NTE, VAR and role checks are never reached.
			var consume_4_0 = availableData.StartsWith("PRB", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("PRB", options.Version) || consume_4_0)
			{
				return consume_4_0;
			}

			// Reached only when PRB is not required and absent; an optional, absent NTE lets the
			// test fall through to VAR.
			var consume_5_1 = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("NTE", options.Version) || consume_5_1)
			{
				return consume_5_1;
			}

			var consume_6_2 = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("VAR", options.Version) || consume_6_2)
			{
				return consume_6_2;
			}

			// The probe asks a fresh PROBLEM_ROLE, whose CanConsume checks for ROL first. With one
			// entry in the list, Any equals consume_7_0, so either return gives the probe's
			// answer.
			System.Collections.Generic.List<bool> consume_7 = new System.Collections.Generic.List<bool>();
			
			PROBLEM_ROLE PROBLEM_ROLE_SEG_3 =  new PROBLEM_ROLE();
			var consume_7_0 = PROBLEM_ROLE_SEG_3.CanConsume(availableData, options);
			consume_7.Add(consume_7_0);
			if (this.IsRequired("PROBLEM_ROLE", options.Version) || consume_7_0)
			{
			    return consume_7.Any(c => c);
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
				return "PROBLEM";
			}
		}


		/// <summary>
		/// Parsed output to ER7 for this parser
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Output order is PRB, then every NTE, every VAR and every PROBLEM_ROLE. Null members
			// and empty strings are dropped.
			List<string> temp  = new List<string>();
			string output;
			
			if (this.PRB != null)
			{
			      output = this.PRB.GetER7(options);
			      if (!string.IsNullOrEmpty(output))
			      {
				       temp.Add(output);
			      }
			}
	
			// One counter is shared by all three loops; each loop resets it to 0.
			int x;
			
			// The null and length check avoids dereferencing an unset array. Individual entries
			// are not checked, so a null entry throws here.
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

			if(this.VAR != null && this.VAR.Length > 0 )
			{
			       for (x = 0; x < this.VAR.Length; ++x) 
			       {
					output = this.VAR[x].GetER7(options);
			        	if (!string.IsNullOrEmpty(output))
			        	{
				        	temp.Add(output);
			        	}
				}
			}

			if(this.PROBLEM_ROLE != null && this.PROBLEM_ROLE.Length > 0 )
			{
			       for (x = 0; x < this.PROBLEM_ROLE.Length; ++x) 
			       {
					output = this.PROBLEM_ROLE[x].GetER7(options);
			        	if (!string.IsNullOrEmpty(output))
			        	{
				        	temp.Add(output);
			        	}
				}
			}
			// Example: PRB gives "P", NTE holds "N1" and "N2", and VAR and PROBLEM_ROLE are null,
			// so the result is "P\rN1\rN2". With no parts at all, the result is "".
			return string.Join("\r", temp.ToArray());
		}
	}
	
}
