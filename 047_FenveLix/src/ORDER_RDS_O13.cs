/*
 * Models one "ORDER" group as a data-contract object and converts it between ER7 text and typed
 * segment and subgroup properties. ConsumeTextSegmentsForGroup fills the properties in one fixed
 * sequence from a stack of segment lines, and it hands nested groups to their own classes.
 * CanConsume looks at a single line to decide whether this group can start there. GetER7 writes
 * the properties back out in that same sequence. The required flags for each version sit in one
 * static dictionary. The static constructor fills it once, and MAP_OF_SEGMENT_TO_REQUIRED exposes
 * it to the base class.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
	[DataContract]
	public partial class ORDER_RDS_O13 : AbstractGroup
	{
		/// <summary>
		/// Shared by every instance of this class and filled only in the static constructor.
		/// Instances read it through MAP_OF_SEGMENT_TO_REQUIRED and never write to it.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

		/// <summary>
		/// Each HL7Field attribute records, for one version, a position number, whether the member
		/// repeats, whether it is required, and its segment or group name. The position numbers
		/// differ between versions, for example ORC is 30 in v24 and 15 in v25.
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
		public ORC ORC
		{
			get;
			set;
		}

		/// <summary>
		/// This is an array in every version, and it is filled through ProcessGroupArray whatever
		/// the repeat flag says. The flag is False for v25 and v251 and True for the other
		/// versions.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("31 ORDER_DETAIL", 31)]
		[HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDS_O13")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RDS_O13")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_RDS_O13")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDS_O13")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDS_O13")]
		[HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDS_O13")]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_RDS_O13")]
		public ORDER_DETAIL_RDS_O13[] ORDER_DETAIL
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("52 ENCODING", 52)]
		[HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "ENCODING_RDS_O13")]
		[HL7Field(HL7Version.v25, 31, HL7Repeat.True, HL7Required.False, "ENCODING_RDS_O13")]
		[HL7Field(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "ENCODING_RDS_O13")]
		[HL7Field(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "ENCODING_RDS_O13")]
		[HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "ENCODING_RDS_O13")]
		[HL7Field(HL7Version.v28, 40, HL7Repeat.False, HL7Required.False, "ENCODING_RDS_O13")]
		[HL7Field(HL7Version.v281, 40, HL7Repeat.False, HL7Required.False, "ENCODING_RDS_O13")]
		public ENCODING_RDS_O13[] ENCODING
		{
			get;
			set;
		}

		/// <summary>
		/// RXD is a single segment and is flagged required in every listed version. That flag lets
		/// it stop the CanConsume scan when the line does not start with it.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("63 RXD", 63)]
		[HL7Field(HL7Version.v24, 63, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v27, 48, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v28, 51, HL7Repeat.False, HL7Required.True, "RXD")]
		[HL7Field(HL7Version.v281, 51, HL7Repeat.False, HL7Required.True, "RXD")]
		public RXD RXD
		{
			get;
			set;
		}

		/// <summary>
		/// RXR is both repeatable and required in every version, so it is read with the array
		/// helper and still takes part in the required check.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("38 RXR", 38)]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.True, "RXR")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.True, "RXR")]
		public RXR[] RXR
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("42 RXC", 42)]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v28, 35, HL7Repeat.True, HL7Required.True, "RXC")]
		[HL7Field(HL7Version.v281, 35, HL7Repeat.True, HL7Required.True, "RXC")]
		public RXC[] RXC
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("72 OBSERVATION", 72)]
		[HL7Field(HL7Version.v24, 72, HL7Repeat.False, HL7Required.False, "OBSERVATION_RDS_O13")]
		[HL7Field(HL7Version.v25, 45, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDS_O13")]
		[HL7Field(HL7Version.v251, 45, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDS_O13")]
		[HL7Field(HL7Version.v26, 46, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDS_O13")]
		[HL7Field(HL7Version.v27, 53, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDS_O13")]
		[HL7Field(HL7Version.v28, 57, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDS_O13")]
		[HL7Field(HL7Version.v281, 57, HL7Repeat.True, HL7Required.False, "OBSERVATION_RDS_O13")]
		public OBSERVATION_RDS_O13[] OBSERVATION
		{
			get;
			set;
		}

		/// <summary>
		/// There is no v24 attribute here, so the map built for v24 has no TIMING entry.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("16 TIMING", 16)]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "TIMING_RDS_O13")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "TIMING_RDS_O13")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "TIMING_RDS_O13")]
		[HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "TIMING_RDS_O13")]
		[HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "TIMING_RDS_O13")]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "TIMING_RDS_O13")]
		public TIMING_RDS_O13[] TIMING
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("4 NTE", 4)]
		[HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		public NTE[] NTE
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("84 FT1", 84)]
		[HL7Field(HL7Version.v24, 84, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v25, 49, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v251, 49, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v26, 50, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v27, 58, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v28, 62, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v281, 62, HL7Repeat.True, HL7Required.False, "FT1")]
		public FT1[] FT1
		{
			get;
			set;
		}

		/// <summary>
		/// Only v27 and later versions declare PRT. CDO below is declared only for v28 and v281.
		/// </summary>
		[DataMember]
		[PropertyClassificationAttribute("9 PRT", 9)]
		[HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT
		{
			get;
			set;
		}

		[DataMember]
		[PropertyClassificationAttribute("56 CDO", 56)]
		[HL7Field(HL7Version.v28, 56, HL7Repeat.True, HL7Required.False, "CDO")]
		[HL7Field(HL7Version.v281, 56, HL7Repeat.True, HL7Required.False, "CDO")]
		public CDO[] CDO
		{
			get;
			set;
		}

		/// <summary>
		/// The order of these calls matches the expected order of segments in the group. Every call
		/// gets the same stack, so moving one call changes which segments each property receives.
		/// GetER7 writes in this same order, which keeps a parse followed by a write consistent.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options)
		{
			// Single required segments use the non-array helper, and repeatable segments use the
			// Array variant with the segment name as key.
			ORC = PopSegmentParseAndCheckRequired<ORC>( availableData, options, "ORC");
			// Nested groups go through ProcessGroupArray, which receives the group name rather
			// than a segment id.
			ORDER_DETAIL = ProcessGroupArray<ORDER_DETAIL_RDS_O13>(availableData, options, "ORDER_DETAIL");
			ENCODING = ProcessGroupArray<ENCODING_RDS_O13>(availableData, options, "ENCODING");
			RXD = PopSegmentParseAndCheckRequired<RXD>( availableData, options, "RXD");
			RXR = PopSegmentParseAndCheckRequiredArray<RXR>( availableData, options, "RXR");
			RXC = PopSegmentParseAndCheckRequiredArray<RXC>( availableData, options, "RXC");
			OBSERVATION = ProcessGroupArray<OBSERVATION_RDS_O13>(availableData, options, "OBSERVATION");
			TIMING = ProcessGroupArray<TIMING_RDS_O13>(availableData, options, "TIMING");
			NTE = PopSegmentParseAndCheckRequiredArray<NTE>( availableData, options, "NTE");
			FT1 = PopSegmentParseAndCheckRequiredArray<FT1>( availableData, options, "FT1");
			PRT = PopSegmentParseAndCheckRequiredArray<PRT>( availableData, options, "PRT");
			CDO = PopSegmentParseAndCheckRequiredArray<CDO>( availableData, options, "CDO");
		}
		/// <summary>
		/// Each member is tested in declaration order. A match returns true at once. A member that
		/// does not match but is required for options.Version returns false, and members after it
		/// are never checked. An optional member that does not match lets the scan go on. For
		/// example, with "RXD|..." and ORC reported as required, the result is false right away.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			// The test is a three-character prefix compared without regard to case, so "orc|1"
			// also matches.
			bool matchesORC = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if (matchesORC || IsRequired("ORC", options.Version))
			{
				return matchesORC;
			}
			// A new, empty instance is built only to ask whether the line could begin that nested
			// group, and it is then thrown away.
			var ORDER_DETAIL_RDS_O13 = new ORDER_DETAIL_RDS_O13();
			bool matchesORDER_DETAIL = ORDER_DETAIL_RDS_O13.CanConsume(availableData, options);
			if (matchesORDER_DETAIL || IsRequired("ORDER_DETAIL", options.Version))
			{
				return matchesORDER_DETAIL;
			}
			var ENCODING_RDS_O13 = new ENCODING_RDS_O13();
			bool matchesENCODING = ENCODING_RDS_O13.CanConsume(availableData, options);
			if (matchesENCODING || IsRequired("ENCODING", options.Version))
			{
				return matchesENCODING;
			}
			bool matchesRXD = availableData.StartsWith("RXD", StringComparison.OrdinalIgnoreCase);
			if (matchesRXD || IsRequired("RXD", options.Version))
			{
				return matchesRXD;
			}
			bool matchesRXR = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			if (matchesRXR || IsRequired("RXR", options.Version))
			{
				return matchesRXR;
			}
			bool matchesRXC = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
			if (matchesRXC || IsRequired("RXC", options.Version))
			{
				return matchesRXC;
			}
			var OBSERVATION_RDS_O13 = new OBSERVATION_RDS_O13();
			bool matchesOBSERVATION = OBSERVATION_RDS_O13.CanConsume(availableData, options);
			if (matchesOBSERVATION || IsRequired("OBSERVATION", options.Version))
			{
				return matchesOBSERVATION;
			}
			var TIMING_RDS_O13 = new TIMING_RDS_O13();
			bool matchesTIMING = TIMING_RDS_O13.CanConsume(availableData, options);
			if (matchesTIMING || IsRequired("TIMING", options.Version))
			{
				return matchesTIMING;
			}
			bool matchesNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
			if (matchesNTE || IsRequired("NTE", options.Version))
			{
				return matchesNTE;
			}
			bool matchesFT1 = availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
			if (matchesFT1 || IsRequired("FT1", options.Version))
			{
				return matchesFT1;
			}
			bool matchesPRT = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			if (matchesPRT || IsRequired("PRT", options.Version))
			{
				return matchesPRT;
			}
			bool matchesCDO = availableData.StartsWith("CDO", StringComparison.OrdinalIgnoreCase);
			if (matchesCDO || IsRequired("CDO", options.Version))
			{
				return matchesCDO;
			}
			// This point is reached only when no member matched and none of them was required for
			// the version.
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

		/// <summary>
		/// Runs once, before the type is first used. It fills the shared map from this type's
		/// metadata.
		/// </summary>
		static ORDER_RDS_O13()
		{
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_RDS_O13));
		}

		/// <summary>
		/// ORDER_RER_RER returns the same name, so the name alone does not tell the two order
		/// groups apart.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

		/// <summary>
		/// The output order follows the code below, not the PropertyClassification numbers. For
		/// example, NTE is numbered 4 but is written after TIMING.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> msg = new List<string>();
			// Null members are skipped, so a group with only ORC and RXD set writes just those two
			// lines.
			if (ORC != null)
			{
				string data0 = ORC.GetER7(options);
				if (!string.IsNullOrEmpty(data0))
				{
					msg.Add(data0);
				}
			}
			// Null and empty arrays add nothing. Array elements are dereferenced with no null
			// check, so they must be non-null.
			if (ORDER_DETAIL != null && ORDER_DETAIL.Length > 0)
			{
				for (int i = 0; i < ORDER_DETAIL.Length; i++)
				{
					string data3 = ORDER_DETAIL[i].GetER7(options);
					if (!string.IsNullOrEmpty(data3))
					{
						msg.Add(data3);
					}
				}
			}
			if (ENCODING != null && ENCODING.Length > 0)
			{
				for (int i = 0; i < ENCODING.Length; i++)
				{
					string data7 = ENCODING[i].GetER7(options);
					if (!string.IsNullOrEmpty(data7))
					{
						msg.Add(data7);
					}
				}
			}
			if (RXD != null)
			{
				string data11 = RXD.GetER7(options);
				if (!string.IsNullOrEmpty(data11))
				{
					msg.Add(data11);
				}
			}
			if (RXR != null && RXR.Length > 0)
			{
				for (int i = 0; i < RXR.Length; i++)
				{
					string data14 = RXR[i].GetER7(options);
					if (!string.IsNullOrEmpty(data14))
					{
						msg.Add(data14);
					}
				}
			}
			if (RXC != null && RXC.Length > 0)
			{
				for (int i = 0; i < RXC.Length; i++)
				{
					string data17 = RXC[i].GetER7(options);
					if (!string.IsNullOrEmpty(data17))
					{
						msg.Add(data17);
					}
				}
			}
			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i = 0; i < OBSERVATION.Length; i++)
				{
					string data20 = OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(data20))
					{
						msg.Add(data20);
					}
				}
			}
			if (TIMING != null && TIMING.Length > 0)
			{
				for (int i = 0; i < TIMING.Length; i++)
				{
					string data23 = TIMING[i].GetER7(options);
					if (!string.IsNullOrEmpty(data23))
					{
						msg.Add(data23);
					}
				}
			}
			if (NTE != null && NTE.Length > 0)
			{
				for (int i = 0; i < NTE.Length; i++)
				{
					string data27 = NTE[i].GetER7(options);
					if (!string.IsNullOrEmpty(data27))
					{
						msg.Add(data27);
					}
				}
			}
			if (FT1 != null && FT1.Length > 0)
			{
				for (int i = 0; i < FT1.Length; i++)
				{
					string data31 = FT1[i].GetER7(options);
					if (!string.IsNullOrEmpty(data31))
					{
						msg.Add(data31);
					}
				}
			}
			if (PRT != null && PRT.Length > 0)
			{
				for (int i = 0; i < PRT.Length; i++)
				{
					string data35 = PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(data35))
					{
						msg.Add(data35);
					}
				}
			}
			if (CDO != null && CDO.Length > 0)
			{
				for (int i = 0; i < CDO.Length; i++)
				{
					string data42 = CDO[i].GetER7(options);
					if (!string.IsNullOrEmpty(data42))
					{
						msg.Add(data42);
					}
				}
			}
			// Segments are joined with carriage returns and there is none at the end. For example,
			// "ORC|a" and "RXD|b" become "ORC|a\rRXD|b". If every part is null or empty, the
			// result is "".
			return string.Join("\r", msg.ToArray());
		}
	}
}
