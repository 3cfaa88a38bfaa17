/*
 * Holds one HL7 order group made of an ORC segment, repeating timing groups, an RXA segment, an
 * RXR segment and repeating observation groups. ConsumeTextSegmentsForGroup fills these members in
 * a fixed order from one shared stack of segment lines. CanConsume answers whether a single line
 * could open the group. GetER7 writes the members back in the same order, one segment text per
 * line. A static map, built once per type, reaches the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED and is shared by every instance.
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
	public class ORDER_VXR_V03 : AbstractGroup
	{
		/// <summary>
		/// The static constructor fills this map once, and every instance then reads the same
		/// dictionary.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Each HL7Field line gives one HL7 version's position number, repeat flag and required
		/// flag. ORC is optional up to v24 and required from v25 on, and its number changes between
		/// versions (36, 41, 20, 21).
		/// </summary>
		[DataMember()]
		[PropertyClassification("36 ORC", 36)]
		[HL7Field(HL7Version.v23, 36, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v231, 36, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v24, 41, HL7Repeat.False, HL7Required.False, "ORC")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "ORC")]
		public ORC ORC {get;set;}

		[DataMember()]
		[PropertyClassification("38 RXA", 38)]
		[HL7Field(HL7Version.v23, 38, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v231, 38, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v24, 43, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "RXA")]
		[HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.True, "RXA")]
		public RXA RXA {get;set;}

		[DataMember()]
		[PropertyClassification("40 RXR", 40)]
		[HL7Field(HL7Version.v23, 40, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v231, 40, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "RXR")]
		[HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "RXR")]
		public RXR RXR {get;set;}

		/// <summary>
		/// The repeat flag changes by version: it is true for v23 and from v25 on, and false for
		/// v231 and v24. The property is an array in every case.
		/// </summary>
		[DataMember()]
		[PropertyClassification("42 OBSERVATION", 42)]
		[HL7Field(HL7Version.v23, 42, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXR_V03")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.False, "OBSERVATION_VXR_V03")]
		[HL7Field(HL7Version.v24, 47, HL7Repeat.False, HL7Required.False, "OBSERVATION_VXR_V03")]
		[HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXR_V03")]
		[HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXR_V03")]
		[HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "OBSERVATION_VXR_V03")]
		public OBSERVATION_VXR_V03[] OBSERVATION {get;set;}

		/// <summary>
		/// Only v25 and later versions list TIMING, so older versions have no attribute entry for
		/// this member.
		/// </summary>
		[DataMember()]
		[PropertyClassification("21 TIMING", 21)]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "TIMING_VXR_V03")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "TIMING_VXR_V03")]
		[HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "TIMING_VXR_V03")]
		public TIMING_VXR_V03[] TIMING {get;set;}

		/// <summary>
		/// Each call gets the same stack, in the order ORC, TIMING, RXA, RXR, OBSERVATION, so each
		/// step sees only what the earlier steps left. Swapping calls changes which lines end up in
		/// which member.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup( Stack<string> availableData, HL7ParserOptions options )
		{
			this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
			this.TIMING = ProcessGroupArray<TIMING_VXR_V03>( availableData, options, "TIMING" );
			this.RXA = this.PopSegmentParseAndCheckRequired<RXA>(availableData, options, "RXA");
			this.RXR = this.PopSegmentParseAndCheckRequired<RXR>(availableData, options, "RXR");
			this.OBSERVATION = ProcessGroupArray<OBSERVATION_VXR_V03>( availableData, options, "OBSERVATION" );
		}

		/// <summary>
		/// Members are checked in the order ORC, RXA, RXR, OBSERVATION, TIMING. The first member
		/// that is required for the version, or that matches the line, decides the result, and the
		/// result is whether the line matches that member. For example, if ORC is optional and RXA
		/// is required, an RXA line returns true and any other non-ORC line returns false, so the
		/// check never reaches the later members.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			if (base.IsRequired("ORC", options.Version) || availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
			if (base.IsRequired("RXA", options.Version) || availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXA", StringComparison.OrdinalIgnoreCase);
			if (base.IsRequired("RXR", options.Version) || availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
			// This child group is built only to ask its CanConsume and is not stored.
			OBSERVATION_VXR_V03 tOBSERVATION = new OBSERVATION_VXR_V03();
			if (base.IsRequired("OBSERVATION", options.Version) || tOBSERVATION.CanConsume(availableData, options))
				return tOBSERVATION.CanConsume(availableData, options);
			TIMING_VXR_V03 tTIMING = new TIMING_VXR_V03();
			if (base.IsRequired("TIMING", options.Version) || tTIMING.CanConsume(availableData, options))
				return tTIMING.CanConsume(availableData, options);
			return false;
		}

		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get {return ORDER_VXR_V03.SEGMENT_VERSION_REQUIRED_MAP;}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get {return "ORDER";}
		}

		static ORDER_VXR_V03()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_VXR_V03));
		}

		/// <summary>
		/// Adds the text of each member in parse order, skips null members and empty text, and
		/// joins the parts with carriage returns. For example, "ORC|1", "RXA|0" and a null RXR give
		/// "ORC|1\rRXA|0". With nothing set, the result is an empty string.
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
			return string.Join("\r", ret.ToArray());
		}

	}
	
}
