/*
 * Models an order group for versions v23 and v231: an ORC segment followed by zero or more
 * GIVE_RRG_O02 groups. It is parsed from a shared segment stack and written back as
 * carriage-return-joined text in the same order.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute]
	public class ORDER_RRG_O02 : AbstractGroup
	{
		/// <summary>
		/// The static map field's initializer runs before this constructor body, so the dictionary
		/// handed over is never null here.
		/// </summary>
		static ORDER_RRG_O02()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRG_O02));
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("21 ORC", 21)]
		[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("22 GIVE", 22)]
		[HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "GIVE_RRG_O02")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "GIVE_RRG_O02")]
		public GIVE_RRG_O02[] GIVE
		{
			get;
			set;
		}

		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			// ORC must be taken before GIVE because both draw from the same stack in sequence.
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			this.GIVE = this.ProcessGroupArray<GIVE_RRG_O02>(availableData, options, "GIVE");
		}

		/// <summary>
		/// For example, if ORC is reported required and the line is "RXG|…", the method returns
		/// false at the first test without ever asking GIVE. A GIVE line is considered only when
		/// ORC is neither required nor matched.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumeORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ORC", options.Version) || canConsumeORC)
			{
				return canConsumeORC;
			}
			// Built only to borrow the child group's CanConsume rule, then discarded.
			GIVE_RRG_O02 group_GIVE = new GIVE_RRG_O02();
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
		/// Emits ORC, then each GIVE group in array order, skipping null members and empty output,
		/// joined with "\r".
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
