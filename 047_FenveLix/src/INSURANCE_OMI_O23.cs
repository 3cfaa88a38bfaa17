/*
 * Models an insurance group whose IN1 segment is required and whose IN2 and IN3 segments are
 * optional. CanConsume tells a parser whether a text line can belong to this group,
 * ConsumeTextSegmentsForGroup then assigns the three properties in fixed order from a stack of
 * lines, and GetER7 writes them back as text in that order. A static dictionary shared by all
 * instances holds the required flags and is filled once by the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Each property carries HL7Field attributes for v25 through v281 only. IN1 has 13 in v25 and
    /// v251 but 17 in v28 and v281, and PropertyClassification takes the v25 number. IN1 is
    /// required in each listed version, and IN2 and IN3 are not.
    /// </summary>
    [DataContract]
    
    public class INSURANCE_OMI_O23 : AbstractGroup
    {
		/// <summary>
		/// A single static map for the type, returned by MAP_OF_SEGMENT_TO_REQUIRED; it starts
		/// empty and is filled by SetupStaticPropertyMap from the static constructor.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// HL7Field:13:v25:IN1:1:False:
		/// HL7Field:13:v251:IN1:1:False:
		/// HL7Field:14:v26:IN1:1:False:
		/// HL7Field:16:v27:IN1:1:False:
		/// HL7Field:17:v28:IN1:1:False:
		/// HL7Field:17:v281:IN1:1:False:
		[DataMember]
		[HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "IN1")]
		[TorveNor.Design.Properties.PropertyClassification("13 IN1", 13)]
		public IN1 IN1 { get; set; }

		/// HL7Field:14:v25:IN2:0:False:
		/// HL7Field:14:v251:IN2:0:False:
		/// HL7Field:15:v26:IN2:0:False:
		/// HL7Field:17:v27:IN2:0:False:
		/// HL7Field:18:v28:IN2:0:False:
		/// HL7Field:18:v281:IN2:0:False:
		[DataMember]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "IN2")]
		[TorveNor.Design.Properties.PropertyClassification("14 IN2", 14)]
		public IN2 IN2 { get; set; }

		/// HL7Field:15:v25:IN3:0:False:
		/// HL7Field:15:v251:IN3:0:False:
		/// HL7Field:16:v26:IN3:0:False:
		/// HL7Field:18:v27:IN3:0:False:
		/// HL7Field:19:v28:IN3:0:False:
		/// HL7Field:19:v281:IN3:0:False:
		[DataMember]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "IN3")]
		[TorveNor.Design.Properties.PropertyClassification("15 IN3", 15)]
		public IN3 IN3 { get; set; }


		
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			// The call order IN1, IN2, IN3 matches the order of output in GetER7.
			this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			bool foundInSegment;
			// Stops at the first segment that is required for options.Version or found at the
			// start of the line, and returns whether it was found. A required IN1 means "IN2|..."
			// gives false. The prefix test is ordinal and ignores case, and an empty line always
			// gives false.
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
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "INSURANCE";
            }
        }
		static INSURANCE_OMI_O23()
        {
            // Runs once before the type is first used, so every instance sees a filled map.
            INSURANCE_OMI_O23.SetupStaticPropertyMap(INSURANCE_OMI_O23.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OMI_O23));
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

			// Only non-null segments whose text is non-empty are joined, with "\r" between them.
			// IN1 "IN1|a" with IN3 "IN3|c" gives "IN1|a\rIN3|c", and an empty group gives "".
			return String.Join("\r", textScopeMessageGenerated.ToArray());
		}
	}
}
