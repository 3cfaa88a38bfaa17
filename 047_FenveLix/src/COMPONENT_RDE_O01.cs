/*
 * Models a group of RXC segments followed by NTE segments, declared only for versions v23 and
 * v231. It is filled by popping RXC lines and then NTE lines from a segment stack, and is
 * serialized back in the same order with carriage returns between segments.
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
	public class COMPONENT_RDE_O01: AbstractGroup
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		[DataMember]
        [PropertyClassificationAttribute("57 RXC", 57)]
		[HL7Field(HL7Version.v23, 57, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v231, 57, HL7Repeat.True, HL7Required.True, "RXC")]
		public RXC[] RXC { get; set; }
		[DataMember]
        [PropertyClassificationAttribute("4 NTE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE { get; set; }

		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
			this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
		}

		/// <summary>
		/// Returns whether the line can start this group. A leading RXC, compared
		/// case-insensitively, is enough, and NTE is checked only when RXC is not required for the
		/// version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			// If IsRequired reports RXC as required, a line such as "NTE|..." gets false here,
			// since a required RXC has to come first.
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
        static COMPONENT_RDE_O01()
        {
            // Runs once per type before first use, and the field initializer above has already
            // created the dictionary this call fills.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMPONENT_RDE_O01));
        }

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
				{
					if (RXC != null && RXC.Length > 0)
					{
						for(int i = 0; i < RXC.Length; i++){
							string s = RXC[i].GetER7(options);
							// Empty output from a segment is skipped, so the join below adds no
							// empty line.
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
			return String.Join("\r", segments.ToArray());
		}	
	}
}
