/*
 * Reads and writes a group made of RXC segments and then NTE segments, for versions v24 through
 * v281. Segments are popped from a stack in that order, and the version-dependent required flags
 * come from a static map built once per type. GetER7 concatenates each non-empty segment's text
 * with carriage-return separators.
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
	public class COMPONENT_RSP_Z88: AbstractGroup
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
        [PropertyClassificationAttribute("45 RXC", 45)]
		[HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.True, "RXC")]
		public RXC[] RXC { get; set; }
		/// <summary>
		/// NTE carries different numbers in v24, v25 and v251, and 13 from v26 on, and it is
		/// optional and repeating in all of them.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("17 NTE", 17)]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			// These calls must stay in this order for RXC lines to be taken before NTE lines.
			this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// This is an ordinal, case-insensitive prefix test on the line text, and no other part
			// of the line is read.
			bool startsWithRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			// When RXC is required for the version, this branch always returns, giving true only
			// for a line starting with RXC.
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
        static COMPONENT_RSP_Z88()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMPONENT_RSP_Z88));
        }

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
				{
					// A null or empty RXC array contributes nothing, and neither does any element
					// whose GetER7 returns null or empty.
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
			// For RXC output "x" and NTE output "y", the result is "x\ry".
			return String.Join("\r", segments.ToArray());
		}	
	}
}
