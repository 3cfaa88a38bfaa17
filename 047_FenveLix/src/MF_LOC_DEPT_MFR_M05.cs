/*
 * Models a department group made of LDP, LCH and LCC segments, with attributes only for v25, v251
 * and v26. Unlike the notification variant, LDP is held as an array, so parsing and writing both
 * treat it as repeating. CanConsume checks the three tags in order against one line.
 * ConsumeTextSegmentsForGroup reads the members from a shared stack in that same order. GetER7
 * writes them back joined by carriage returns.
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
    public class MF_LOC_DEPT_MFR_M05 : AbstractGroup
    {
		/// <summary>
		/// Filled once by the static constructor and shared by every instance; the base class reads
		/// it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// LDP is required in all three listed versions; v25 and v251 mark it repeating at position
		/// 14, and v26 places it at 16.
		/// </summary>
		[DataMember]
		[PropertyClassification("14 LDP", 14)]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "LDP")]
		public LDP[] LDP { get; set; }

		[DataMember]
		[PropertyClassification("12 LCH", 12)]
		[HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "LCH")]
		public LCH[] LCH { get; set; }

		[DataMember]
		[PropertyClassification("16 LCC", 16)]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "LCC")]
		public LCC[] LCC { get; set; }

		/// <summary>
		/// All three members are read as arrays from the same stack, LDP first, so the call order
		/// fixes which member each line is read into.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.LDP = this.PopSegmentParseAndCheckRequiredArray<LDP>(availableData, options, "LDP");
			this.LCH = this.PopSegmentParseAndCheckRequiredArray<LCH>(availableData, options, "LCH");
			this.LCC = this.PopSegmentParseAndCheckRequiredArray<LCC>(availableData, options, "LCC");
		}

		/// <summary>
		/// If LDP is reported required for the version, the result is only whether the line starts
		/// with "LDP", ignoring case; otherwise an unmatched LDP passes the check on to LCH and
		/// then LCC.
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
				return "MF_LOC_DEPT";
			}
		}

		/// <summary>
		/// Runs once per type before first use, passing this class's type so the map belongs to
		/// this group alone.
		/// </summary>
		static MF_LOC_DEPT_MFR_M05()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_LOC_DEPT_MFR_M05));
		}

        /// <summary>
        /// Every non-empty LDP text comes first, then LCH, then LCC. Two LDP entries "LDP|1" and
        /// "LDP|2" with no LCH or LCC give "LDP|1\rLDP|2".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> list = new List<string>();
			if (this.LDP != null && this.LDP.Length > 0)
			{
				for (int i = 0; i < this.LDP.Length; i++)
				{
					string value_LDP = this.LDP[i].GetER7(options);
					if (!string.IsNullOrEmpty(value_LDP))
					{
						list.Add(value_LDP);
					}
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


            // No carriage return follows the last segment; with no members set the result is an
            // empty string.
            string segmentDelim = "\r";
            return String.Join(segmentDelim, list.ToArray());
        }
    }
}
