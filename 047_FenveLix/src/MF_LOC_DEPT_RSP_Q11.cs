/*
 * Models a department group within a query response: a single required LDP followed by repeating
 * LCH and LCC segments, with attributes only for v25, v251 and v26. CanConsume decides from one
 * line whether the group can start there. ConsumeTextSegmentsForGroup then reads LDP, LCH and LCC
 * in order from a shared stack. GetER7 writes the present members back in that order, separated by
 * carriage returns.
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
    public class MF_LOC_DEPT_RSP_Q11 : AbstractGroup
    {
		/// <summary>
		/// Static map shared by all instances of this type, filled by the static constructor and
		/// handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// LDP is single and required in v25, v251 and v26, at position 13, 13 and 14.
		/// </summary>
		[DataMember]
		[PropertyClassification("13 LDP", 13)]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "LDP")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "LDP")]
		public LDP LDP { get; set; }

		[DataMember]
		[PropertyClassification("10 LCH", 10)]
		[HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "LCH")]
		[HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "LCH")]
		public LCH[] LCH { get; set; }

		[DataMember]
		[PropertyClassification("15 LCC", 15)]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "LCC")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "LCC")]
		public LCC[] LCC { get; set; }

		/// <summary>
		/// The single LDP is read first and the two arrays after it; all three calls share one
		/// stack, so their order is the reading order.
		/// </summary>
		internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
		{
			this.LDP = this.PopSegmentParseAndCheckRequired<LDP>(availableData, options, "LDP");
			this.LCH = this.PopSegmentParseAndCheckRequiredArray<LCH>(availableData, options, "LCH");
			this.LCC = this.PopSegmentParseAndCheckRequiredArray<LCC>(availableData, options, "LCC");
		}

		/// <summary>
		/// Tags are compared as prefixes with case ignored, so "ldp|..." matches. When LDP is
		/// reported required, a line without it returns false before LCH or LCC are looked at.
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


			// Reached only when all three members are optional for the version and none matched.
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
		/// Runs once for the type before any instance is made, so the required map is complete
		/// before parsing uses it.
		/// </summary>
		static MF_LOC_DEPT_RSP_Q11()
		{
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_LOC_DEPT_RSP_Q11));
		}

        /// <summary>
        /// Null members and empty texts are skipped. An LDP giving "LDP|X" and two LCH giving
        /// "LCH|1" and "LCH|2" produce "LDP|X\rLCH|1\rLCH|2".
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
