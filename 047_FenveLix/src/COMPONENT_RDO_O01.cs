/*
 * Parses and re-emits an RXC/NTE group for v23 and v231. RXC segments are popped from the stack
 * before NTE segments, and GetER7 writes them in that same order, separated by carriage returns.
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
	public class COMPONENT_RDO_O01: AbstractGroup
	{
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// The two versions give RXC different numbers but the same repeating and required flags.
		/// </summary>
		[DataMember]
        [PropertyClassificationAttribute("64 RXC", 64)]
		[HL7Field(HL7Version.v23, 64, HL7Repeat.True, HL7Required.True, "RXC")]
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
		/// Accepts the line if it begins with RXC, and NTE can open the group only when RXC is not
		/// required for the options' version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool startsWithRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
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
			// Returns the one static map shared by every instance of this type, not a per-instance
			// map.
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
        static COMPONENT_RDO_O01()
        {
            // The dictionary is created by the field initializer, which runs before this static
            // constructor body.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMPONENT_RDO_O01));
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
					// A null array is skipped, and NTE output always follows all RXC output.
					if (NTE != null && NTE.Length > 0)
					{
						for(int i = 0; i < NTE.Length; i++){
							string s = NTE[i].GetER7(options);
							if (!String.IsNullOrEmpty(s))
								segments.Add(s);
						}
					}
				}
			// An empty list joins to the empty string.
			return String.Join("\r", segments.ToArray());
		}	
	}
}
