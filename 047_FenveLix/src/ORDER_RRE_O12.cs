/*
 * Models one order group: an ORC segment followed by zero or more ENCODING_RRE_O12 child groups.
 * ConsumeTextSegmentsForGroup reads both from a segment stack that the caller shares. CanConsume
 * lets a parent decide from a single line whether this group starts there. GetER7 writes the
 * members back in the same order. All instances share one static dictionary of per-version
 * required flags.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute]
	public class ORDER_RRE_O12 : AbstractGroup
	{
		/// <summary>
		/// C# runs the static field initializer of SEGMENT_VERSION_REQUIRED_MAP before this body,
		/// so the dictionary passed here already exists even though it is declared lower down.
		/// </summary>
		static ORDER_RRE_O12()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRE_O12));
		}

		/// <summary>
		/// ORC is marked required and non-repeating in all seven listed versions; only its position
		/// number changes between versions.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("21 ORC", 21)]
		[HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("22 ENCODING", 22)]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "ENCODING_RRE_O12")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "ENCODING_RRE_O12")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "ENCODING_RRE_O12")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ENCODING_RRE_O12")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "ENCODING_RRE_O12")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "ENCODING_RRE_O12")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "ENCODING_RRE_O12")]
		public ENCODING_RRE_O12[] ENCODING
		{
			get;
			set;
		}

		/// <summary>
		/// Both calls read from the same stack, so their order is the expected segment order.
		/// Swapping them would look for ENCODING groups before the ORC line.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			this.ENCODING = this.ProcessGroupArray<ENCODING_RRE_O12>(availableData, options, "ENCODING");
		}

		/// <summary>
		/// Checks the members in declaration order, and the first one that either matches the line
		/// or is reported required for options.Version decides the answer. For example, "orc|1"
		/// returns true at the first test because the match ignores case, whatever the version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumeORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ORC", options.Version) || canConsumeORC)
			{
				return canConsumeORC;
			}
			// A throwaway child is built only so its own CanConsume rule can be asked, and it is
			// not kept.
			ENCODING_RRE_O12 group_ENCODING = new ENCODING_RRE_O12();
			bool canConsumeENCODING = group_ENCODING.CanConsume(availableData, options);
			if (IsRequired("ENCODING", options.Version) || canConsumeENCODING)
			{
				return canConsumeENCODING;
			}
			// Reached only when neither member matched and neither is reported required.
			return false;
		}

		private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
		protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "ORDER"; }
		}

		/// <summary>
		/// Null members and pieces that render as empty strings are skipped, so no blank segments
		/// appear. For example, an ORC plus two ENCODING children rendering "A" and "" gives the
		/// ORC text, then "\rA". If nothing renders, the result is an empty string.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			System.Collections.Generic.List<string> segments = new System.Collections.Generic.List<string>();
			if (this.ORC != null)
			{
				string group_ORC = this.ORC.GetER7(options);
				if (!string.IsNullOrEmpty(group_ORC))
				{
					segments.Add(group_ORC);
				}
			}
			if (this.ENCODING != null && ENCODING.Length > 0)
			{
				for (int i = 0; i < ENCODING.Length; i++)
				{
					string group_ENCODING = ENCODING[i].GetER7(options);
					if (!string.IsNullOrEmpty(group_ENCODING))
					{
						segments.Add(group_ENCODING);
					}
				}
			}
			return string.Join("\r", segments.ToArray());
		}
	}
}
