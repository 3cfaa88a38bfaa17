/*
 * Holds one insurance group: a required IN1 segment and optional IN2 and IN3 segments. The parser
 * calls CanConsume to see whether the next line of text fits this group, and then
 * ConsumeTextSegmentsForGroup, which assigns IN1, IN2 and IN3 in that order from a stack of lines.
 * GetER7 joins the set segments back into carriage-return separated text. Which segments are
 * required for a given HL7 version is read from a static dictionary, shared by all instances and
 * filled once by the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// The three properties each carry one HL7Field attribute per version from v24 to v281. IN1 has
    /// 25 in v24, 14 in v25 and 18 in v28, and PropertyClassification copies the v24 number. IN1 is
    /// marked required in every listed version, while IN2 and IN3 are optional throughout.
    /// </summary>
    [DataContract]
    
    public class INSURANCE_OML_O21 : AbstractGroup
    {
		/// <summary>
		/// One map per type, exposed through MAP_OF_SEGMENT_TO_REQUIRED; it is empty until the
		/// static constructor hands it to SetupStaticPropertyMap.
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
			// The properties are filled in the same IN1, IN2, IN3 order that GetER7 uses for
			// output; change both together.
			this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			bool foundInSegment;
			// The first segment that is required or present at the start of the line decides the
			// result. With IN1 required, only lines starting "IN1" pass. With nothing required,
			// "IN2|..." gives true at the second check. The test is a case-insensitive ordinal
			// prefix match, and an empty line gives false.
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
		static INSURANCE_OML_O21()
        {
            // Called once per type before first use, so the required map is filled before any
            // instance reads it.
            INSURANCE_OML_O21.SetupStaticPropertyMap(INSURANCE_OML_O21.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OML_O21));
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

			// Null properties and empty text are skipped, and the rest are joined with "\r"
			// without a trailing separator. IN2 "IN2|b" alone gives "IN2|b", and an empty group
			// gives "".
			return String.Join("\r", textScopeMessageGenerated.ToArray());
		}
	}
}
