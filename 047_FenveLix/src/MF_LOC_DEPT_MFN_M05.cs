/*
 * Models one department entry nested inside a location group: a single required LDP segment
 * followed by repeating LCH and LCC segments. The location group calls CanConsume on a throwaway
 * instance to learn whether a line can start a department. ConsumeTextSegmentsForGroup then reads
 * LDP, LCH and LCC in that order from the shared stack. GetER7 returns the group's segments joined
 * by carriage returns, and the enclosing location group adds that text to its own output as one
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Schema;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class MF_LOC_DEPT_MFN_M05 : AbstractGroup
    {
		/// <summary>
		/// Holds this type's per-version required flags, shared by all instances and filled once by
		/// the static constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// LDP is single and required in every listed version; its position is 17 up to v24, 10 in
		/// v25 and v251, and 11 from v26 on.
		/// </summary>
		[DataMember]
		[PropertyClassification("17 LDP", 17)]
		[HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "LDP")]
		public LDP LDP { get; set; }

		[DataMember]
		[PropertyClassification("8 LCH", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "LCH")]
		public LCH[] LCH { get; set; }

		/// <summary>
		/// LCC repeats and is optional in every listed version, so a department may carry none.
		/// </summary>
		[DataMember]
		[PropertyClassification("25 LCC", 25)]
		[HL7Field(HL7Version.v23, 25, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "LCC")]
		public LCC[] LCC { get; set; }

		/// <summary>
		/// LDP is read before LCH and LCC from the same stack; reordering these calls changes which
		/// member each line is read into.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.LDP = this.PopSegmentParseAndCheckRequired<LDP>(availableData, options, "LDP");
			this.LCH = this.PopSegmentParseAndCheckRequiredArray<LCH>(availableData, options, "LCH");
			this.LCC = this.PopSegmentParseAndCheckRequiredArray<LCC>(availableData, options, "LCC");
		}

		/// <summary>
		/// LDP comes first, so when IsRequired reports it as required the answer is simply whether
		/// the line starts with "LDP" in any letter case, and LCH and LCC are never tested.
		/// </summary>
		internal override bool CanConsume(string availableData, HL7ParserOptions options)
		{
			bool canConsume_LDP = availableData.StartsWith("LDP", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("LDP", options.Version) || canConsume_LDP  )
			{
				return canConsume_LDP ;
			}

			bool canConsume_LCH = availableData.StartsWith("LCH", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("LCH", options.Version) || canConsume_LCH  )
			{
				return canConsume_LCH ;
			}

			bool canConsume_LCC = availableData.StartsWith("LCC", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("LCC", options.Version) || canConsume_LCC  )
			{
				return canConsume_LCC ;
			}


			// Reached only if LDP, LCH and LCC are all optional for the version and none of their
			// tags begins the line.
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
		{
			get
			{
				return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

		public override string HL7ENTITY_TYPE_NAME
		{
			get
			{
				// MF_LOC_DEPT_MFR_M05 and MF_LOC_DEPT_RSP_Q11 report this same name.
				return "MF_LOC_DEPT";
			}
		}

		/// <summary>
		/// Runs once for the type before first use, so the map is ready before any instance calls
		/// CanConsume.
		/// </summary>
		static MF_LOC_DEPT_MFN_M05()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_LOC_DEPT_MFN_M05));
		}

        /// <summary>
        /// With LDP giving "LDP|X", LCH null and one LCC giving "LCC|Y", the result is
        /// "LDP|X\rLCC|Y"; null members and empty texts are left out.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> list = new List<string>();
			if (this.LDP != null)
			{
				string value_LDP = this.LDP.GetER7(options);
				if (!string.IsNullOrEmpty(value_LDP))
				{
					list.Add(value_LDP);
				}
			}


			if (this.LCH != null && this.LCH.Length > 0)
			{
				for (int i = 0; i < this.LCH.Length; i++)
				{
					string value_LCH = this.LCH[i].GetER7(options);
					if (!string.IsNullOrEmpty(value_LCH))
					{
						list.Add(value_LCH);
					}
				}
			}


			if (this.LCC != null && this.LCC.Length > 0)
			{
				for (int i = 0; i < this.LCC.Length; i++)
				{
					string value_LCC = this.LCC[i].GetER7(options);
					if (!string.IsNullOrEmpty(value_LCC))
					{
						list.Add(value_LCC);
					}
				}
			}


            string segmentDelim = "\r";
            return String.Join(segmentDelim, list.ToArray());
        }
    }
}
