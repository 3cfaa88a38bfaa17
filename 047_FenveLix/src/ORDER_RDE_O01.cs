/*
 * Holds one ORDER group as typed properties, parsing it from a segment stack and writing it back
 * to ER7 text, with HL7Field attributes only for v23 and v231. ConsumeTextSegmentsForGroup,
 * CanConsume and GetER7 all follow the member order ORC, ORDER_DETAIL, RXE, RXR, RXC, OBSERVATION,
 * CTI. Whether a member is required comes from a static per-type map consulted by name and
 * options.Version.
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
    [DataContract]
    public class ORDER_RDE_O01 : AbstractGroup 
    {

		#region Properties

		/// <summary>
		/// ORC and RXE are the single-valued segments, and both are marked required in both
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassification("44 ORC", 44)]
		[HL7Field(HL7Version.v23, 44, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 44, HL7Repeat.False, HL7Required.True, "ORC")]
	    public ORC ORC { get; set; }

		/// <summary>
		/// Unlike the array members, ORDER_DETAIL is one optional subgroup. It is parsed with
		/// ProcessGroup and written without a loop.
		/// </summary>
		[DataMember]
		[PropertyClassification("45 ORDER_DETAIL", 45)]
		[HL7Field(HL7Version.v23, 45, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RDE_O01")]
		[HL7Field(HL7Version.v231, 45, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RDE_O01")]
	    public ORDER_DETAIL_RDE_O01 ORDER_DETAIL { get; set; }

		[DataMember]
		[PropertyClassification("66 RXE", 66)]
		[HL7Field(HL7Version.v23, 66, HL7Repeat.False, HL7Required.True, "RXE")]
		[HL7Field(HL7Version.v231, 66, HL7Repeat.False, HL7Required.True, "RXE")]
	    public RXE RXE { get; set; }

		[DataMember]
		[PropertyClassification("53 RXR", 53)]
		[HL7Field(HL7Version.v23, 53, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v231, 53, HL7Repeat.True, HL7Required.True, "RXR")]
	    public RXR[] RXR { get; set; }

		[DataMember]
		[PropertyClassification("57 RXC", 57)]
		[HL7Field(HL7Version.v23, 57, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v231, 57, HL7Repeat.True, HL7Required.True, "RXC")]
	    public RXC[] RXC { get; set; }

		/// <summary>
		/// OBSERVATION is marked required under v23 but not under v231, and its number also differs
		/// between the two (75 against 73).
		/// </summary>
		[DataMember]
		[PropertyClassification("75 OBSERVATION", 75)]
		[HL7Field(HL7Version.v23, 75, HL7Repeat.True, HL7Required.True, "OBSERVATION_RDE_O01")]
		[HL7Field(HL7Version.v231, 73, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDE_O01")]
	    public OBSERVATION_RDE_O01[] OBSERVATION { get; set; }

		/// <summary>
		/// CTI is marked non-repeating for v23 and repeating for v231, while the property is an
		/// array for both.
		/// </summary>
		[DataMember]
		[PropertyClassification("86 CTI", 86)]
		[HL7Field(HL7Version.v23, 86, HL7Repeat.False, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v231, 87, HL7Repeat.True, HL7Required.False, "CTI")]
	    public CTI[] CTI { get; set; }

		#endregion

		#region Group Consumption Methods

		/// <summary>
		/// Each helper pops from the same stack, so the calls must stay in this order to match
		/// segments in the order they arrive.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC" );

			ORDER_DETAIL = ProcessGroup<ORDER_DETAIL_RDE_O01>(availableData, options, "ORDER_DETAIL");

			this.RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE" );
			this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR" );
			this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC" );

			OBSERVATION = ProcessGroupArray<OBSERVATION_RDE_O01>(availableData, options, "OBSERVATION");
			this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI" );

		}

		/// <summary>
		/// Uses the same first-decider rule as the other ORDER groups. For example, when ORC counts
		/// as required for the version, a line starting with "RXE" returns false before RXE is ever
		/// tested.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			System.Boolean isThisSegment0 = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("ORC", options.Version) || isThisSegment0)
			{
				return isThisSegment0;
			}

			var group1 = new ORDER_DETAIL_RDE_O01();
			System.Boolean isThisSegment1 = group1.CanConsume(availableData, options);

			if(this.IsRequired("ORDER_DETAIL", options.Version) || isThisSegment1)
			{
				return isThisSegment1;
			}


			System.Boolean isThisSegment2 = availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("RXE", options.Version) || isThisSegment2)
			{
				return isThisSegment2;
			}

			System.Boolean isThisSegment3 = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("RXR", options.Version) || isThisSegment3)
			{
				return isThisSegment3;
			}

			System.Boolean isThisSegment4 = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("RXC", options.Version) || isThisSegment4)
			{
				return isThisSegment4;
			}

			var group5 = new OBSERVATION_RDE_O01();
			System.Boolean isThisSegment5 = group5.CanConsume(availableData, options);

			if(this.IsRequired("OBSERVATION", options.Version) || isThisSegment5)
			{
				return isThisSegment5;
			}


			System.Boolean isThisSegment6 = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("CTI", options.Version) || isThisSegment6)
			{
				return isThisSegment6;
			}

			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get { return SEGMENT_VERSION_REQUIRED_MAP; }
		}

		/// <summary>
		/// Builds the shared map once for this type, before IsRequired can be consulted.
		/// </summary>
		static ORDER_RDE_O01()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RDE_O01));
		}

		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		#endregion

		public override string HL7ENTITY_TYPE_NAME
		{
			get { return "ORDER"; }
		}

		/// <summary>
		/// Single members are checked only for null, while arrays must also be non-empty. Blank
		/// child output is dropped either way.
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
			if (ORDER_DETAIL != null)
			{
				string parsed = ORDER_DETAIL.GetER7(options);
				if (!string.IsNullOrEmpty(parsed))
				{
					segments.Add(parsed);
				}
			}
			if (this.RXE != null)
			{
				string parsed = this.RXE.GetER7(options);
				if (!string.IsNullOrEmpty(parsed))
				{
					segments.Add(parsed);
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
			if (this.RXC != null && this.RXC.Length > 0)
			{
				for (int i = 0; i < this.RXC.Length; i++)
				{
					string parsed = this.RXC[i].GetER7(options);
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
			// Joins with a carriage return between segments; an instance with no members set
			// yields an empty string.
			return string.Join("\r", segments.ToArray());
		}
		
    }
}
