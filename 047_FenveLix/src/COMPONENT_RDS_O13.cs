/*
 * Handles an RXC/NTE segment group across versions v24 to v281. ConsumeTextSegmentsForGroup pulls
 * RXC lines and then NTE lines off the segment stack. CanConsume decides from the first line and
 * the version's required flags whether the group can start, and GetER7 rebuilds the text in
 * RXC-then-NTE order. A static map, filled once by the static constructor, supplies the required
 * flags to all instances.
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
	public class COMPONENT_RDS_O13: AbstractGroup
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// RXC is repeating and required in every listed version, and its number differs by
		/// version, for example 42 for v24 and 35 for v28 and v281.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("42 RXC", 42)]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.True, "RXC")]
		public RXC[] RXC { get; set; }
		/// <summary>
		/// NTE is optional in every listed version, so a group may consist of RXC segments alone.
		/// </summary>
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
			bool startsWithRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			if (startsWithRXC | IsRequired("RXC", options.Version))
			{
				return startsWithRXC;
			}
			bool startsWithNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			// Reached only when RXC is neither present nor required, and a leading NTE then opens
			// the group.
			if (startsWithNTE | IsRequired("NTE", options.Version))
			{
				return startsWithNTE;
			}
			// Reached only when neither segment is required and the line starts with neither, so
			// the group is not consumed.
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
        static COMPONENT_RDS_O13()
        {
            // Runs once before the type is first used, after the field initializer has created the
            // dictionary.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMPONENT_RDS_O13));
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
			// With no non-empty segment text, the join yields the empty string rather than null.
			return String.Join("\r", segments.ToArray());
		}	
	}
}
