/*
 * Models the order group for versions v25 through v281. It holds an ORC segment, TIMING and
 * ORDER_DETAIL group arrays, one optional ENCODING group, and a required RXD segment. These are
 * followed by RXR and RXC segment arrays and OBSERVATION groups. ConsumeTextSegmentsForGroup pulls
 * all eight members from one shared stack of segment lines in that fixed order. CanConsume applies
 * the same order to decide whether a line can open this group, and GetER7 writes the members back
 * in that order. Per-version required flags sit in one static dictionary shared by every instance
 * and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System.Collections.Generic;

namespace FenveLix
{
	[System.Runtime.Serialization.DataContractAttribute]
	public class ORDER_RSP_K31 : AbstractGroup
	{
		/// <summary>
		/// SEGMENT_VERSION_REQUIRED_MAP is initialized by its field initializer before this body
		/// runs, so the call receives a live dictionary.
		/// </summary>
		static ORDER_RSP_K31()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RSP_K31));
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("20 ORC", 20)]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("21 TIMING", 21)]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "TIMING_RSP_K31")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "TIMING_RSP_K31")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "TIMING_RSP_K31")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "TIMING_RSP_K31")]
		[HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "TIMING_RSP_K31")]
		[HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "TIMING_RSP_K31")]
		public TIMING_RSP_K31[] TIMING
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("25 ORDER_DETAIL", 25)]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RSP_K31")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RSP_K31")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RSP_K31")]
		[HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RSP_K31")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RSP_K31")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RSP_K31")]
		public ORDER_DETAIL_RSP_K31[] ORDER_DETAIL
		{
			get;
			set;
		}

		/// <summary>
		/// ENCODING is the only child group held as a single instance rather than an array.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("34 ENCODING", 34)]
		[HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.False, "ENCODING_RSP_K31")]
		[HL7Field(HL7Version.v251, 34, HL7Repeat.False, HL7Required.False, "ENCODING_RSP_K31")]
		[HL7Field(HL7Version.v26, 35, HL7Repeat.False, HL7Required.False, "ENCODING_RSP_K31")]
		[HL7Field(HL7Version.v27, 39, HL7Repeat.False, HL7Required.False, "ENCODING_RSP_K31")]
		[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.False, "ENCODING_RSP_K31")]
		[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.False, "ENCODING_RSP_K31")]
		public ENCODING_RSP_K31 ENCODING
		{
			get;
			set;
		}

		/// <summary>
		/// Single, non-repeating and marked required in all six listed versions; its position
		/// shifts from 43 to 53 across them.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("43 RXD", 43)]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v28, 53, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v281, 53, HL7Repeat.False, HL7Required.True, "RXD")]
		public RXD RXD
		{
			get;
			set;
		}

		/// <summary>
		/// RXR and RXC are repeating segments marked required in all six listed versions, so they
		/// are read as segment arrays.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("28 RXR", 28)]
		[HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR
		{
			get;
			set;
		}

		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("30 RXC", 30)]
		[HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v28, 38, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v281, 38, HL7Repeat.True, HL7Required.True, "RXC")]
		public RXC[] RXC
		{
			get;
			set;
		}

		/// <summary>
		/// OBSERVATION is marked required only for v25, v251 and v26, and optional from v27 onward.
		/// </summary>
		[System.Runtime.Serialization.DataMemberAttribute]
		[TorveNor.Design.Properties.PropertyClassificationAttribute("46 OBSERVATION", 46)]
		[HL7Field(HL7Version.v25, 46, HL7Repeat.True, HL7Required.True, "OBSERVATION_RSP_K31")]
		[HL7Field(HL7Version.v251, 46, HL7Repeat.True, HL7Required.True, "OBSERVATION_RSP_K31")]
		[HL7Field(HL7Version.v26, 47, HL7Repeat.True, HL7Required.True, "OBSERVATION_RSP_K31")]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.True, HL7Required.False, "OBSERVATION_RSP_K31")]
		[HL7Field(HL7Version.v28, 58, HL7Repeat.True, HL7Required.False, "OBSERVATION_RSP_K31")]
		[HL7Field(HL7Version.v281, 58, HL7Repeat.True, HL7Required.False, "OBSERVATION_RSP_K31")]
		public OBSERVATION_RSP_K31[] OBSERVATION
		{
			get;
			set;
		}

		/// <summary>
		/// All eight calls read from the same stack, so their order must follow the segment order.
		/// Moving RXD ahead of the group arrays, for instance, would try to read it before ORC's
		/// following groups.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			this.TIMING = this.ProcessGroupArray<TIMING_RSP_K31>(availableData, options, "TIMING");
			this.ORDER_DETAIL = this.ProcessGroupArray<ORDER_DETAIL_RSP_K31>(availableData, options, "ORDER_DETAIL");
			// Unlike its siblings, ENCODING is read with ProcessGroup, giving at most one
			// instance.
			this.ENCODING = this.ProcessGroup<ENCODING_RSP_K31>(availableData, options, "ENCODING");
			this.RXD = this.PopSegmentParseAndCheckRequired<RXD>(availableData, options, "RXD");
			// RXR and RXC are plain segments, so they use the segment-array helper instead of
			// ProcessGroupArray.
			this.RXR = this.PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
			this.RXC = this.PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
			this.OBSERVATION = this.ProcessGroupArray<OBSERVATION_RSP_K31>(availableData, options, "OBSERVATION");
		}

		/// <summary>
		/// Walks the members in parse order, and the first one that matches the line or is reported
		/// required settles the answer. The attributes mark ORC required in every listed version,
		/// so when IsRequired agrees with them, the result rests on the ORC prefix alone. The later
		/// checks are reached only when ORC is not reported required for options.Version.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsumeORC = availableData.StartsWith("ORC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("ORC", options.Version) || canConsumeORC)
			{
				return canConsumeORC;
			}
			// Each child group is probed through a fresh, empty instance that is thrown away after
			// the check.
			TIMING_RSP_K31 group_TIMING = new TIMING_RSP_K31();
			bool canConsumeTIMING = group_TIMING.CanConsume(availableData, options);
			if (IsRequired("TIMING", options.Version) || canConsumeTIMING)
			{
				return canConsumeTIMING;
			}
			ORDER_DETAIL_RSP_K31 group_ORDER_DETAIL = new ORDER_DETAIL_RSP_K31();
			bool canConsumeORDER_DETAIL = group_ORDER_DETAIL.CanConsume(availableData, options);
			if (IsRequired("ORDER_DETAIL", options.Version) || canConsumeORDER_DETAIL)
			{
				return canConsumeORDER_DETAIL;
			}
			ENCODING_RSP_K31 group_ENCODING = new ENCODING_RSP_K31();
			bool canConsumeENCODING = group_ENCODING.CanConsume(availableData, options);
			if (IsRequired("ENCODING", options.Version) || canConsumeENCODING)
			{
				return canConsumeENCODING;
			}
			// Segment members are checked by case-insensitive prefix alone; no instance is built.
			bool canConsumeRXD = availableData.StartsWith("RXD", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("RXD", options.Version) || canConsumeRXD)
			{
				return canConsumeRXD;
			}
			bool canConsumeRXR = availableData.StartsWith("RXR", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("RXR", options.Version) || canConsumeRXR)
			{
				return canConsumeRXR;
			}
			bool canConsumeRXC = availableData.StartsWith("RXC", System.StringComparison.OrdinalIgnoreCase);
			if (IsRequired("RXC", options.Version) || canConsumeRXC)
			{
				return canConsumeRXC;
			}
			// OBSERVATION can stop the walk with false when it is reported required and its group
			// declines the line.
			OBSERVATION_RSP_K31 group_OBSERVATION = new OBSERVATION_RSP_K31();
			bool canConsumeOBSERVATION = group_OBSERVATION.CanConsume(availableData, options);
			if (IsRequired("OBSERVATION", options.Version) || canConsumeOBSERVATION)
			{
				return canConsumeOBSERVATION;
			}
			// Returned only when no member matched and none of the eight was reported required.
			return false;
		}

		/// <summary>
		/// Static, so all instances share one dictionary of required flags; the base class reaches
		/// it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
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
		/// Emits members in the same order that ConsumeTextSegmentsForGroup reads them, not by the
		/// classification numbers (RXD is 43, yet it comes before RXR at 28). For example, ORC, RXD
		/// and one RXR rendering "O", "D" and "R", with everything else null, give "O\rD\rR".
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
			if (this.TIMING != null && TIMING.Length > 0)
			{
				for (int i = 0; i < TIMING.Length; i++)
				{
					string group_TIMING = TIMING[i].GetER7(options);
					if (!string.IsNullOrEmpty(group_TIMING))
					{
						segments.Add(group_TIMING);
					}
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
			// ENCODING is a single group, so it is rendered once, without a loop.
			if (this.ENCODING != null)
			{
				string group_ENCODING = this.ENCODING.GetER7(options);
				if (!string.IsNullOrEmpty(group_ENCODING))
				{
					segments.Add(group_ENCODING);
				}
			}
			if (this.RXD != null)
			{
				string group_RXD = this.RXD.GetER7(options);
				if (!string.IsNullOrEmpty(group_RXD))
				{
					segments.Add(group_RXD);
				}
			}
			if (this.RXR != null && RXR.Length > 0)
			{
				for (int i = 0; i < RXR.Length; i++)
				{
					string group_RXR = RXR[i].GetER7(options);
					if (!string.IsNullOrEmpty(group_RXR))
					{
						segments.Add(group_RXR);
					}
				}
			}
			if (this.RXC != null && RXC.Length > 0)
			{
				for (int i = 0; i < RXC.Length; i++)
				{
					string group_RXC = RXC[i].GetER7(options);
					if (!string.IsNullOrEmpty(group_RXC))
					{
						segments.Add(group_RXC);
					}
				}
			}
			// Each OBSERVATION group renders its own segments, which are added here as one joined
			// piece.
			if (this.OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i = 0; i < OBSERVATION.Length; i++)
				{
					string group_OBSERVATION = OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(group_OBSERVATION))
					{
						segments.Add(group_OBSERVATION);
					}
				}
			}
			// Empty strings were never added, so no doubled "\r" appears. If every member is null
			// or renders empty, the result is an empty string.
			return string.Join("\r", segments.ToArray());
		}
	}
}
