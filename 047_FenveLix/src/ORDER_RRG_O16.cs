/*
 * Models the order group for versions v24 through v281: a required ORC segment followed by zero or
 * more GIVE_RRG_O16 groups. It is filled from a stack of segment lines that the parent shares, and
 * it is probed line by line through CanConsume. It is serialized back through GetER7 in
 * declaration order. Required flags per version sit in one static dictionary reached through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute]
	public class ORDER_RRG_O16 : AbstractGroup
	{
		/// <summary>
		/// Field initializers run before a static constructor body in C#, so
		/// SEGMENT_VERSION_REQUIRED_MAP is already allocated when it is passed here.
		/// </summary>
		static ORDER_RRG_O16()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRG_O16));
		}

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

		/// <summary>
		/// The Repeat flag varies by version, but the property is always an array and is always
		/// filled through ProcessGroupArray.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("22 GIVE", 22)]
		[HL7Field(HL7Version.v24, 22, HL7Repeat.True, HL7Required.False, "GIVE_RRG_O16")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "GIVE_RRG_O16")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "GIVE_RRG_O16")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "GIVE_RRG_O16")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "GIVE_RRG_O16")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "GIVE_RRG_O16")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "GIVE_RRG_O16")]
		public GIVE_RRG_O16[] GIVE
		{
			get;
			set;
		}

		/// <summary>
		/// The order matters: ORC is popped first, then GIVE groups are read from whatever remains
		/// on the same stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			this.GIVE = this.ProcessGroupArray<GIVE_RRG_O16>(availableData, options, "GIVE");
		}

		/// <summary>
		/// Each step returns as soon as its member matches or is reported required, so a required
		/// ORC makes the prefix test the whole answer. Lowercase "orc|…" also matches, because the
		/// comparison is OrdinalIgnoreCase.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumeORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ORC", options.Version) || canConsumeORC)
			{
				return canConsumeORC;
			}
			// A new, empty GIVE_RRG_O16 is created on every call just to run its CanConsume.
			GIVE_RRG_O16 group_GIVE = new GIVE_RRG_O16();
			bool canConsumeGIVE = group_GIVE.CanConsume(availableData, options);
			if (IsRequired("GIVE", options.Version) || canConsumeGIVE)
			{
				return canConsumeGIVE;
			}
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
		/// Output order is ORC, then each GIVE group. Null entries and empty renderings are left
		/// out, so separators never surround empty text.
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
			if (this.GIVE != null && GIVE.Length > 0)
			{
				for (int i = 0; i < GIVE.Length; i++)
				{
					string group_GIVE = GIVE[i].GetER7(options);
					if (!string.IsNullOrEmpty(group_GIVE))
					{
						segments.Add(group_GIVE);
					}
				}
			}
			return string.Join("\r", segments.ToArray());
		}
	}
}
