/*
 * Represents an insurance group of a required IN1 segment and optional IN2 and IN3 segments.
 * Parsing goes through CanConsume, which tests whether a text line can open the group, and then
 * ConsumeTextSegmentsForGroup, which assigns IN1, IN2 and IN3 in turn from a stack of lines.
 * GetER7 turns the set properties back into text joined by carriage returns. The per-version
 * required flags live in a static dictionary that all instances share and that the static
 * constructor fills.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// The attributes below give each segment one HL7Field entry per version, v24 through v281. IN1
    /// moves from 25 in v24 to 14 in v25 and 18 in v28. PropertyClassification uses the v24 number.
    /// Only IN1 is flagged required, in every version listed.
    /// </summary>
    [DataContract]
    
    public class INSURANCE_OMG_O19 : AbstractGroup
    {
		/// <summary>
		/// Shared by every instance through MAP_OF_SEGMENT_TO_REQUIRED; it is empty until the
		/// static constructor passes it to SetupStaticPropertyMap together with this type.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// HL7Field:25:v24:IN1:1:False:
		/// HL7Field:14:v25:IN1:1:False:
		/// HL7Field:14:v251:IN1:1:False:
		/// HL7Field:15:v26:IN1:1:False:
		/// HL7Field:17:v27:IN1:1:False:
		/// HL7Field:18:v28:IN1:1:False:
		/// HL7Field:18:v281:IN1:1:False:
		[DataMember]
		[HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "IN1")]
		[TorveNor.Design.Properties.PropertyClassification("25 IN1", 25)]
		public IN1 IN1 { get; set; }

		/// HL7Field:27:v24:IN2:0:False:
		/// HL7Field:15:v25:IN2:0:False:
		/// HL7Field:15:v251:IN2:0:False:
		/// HL7Field:16:v26:IN2:0:False:
		/// HL7Field:18:v27:IN2:0:False:
		/// HL7Field:19:v28:IN2:0:False:
		/// HL7Field:19:v281:IN2:0:False:
		[DataMember]
		[HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "IN2")]
		[TorveNor.Design.Properties.PropertyClassification("27 IN2", 27)]
		public IN2 IN2 { get; set; }

		/// HL7Field:30:v24:IN3:0:False:
		/// HL7Field:16:v25:IN3:0:False:
		/// HL7Field:16:v251:IN3:0:False:
		/// HL7Field:17:v26:IN3:0:False:
		/// HL7Field:19:v27:IN3:0:False:
		/// HL7Field:20:v28:IN3:0:False:
		/// HL7Field:20:v281:IN3:0:False:
		[DataMember]
		[HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "IN3")]
		[TorveNor.Design.Properties.PropertyClassification("30 IN3", 30)]
		public IN3 IN3 { get; set; }


		
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// Order matters: the properties are filled IN1, IN2, IN3, matching the order GetER7
			// writes them.
			this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			bool foundInSegment;
			// Only the first segment that is required or found at the start of the line is
			// considered. With IN1 required, any line not starting "IN1" gives false, even
			// "IN2|...". With nothing required, "IN3|..." passes the first two checks and gives
			// true. The comparison is an ordinal, case-insensitive prefix test, and "" gives
			// false.
			if (this.IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase))
				return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
			foundInSegment = availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("IN2", options.Version) || foundInSegment)
				return foundInSegment;
			foundInSegment = availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
			if (this.IsRequired("IN3", options.Version) || foundInSegment)
				return foundInSegment;
			return false;
		}
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Every insurance group class here returns "INSURANCE", whatever message type it belongs
        /// to.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "INSURANCE";
            }
        }
		static INSURANCE_OMG_O19()
        {
            // The language runs this once per type, before the first instance or static access, so
            // the required map is ready before any instance uses it.
            INSURANCE_OMG_O19.SetupStaticPropertyMap(INSURANCE_OMG_O19.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OMG_O19));
        }

		public override string GetER7(HL7ParserOptions options)
		{
			List<string> textScopeMessageGenerated = new List<string>();
			if (this.IN1 != null)
			{
			string textSegmentIN1 = IN1.GetER7(options);
			if(!String.IsNullOrEmpty(textSegmentIN1))
			{
				textScopeMessageGenerated.Add(textSegmentIN1);
			}
			}
			if(this.IN2 != null)
			{
			string textSegmentIN2 = IN2.GetER7(options);
			if(!String.IsNullOrEmpty(textSegmentIN2))
			{
				textScopeMessageGenerated.Add(textSegmentIN2);
			}
			}
			if(this.IN3 != null)
			{
			string textSegmentIN3 = IN3.GetER7(options);
			if(!String.IsNullOrEmpty(textSegmentIN3))
			{
				textScopeMessageGenerated.Add(textSegmentIN3);
			}
			}

			// Null properties and empty ER7 text are dropped before joining with "\r". For
			// example, IN1 "IN1|a" and IN2 "IN2|b" give "IN1|a\rIN2|b", and no segments give an
			// empty string.
			return String.Join("\r", textScopeMessageGenerated.ToArray());
		}
	}
}
