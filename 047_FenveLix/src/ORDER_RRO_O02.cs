/*
 * Models an order group for versions v23 and v231: an ORC segment followed by zero or more
 * ORDER_DETAIL_RRO_O02 groups. It parses from a shared segment stack, answers CanConsume for its
 * parent, and renders itself back as carriage-return-joined text in the same member order.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute]
	public class ORDER_RRO_O02 : AbstractGroup
	{
		/// <summary>
		/// The static map's initializer runs before this body, so a non-null dictionary is passed
		/// in.
		/// </summary>
		static ORDER_RRO_O02()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RRO_O02));
		}

		/// <summary>
		/// The ORC position is 23 in v23 and 21 in v231, while the classification attribute keeps
		/// 23.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("23 ORC", 23)]
		[HL7Field(HL7Version.v23, 23, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("26 ORDER_DETAIL", 26)]
		[HL7Field(HL7Version.v23, 26, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RRO_O02")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RRO_O02")]
		public ORDER_DETAIL_RRO_O02[] ORDER_DETAIL
		{
			get;
			set;
		}

		/// <summary>
		/// ORC is consumed before the detail groups because both read sequentially from the same
		/// stack.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			this.ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_RRO_O02>(availableData, options, "ORDER_DETAIL");
		}

		/// <summary>
		/// For example, with ORC reported required, "ORC|…" returns true and anything else returns
		/// false at once. ORDER_DETAIL decides only when ORC is neither required nor present.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumeORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ORC", options.Version) || canConsumeORC)
			{
				return canConsumeORC;
			}
			// Created solely to ask the child group whether it accepts the line.
			ORDER_DETAIL_RRO_O02 group_ORDER_DETAIL = new ORDER_DETAIL_RRO_O02();
			bool canConsumeORDER_DETAIL = group_ORDER_DETAIL.CanConsume(availableData, options);
			if (IsRequired("ORDER_DETAIL", options.Version) || canConsumeORDER_DETAIL)
			{
				return canConsumeORDER_DETAIL;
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
		/// Joins ORC and every rendered ORDER_DETAIL with "\r" in array order, omitting null
		/// members and empty strings.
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
			if (this.ORDER_DETAIL != null && ORDER_DETAIL.Length > 0)
			{
				for (int i = 0; i < ORDER_DETAIL.Length; i++)
				{
					string group_ORDER_DETAIL = ORDER_DETAIL[i].GetER7(options);
					if (!string.IsNullOrEmpty(group_ORDER_DETAIL))
					{
						segments.Add(group_ORDER_DETAIL);
					}
				}
			}
			return string.Join("\r", segments.ToArray());
		}
	}
}
