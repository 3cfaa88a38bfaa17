/*
 * Represents a repeating RXC plus optional NTE group for versions v24 through v281.
 * ConsumeTextSegmentsForGroup fills both arrays from the segment stack, RXC first, and GetER7
 * joins each segment's text with carriage returns in that order. The required flags for this type
 * are collected once into a static map, which MAP_OF_SEGMENT_TO_REQUIRED returns.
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
	public class COMPONENT_RDE_O11: AbstractGroup
	{
		/// <summary>
		/// Shared by every instance, and filled once by the static constructor from this type.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// RXC is marked repeating and required in all seven listed versions, and only the number
		/// changes between versions.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("57 RXC", 57)]
		[HL7Field(HL7Version.v24, 57, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v27, 34, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.True, "RXC")]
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
			this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// StartsWith with OrdinalIgnoreCase accepts "rxc" as well as "RXC".
			bool startsWithRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			// Both sides of | are evaluated. When RXC is required, a line not starting with RXC
			// ends the check with false and the NTE branch is skipped.
			if (startsWithRXC | IsRequired("RXC", options.Version))
			{
				return startsWithRXC;
			}
			bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (startsWithNTE | IsRequired("NTE", options.Version))
			{
				return startsWithNTE;
			}
			// Reached only when neither RXC nor NTE is required and the line starts with neither.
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
        static COMPONENT_RDE_O11()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMPONENT_RDE_O11));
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
			// For one RXC and two NTE segments the result is "r\rn1\rn2", with no trailing
			// separator.
			return String.Join("\r", segments.ToArray());
		}	
	}
}
