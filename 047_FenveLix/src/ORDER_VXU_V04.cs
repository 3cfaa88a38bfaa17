/*
 * Holds one HL7 order group: an ORC segment, an RXA segment, an RXR segment, repeating observation
 * and timing groups, and repeating PRT segments. ConsumeTextSegmentsForGroup fills the members
 * from one shared stack of segment lines in declaration order. CanConsume tests a single line
 * against the members in that same order. GetER7 writes them back in that order, joined by
 * carriage returns. A static map, built once for the type, is handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED and shared by all instances.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
	[DataContract]
	public class ORDER_VXU_V04 : AbstractGroup
	{
		/// <summary>
		/// The static constructor fills this map once, and every instance reads it through
		/// MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// There is one HL7Field per version, from v23 to v281. ORC is optional up to v24 and
		/// required from v25 on, and its position number moves with the version (31, 36, 17, 18,
		/// 25).
		/// </summary>
		[DataMember()]
		[PropertyClassification("31 ORC", 31)]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v231, 31, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC {get;set;}

		[DataMember()]
		[PropertyClassification("33 RXA", 33)]
		[HL7Field(HL7Version.v23, 33, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v231, 33, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v24, 38, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "RXA")]
		public RXA RXA {get;set;}

		[DataMember()]
		[PropertyClassification("35 RXR", 35)]
		[HL7Field(HL7Version.v23, 35, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v24, 40, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "RXR")]
		public RXR RXR {get;set;}

		/// <summary>
		/// Repeat is false for v23 to v24 and true from v25 on. The property stays an array, so it
		/// can hold any count in every version.
		/// </summary>
		[DataMember()]
		[PropertyClassification("37 OBSERVATION", 37)]
		[HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "OBSERVATION_VXU_V04")]
		[HL7Field(HL7Version.v231, 37, HL7Repeat.False, HL7Required.False, "OBSERVATION_VXU_V04")]
		[HL7Field(HL7Version.v24, 42, HL7Repeat.False, HL7Required.False, "OBSERVATION_VXU_V04")]
		[HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXU_V04")]
		[HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXU_V04")]
		[HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXU_V04")]
		[HL7Field(HL7Version.v27, 25, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXU_V04")]
		[HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXU_V04")]
		[HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXU_V04")]
		public OBSERVATION_VXU_V04[] OBSERVATION {get;set;}

		/// <summary>
		/// TIMING has attribute entries only for v25 and later.
		/// </summary>
		[DataMember()]
		[PropertyClassification("18 TIMING", 18)]
		[HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "TIMING_VXU_V04")]
		[HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "TIMING_VXU_V04")]
		[HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "TIMING_VXU_V04")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "TIMING_VXU_V04")]
		[HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "TIMING_VXU_V04")]
		[HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "TIMING_VXU_V04")]
		public TIMING_VXU_V04[] TIMING {get;set;}

		/// <summary>
		/// PRT exists only for v28 and v281. It is a plain repeating segment rather than a child
		/// group, so it is filled by the array segment helper and not by ProcessGroupArray.
		/// </summary>
		[DataMember()]
		[PropertyClassification("21 PRT", 21)]
		[HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "PRT")]
		public PRT[] PRT {get;set;}

		/// <summary>
		/// The stack is shared by these calls in the order ORC, RXA, RXR, OBSERVATION, TIMING, PRT,
		/// so each step sees only what the earlier steps left. GetER7 and CanConsume follow the
		/// same order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			this.RXA = this.PopSegmentParseAndCheckRequired<RXA>(availableData, options, "RXA");
			this.RXR = this.PopSegmentParseAndCheckRequired<RXR>(availableData, options, "RXR");
			this.OBSERVATION = ProcessGroupArray<OBSERVATION_VXU_V04>( availableData, options, "OBSERVATION" );
			this.TIMING = ProcessGroupArray<TIMING_VXU_V04>( availableData, options, "TIMING" );
			// PRT is read last, so any PRT lines must come after the timing groups for this group
			// to take them.
			this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
		}

		/// <summary>
		/// The first member that is either required for the version or matched by the line settles
		/// the answer, which is whether the line matches that member. For example, when ORC is
		/// required, only a line starting with ORC (in any case) returns true. When ORC and RXA are
		/// optional and RXR is required, an RXA line returns true, an RXR line returns true, and a
		/// PRT line returns false.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (base.IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if (base.IsRequired("RXA", options.Version) || availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase);
			if (base.IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			// Temporary child groups are created only to use their own CanConsume and are then
			// discarded.
			OBSERVATION_VXU_V04 tOBSERVATION = new OBSERVATION_VXU_V04();
			if (base.IsRequired("OBSERVATION", options.Version) || tOBSERVATION.CanConsume(availableData, options))
				return tOBSERVATION.CanConsume(availableData, options);
			TIMING_VXU_V04 tTIMING = new TIMING_VXU_V04();
			if (base.IsRequired("TIMING", options.Version) || tTIMING.CanConsume(availableData, options))
				return tTIMING.CanConsume(availableData, options);
			// PRT is the last check; a line that reaches here and does not start with PRT falls
			// through to false.
			if (base.IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get {return ORDER_VXU_V04.SEGMENT_VERSION_REQUIRED_MAP;}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get {return "ORDER";}
		}

		/// <summary>
		/// Runs once per type before first use, so the map is ready before any instance or base
		/// method reads it.
		/// </summary>
		static ORDER_VXU_V04()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_VXU_V04));
		}

		/// <summary>
		/// Adds each member's text in parse order, leaving out null members and empty text, and
		/// joins the parts with carriage returns. For example, "ORC|1", "RXA|0" and two PRT texts
		/// "PRT|a" and "PRT|b" give "ORC|1\rRXA|0\rPRT|a\rPRT|b".
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
			List<string> ret = new List<string>();
			if (this.ORC != null)
			{
				string retstring = this.ORC.GetER7(options);
				if (!string.IsNullOrEmpty(retstring))
				{
					ret.Add(retstring);
				}
			}
			if (this.RXA != null)
			{
				string retstring = this.RXA.GetER7(options);
				if (!string.IsNullOrEmpty(retstring))
				{
					ret.Add(retstring);
				}
			}
			if (this.RXR != null)
			{
				string retstring = this.RXR.GetER7(options);
				if (!string.IsNullOrEmpty(retstring))
				{
					ret.Add(retstring);
				}
			}
			// Array entries are written in array order; a null or zero-length array adds nothing.
			if (this.OBSERVATION != null && this.OBSERVATION.Length > 0)
			{
				for (int i = 0; i < this.OBSERVATION.Length; i++)
				{
					string retOBSERVATION = this.OBSERVATION[i].GetER7(options);
					if (!string.IsNullOrEmpty(retOBSERVATION))
					{
						ret.Add(retOBSERVATION);
					}
				}
			}
			if (this.TIMING != null && this.TIMING.Length > 0)
			{
				for (int i = 0; i < this.TIMING.Length; i++)
				{
					string retTIMING = this.TIMING[i].GetER7(options);
					if (!string.IsNullOrEmpty(retTIMING))
					{
						ret.Add(retTIMING);
					}
				}
			}
			if (this.PRT != null && this.PRT.Length > 0)
			{
				for (int i = 0; i < this.PRT.Length; i++)
				{
					string retPRT = this.PRT[i].GetER7(options);
					if (!string.IsNullOrEmpty(retPRT))
					{
						ret.Add(retPRT);
					}
				}
			}
			return string.Join("\r", ret.ToArray());
		}

	}
	
}
