/*
 * Models a group of one ROL segment, repeating VAR segments and a repeating PATHWAY group. PROBLEM
 * nests it as its PROBLEM_ROLE array. Parsing pulls ROL, VAR and PATHWAY in that order from a
 * shared stack of segment strings. CanConsume applies the same order to a single candidate string,
 * and GetER7 emits the parts in that order again. Version-specific required flags live in a static
 * map filled once for the type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;

using System.Collections.Generic;
using System.Linq;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContract()]
	public class PROBLEM_ROLE : AbstractGroup
	{
		/// <summary>
		/// Executes once per type, giving every PROBLEM_ROLE the same dictionary through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static PROBLEM_ROLE()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROBLEM_ROLE));
		}

		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		
		private FenveLix.ROL rol;
		
		private FenveLix.VAR[] variances;

		private PATHWAY[] pathways;


		/// <summary>
		/// Single and required in all seven listed versions. The second argument is 23 in v23, v24
		/// and v231, 13 in v25 and v251, and 14 in v26 and v27.
		/// </summary>
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v24, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v231, 23, HL7Repeat.False, HL7Required.True, "ROL")]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ROL")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("23 ROL", 23)]
		public FenveLix.ROL ROL
		{
			get
			{
				return this.rol;
			}
			set
			{
				this.rol = value;
			}
		}

		/// <summary>
		/// Optional in every listed version, so a role may have no VAR segments.
		/// </summary>
		[HL7Field(HL7Version.v23, 26, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v231, 26, HL7Repeat.True, HL7Required.False, "VAR")]
		[HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.False, "VAR")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("26 VAR", 26)]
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
		/// Marked required in v23, v24 and v231 only.
		/// </summary>
		[HL7Field(HL7Version.v23, 31, HL7Repeat.True, HL7Required.True, "PATHWAY")]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.True, "PATHWAY")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "PATHWAY")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "PATHWAY")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "PATHWAY")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.True, HL7Required.True, "PATHWAY")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "PATHWAY")]
		[System.Runtime.Serialization.DataMemberAttribute()]
		[PropertyClassification("31 PATHWAY", 31)]
		public PATHWAY[] PATHWAY
		{
			get
			{
				return this.pathways;
			}
			set
			{
				this.pathways = value;
			}
		}	
		
		/// <summary>
		/// The calls share a stack and must run in ROL, VAR, PATHWAY order, the same order
		/// CanConsume tests and GetER7 writes.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			this.ROL = PopSegmentParseAndCheckRequired<FenveLix.ROL>(availableData, options, "ROL");

			this.VAR = PopSegmentParseAndCheckRequiredArray<FenveLix.VAR>(availableData, options, "VAR");

			this.PATHWAY = ProcessGroupArray<PATHWAY>(availableData, options, "PATHWAY");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// Because PROBLEM's CanConsume probes a new PROBLEM_ROLE, this ROL test also decides
			// for PROBLEM when PRB, NTE and VAR all fall through. If ROL is required, only data
			// starting with "ROL" (any case) passes.
			var consume_11_0 = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("ROL", options.Version) || consume_11_0)
			{
				return consume_11_0;
			}

			// Checked only when ROL is neither required nor present.
			var consume_12_1 = availableData.StartsWith("VAR", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("VAR", options.Version) || consume_12_1)
			{
				return consume_12_1;
			}

			// The fresh PATHWAY is used just to ask its CanConsume. Any over this one-item list
			// equals consume_13_0, so both returns reflect that probe.
			System.Collections.Generic.List<bool> consume_13 = new System.Collections.Generic.List<bool>();
			
			PATHWAY PATHWAY_SEG_5 =  new PATHWAY();
			var consume_13_0 = PATHWAY_SEG_5.CanConsume(availableData, options);
			consume_13.Add(consume_13_0);
			if (this.IsRequired("PATHWAY", options.Version) || consume_13_0)
			{
			    return consume_13.Any(c => c);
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
				return "PROBLEM_ROLE";
			}
		}


		/// <summary>
		/// Parsed output to ER7 for this parser
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			// Gathers non-empty outputs in ROL, VAR, PATHWAY order, skipping null members and
			// empty strings.
			List<string> temp  = new List<string>();
			string output;
			
			if (this.ROL != null)
			{
			      output = this.ROL.GetER7(options);
			      if (!string.IsNullOrEmpty(output))
			      {
				       temp.Add(output);
			      }
			}
	
			// Shared by the two loops and reset to 0 in each.
			int x;
			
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

			// Each PATHWAY entry is dereferenced directly, so entries must be non-null.
			if(this.PATHWAY != null && this.PATHWAY.Length > 0 )
			{
			       for (x = 0; x < this.PATHWAY.Length; ++x) 
			       {
					output = this.PATHWAY[x].GetER7(options);
			        	if (!string.IsNullOrEmpty(output))
			        	{
				        	temp.Add(output);
			        	}
				}
			}
			// Example: ROL gives "R", VAR is null, and PATHWAY holds "W1" and "W2", so the result
			// is "R\rW1\rW2"; no separator is added at the end.
			return string.Join("\r", temp.ToArray());
		}
	}
	
}
