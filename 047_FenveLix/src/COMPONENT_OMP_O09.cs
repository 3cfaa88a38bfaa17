/*
 * Holds an RXC-then-NTE segment group. It takes RXC lines and then NTE lines off a stack of
 * segment text, and writes them back in that order joined by carriage returns. Per-version
 * required flags are loaded once into a static map, which every instance reads through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public class COMPONENT_OMP_O09: AbstractGroup
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Flagged repeating only for v24, while v25 through v281 mark RXC non-repeating, but the
		/// property stays an array for all versions.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("56 RXC", 56)]
		[HL7Field(HL7Version.v24, 56, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "RXC")]
		public RXC[] RXC { get; set; }
		[DataMember]
        [PropertyClassificationAttribute("4 NTE", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// The order of these two calls sets the order in which RXC and NTE lines are taken
			// from the stack.
			this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			// With the non-short-circuit |, IsRequired runs even when the line starts with RXC. If
			// RXC is required for the version, the answer is decided here, so a line starting with
			// NTE returns false without the NTE test.
			if (startsWithRXC | IsRequired("RXC", options.Version))
			{
				return startsWithRXC;
			}
			bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (startsWithNTE | IsRequired("NTE", options.Version))
			{
				return startsWithNTE;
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
				return "COMPONENT";
			}
		}
        static COMPONENT_OMP_O09()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMPONENT_OMP_O09));
        }

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
				{
					if (RXC != null && RXC.Length > 0)
					{
						for(int i = 0; i < RXC.Length; i++){
							string s = RXC[i].GetER7(options);
							if (!String.IsNullOrEmpty(s))
								segments.Add(s);
						}
					}
					if (NTE != null && NTE.Length > 0)
					{
						for(int i = 0; i < NTE.Length; i++){
							string s = NTE[i].GetER7(options);
							if (!String.IsNullOrEmpty(s))
								segments.Add(s);
						}
					}
				}
			// Segment strings a, b and c come out as "a\rb\rc". If both arrays are null or yield
			// only empty strings, the result is the empty string.
			return String.Join("\r", segments.ToArray());
		}	
	}
}
