/*
 * Holds one ORDER group as typed segment and subgroup properties and converts it both ways between
 * ER7 text and objects. Parsing runs through ConsumeTextSegmentsForGroup, which pops segments off
 * a shared stack in a fixed member order. CanConsume lets a parent decide, from a single segment
 * line, whether a new instance of this group should start there. Whether each member is required
 * is looked up by name and parser version in a static map that the static constructor fills once
 * by passing this type to SetupStaticPropertyMap. GetER7 walks the same member order to rebuild
 * the text, so the parse and output orders must be changed together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    /// <summary>
    /// Each property is serialized through DataMember and carries one HL7Field attribute per
    /// version it appears in. TIMING and ADMINISTRATION have no v24 attribute, and PRT has none
    /// before v27.
    /// </summary>
    [DataContract]
    public class ORDER_RAS_O17 : AbstractGroup 
    {

		#region Properties

		/// <summary>
		/// ORC is the only single-valued member and is marked required in every listed version. The
		/// PropertyClassification numbers (30, 31, 52, 64, 38, ...) do not follow the order in
		/// which members are parsed and written; that order is set only by the method bodies below.
		/// </summary>
		[DataMember]
		[PropertyClassification("30 ORC", 30)]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "ORC")]
	    public ORC ORC { get; set; }

		/// <summary>
		/// This nested subgroup array is filled by ProcessGroupArray. Its repeat flag is set per
		/// version: v251 and v27 mark it non-repeating while v24, v25, v26 and v28 mark it
		/// repeating, and the property is an array in every case.
		/// </summary>
		[DataMember]
		[PropertyClassification("31 ORDER_DETAIL", 31)]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RAS_O17")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RAS_O17")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RAS_O17")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RAS_O17")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RAS_O17")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RAS_O17")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RAS_O17")]
	    public ORDER_DETAIL_RAS_O17[] ORDER_DETAIL { get; set; }

		[DataMember]
		[PropertyClassification("52 ENCODING", 52)]
		[HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "ENCODING_RAS_O17")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.False, "ENCODING_RAS_O17")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "ENCODING_RAS_O17")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "ENCODING_RAS_O17")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "ENCODING_RAS_O17")]
		[HL7Field(HL7Version.v28, 39, HL7Repeat.False, HL7Required.False, "ENCODING_RAS_O17")]
		[HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.False, "ENCODING_RAS_O17")]
	    public ENCODING_RAS_O17[] ENCODING { get; set; }

		/// <summary>
		/// RXA and RXR are marked required in every listed version. Both are plain segment arrays
		/// popped directly rather than parsed as subgroups.
		/// </summary>
		[DataMember]
		[PropertyClassification("64 RXA", 64)]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.True, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.True, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.True, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v27, 49, HL7Repeat.True, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v28, 52, HL7Repeat.True, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v281, 52, HL7Repeat.True, HL7Required.True, "RXA")]
	    public RXA[] RXA { get; set; }

		[DataMember]
		[PropertyClassification("38 RXR", 38)]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.True, "RXR")]
	    public RXR[] RXR { get; set; }

		[DataMember]
		[PropertyClassification("67 OBSERVATION", 67)]
		[HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "OBSERVATION_RAS_O17")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17")]
		[HL7Field(HL7Version.v27, 52, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17")]
		[HL7Field(HL7Version.v28, 55, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17")]
		[HL7Field(HL7Version.v281, 55, HL7Repeat.True, HL7Required.False, "OBSERVATION_RAS_O17")]
	    public OBSERVATION_RAS_O17[] OBSERVATION { get; set; }

		/// <summary>
		/// TIMING only exists from v25 on, so for v24 no attribute describes it.
		/// </summary>
		[DataMember]
		[PropertyClassification("16 TIMING", 16)]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "TIMING_RAS_O17")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "TIMING_RAS_O17")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "TIMING_RAS_O17")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "TIMING_RAS_O17")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "TIMING_RAS_O17")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "TIMING_RAS_O17")]
	    public TIMING_RAS_O17[] TIMING { get; set; }

		/// <summary>
		/// ADMINISTRATION is marked required in each version it lists, but it lists no v24 entry.
		/// </summary>
		[DataMember]
		[PropertyClassification("40 ADMINISTRATION", 40)]
		[HL7Field(HL7Version.v25, 40, HL7Repeat.True, HL7Required.True, "ADMINISTRATION_RAS_O17")]
		[HL7Field(HL7Version.v251, 40, HL7Repeat.True, HL7Required.True, "ADMINISTRATION_RAS_O17")]
		[HL7Field(HL7Version.v26, 41, HL7Repeat.True, HL7Required.True, "ADMINISTRATION_RAS_O17")]
		[HL7Field(HL7Version.v27, 48, HL7Repeat.True, HL7Required.True, "ADMINISTRATION_RAS_O17")]
		[HL7Field(HL7Version.v28, 51, HL7Repeat.True, HL7Required.True, "ADMINISTRATION_RAS_O17")]
		[HL7Field(HL7Version.v281, 51, HL7Repeat.True, HL7Required.True, "ADMINISTRATION_RAS_O17")]
	    public ADMINISTRATION_RAS_O17[] ADMINISTRATION { get; set; }

		[DataMember]
		[PropertyClassification("79 CTI", 79)]
		[HL7Field(HL7Version.v24, 79, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v25, 48, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v251, 48, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v26, 49, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v27, 58, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v28, 61, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v281, 61, HL7Repeat.True, HL7Required.False, "CTI")]
	    public CTI[] CTI { get; set; }

		/// <summary>
		/// PRT is declared only for v27, v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassification("9 PRT", 9)]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PRT")]
	    public PRT[] PRT { get; set; }

		#endregion

		#region Group Consumption Methods

		/// <summary>
		/// Reads this group off the top of the stack, so the caller must arrange the stack with the
		/// next unread segment on top. Every helper receives the same stack, so each one starts
		/// where the previous one stopped. The sequence ORC, ORDER_DETAIL, ENCODING, RXA, RXR,
		/// OBSERVATION, TIMING, ADMINISTRATION, CTI, PRT is therefore the order input is read in,
		/// and reordering these lines changes which input parses.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC" );

			// Subgroups go through ProcessGroupArray keyed by property name, while bare segments
			// use the PopSegmentParse helpers keyed by segment id.
			ORDER_DETAIL = ProcessGroupArray<ORDER_DETAIL_RAS_O17>(availableData, options, "ORDER_DETAIL");

			ENCODING = ProcessGroupArray<ENCODING_RAS_O17>(availableData, options, "ENCODING");
			this.RXA = PopSegmentParseAndCheckRequiredArray<RXA>(availableData, options, "RXA" );
			this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR" );

			OBSERVATION = ProcessGroupArray<OBSERVATION_RAS_O17>(availableData, options, "OBSERVATION");

			TIMING = ProcessGroupArray<TIMING_RAS_O17>(availableData, options, "TIMING");

			ADMINISTRATION = ProcessGroupArray<ADMINISTRATION_RAS_O17>(availableData, options, "ADMINISTRATION");
			this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI" );
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT" );

		}

		/// <summary>
		/// Answers, for one segment line, whether this group can begin there. Members are checked
		/// in parse order, and the first member that either matches the line or is required for
		/// options.Version decides the result, returning whether it matched. So if ORC counts as
		/// required for the version, a line starting with "RXA" gives false even though RXA belongs
		/// to the group. Matching is a case-insensitive prefix test on the segment id.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			System.Boolean isThisSegment0 = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("ORC", options.Version) || isThisSegment0)
			{
				return isThisSegment0;
			}

			// A throwaway child instance is created only to ask its own CanConsume, so nested
			// groups apply the same first-decider rule to the line.
			var group1 = new ORDER_DETAIL_RAS_O17();
			System.Boolean isThisSegment1 = group1.CanConsume(availableData, options);

			if(this.IsRequired("ORDER_DETAIL", options.Version) || isThisSegment1)
			{
				return isThisSegment1;
			}


			var group2 = new ENCODING_RAS_O17();
			System.Boolean isThisSegment2 = group2.CanConsume(availableData, options);

			if(this.IsRequired("ENCODING", options.Version) || isThisSegment2)
			{
				return isThisSegment2;
			}


			System.Boolean isThisSegment3 = availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("RXA", options.Version) || isThisSegment3)
			{
				return isThisSegment3;
			}

			System.Boolean isThisSegment4 = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("RXR", options.Version) || isThisSegment4)
			{
				return isThisSegment4;
			}

			var group5 = new OBSERVATION_RAS_O17();
			System.Boolean isThisSegment5 = group5.CanConsume(availableData, options);

			if(this.IsRequired("OBSERVATION", options.Version) || isThisSegment5)
			{
				return isThisSegment5;
			}


			var group6 = new TIMING_RAS_O17();
			System.Boolean isThisSegment6 = group6.CanConsume(availableData, options);

			if(this.IsRequired("TIMING", options.Version) || isThisSegment6)
			{
				return isThisSegment6;
			}


			var group7 = new ADMINISTRATION_RAS_O17();
			System.Boolean isThisSegment7 = group7.CanConsume(availableData, options);

			if(this.IsRequired("ADMINISTRATION", options.Version) || isThisSegment7)
			{
				return isThisSegment7;
			}


			System.Boolean isThisSegment8 = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("CTI", options.Version) || isThisSegment8)
			{
				return isThisSegment8;
			}

			System.Boolean isThisSegment9 = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("PRT", options.Version) || isThisSegment9)
			{
				return isThisSegment9;
			}

			// Reached only when no member is required for the version and none matches the line.
			return false;
		}

		/// <summary>
		/// Hands the per-type static map to the base class, so all instances of this type share one
		/// map.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Runs once per type before first use, so the map is in place before either parse method
		/// calls IsRequired.
		/// </summary>
		static ORDER_RAS_O17()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RAS_O17));
		}

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		#endregion

		/// <summary>
		/// Returns the same name as ORDER_RDE_O01, which also reports "ORDER".
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "ORDER"; }
		}

		/// <summary>
		/// Rebuilds ER7 text in the same member order as parsing. Null members and empty arrays are
		/// skipped, and any child whose output is null or empty adds nothing, so no blank segments
		/// appear.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> segments = new List<string>();
			if (this.ORC != null)
			{
				string parsed = this.ORC.GetER7(options);
				if (!string.IsNullOrEmpty(parsed))
				{
					segments.Add(parsed);
				}
			}
			if (ORDER_DETAIL != null && ORDER_DETAIL.Length > 0)
			{
				for (int i = 0; i < ORDER_DETAIL.Length; i++)
				{
					string parsed = ORDER_DETAIL[i].GetER7(options);
					if (!string.IsNullOrEmpty(parsed))
					{
						segments.Add(parsed);
					}
				}
			}
			if (ENCODING != null && ENCODING.Length > 0)
			{
				for (int i = 0; i < ENCODING.Length; i++)
				{
					string parsed = ENCODING[i].GetER7(options);
					if (!string.IsNullOrEmpty(parsed))
					{
						segments.Add(parsed);
					}
				}
			}
			if (this.RXA != null && this.RXA.Length > 0)
			{
				for (int i = 0; i < this.RXA.Length; i++)
				{
					string parsed = this.RXA[i].GetER7(options);
					if (!string.IsNullOrEmpty(parsed))
					{
						segments.Add(parsed);
					}
				}
			}
			if (this.RXR != null && this.RXR.Length > 0)
			{
				for (int i = 0; i < this.RXR.Length; i++)
				{
					string parsed = this.RXR[i].GetER7(options);
					if (!string.IsNullOrEmpty(parsed))
					{
						segments.Add(parsed);
					}
				}
			}
			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i = 0; i < OBSERVATION.Length; i++)
				{
					string parsed = OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(parsed))
					{
						segments.Add(parsed);
					}
				}
			}
			if (TIMING != null && TIMING.Length > 0)
			{
				for (int i = 0; i < TIMING.Length; i++)
				{
					string parsed = TIMING[i].GetER7(options);
					if (!string.IsNullOrEmpty(parsed))
					{
						segments.Add(parsed);
					}
				}
			}
			if (ADMINISTRATION != null && ADMINISTRATION.Length > 0)
			{
				for (int i = 0; i < ADMINISTRATION.Length; i++)
				{
					string parsed = ADMINISTRATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(parsed))
					{
						segments.Add(parsed);
					}
				}
			}
			if (this.CTI != null && this.CTI.Length > 0)
			{
				for (int i = 0; i < this.CTI.Length; i++)
				{
					string parsed = this.CTI[i].GetER7(options);
					if (!string.IsNullOrEmpty(parsed))
					{
						segments.Add(parsed);
					}
				}
			}
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string parsed = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(parsed))
					{
						segments.Add(parsed);
					}
				}
			}
			// Segments are separated by a carriage return, with none after the last. For example,
			// an ORC and two RXA give "ORC...\rRXA...\rRXA...", and a group with nothing set gives
			// an empty string.
			return string.Join("\r", segments.ToArray());
		}
		
    }
}
