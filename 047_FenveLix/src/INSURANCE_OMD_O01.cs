/*
 * Holds one insurance group made of an IN1 segment and optional IN2 and IN3 segments. CanConsume
 * checks whether a line of text can start this group, ConsumeTextSegmentsForGroup fills the three
 * properties from a shared stack of lines in IN1, IN2, IN3 order, and GetER7 writes them back out
 * in that same order. Required flags come from one static dictionary that every instance shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    
    public class INSURANCE_OMD_O01 : AbstractGroup
    {
		/// <summary>
		/// Static, so one map serves all instances; it starts empty and is handed to
		/// SetupStaticPropertyMap in the static constructor, which runs before any instance or
		/// static member is used.
		/// </summary>
		private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
		/// HL7Field:26:v23:IN1:1:False:
		/// HL7Field:25:v231:IN1:1:False:
		[DataMember]
		[HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.True, "IN1")]
		[HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.True, "IN1")]
		[TorveNor.Design.Properties.PropertyClassification("26 IN1", 26)]
		public IN1 IN1 { get; set; }

		/// HL7Field:28:v23:IN2:0:False:
		/// HL7Field:27:v231:IN2:0:False:
		[DataMember]
		[HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "IN2")]
		[HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "IN2")]
		[TorveNor.Design.Properties.PropertyClassification("28 IN2", 28)]
		public IN2 IN2 { get; set; }

		/// HL7Field:31:v23:IN3:0:False:
		/// HL7Field:30:v231:IN3:0:False:
		[DataMember]
		[HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "IN3")]
		[HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "IN3")]
		[TorveNor.Design.Properties.PropertyClassification("31 IN3", 31)]
		public IN3 IN3 { get; set; }


		
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
			this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
			this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
			this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");

        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
			bool foundInSegment;
			// The first segment that is either required for options.Version or present at the
			// start of the line decides the answer. If IN1 is required, a line starting with "IN2"
			// gives false. The test is an ordinal, case-insensitive prefix match, so "in1|x"
			// counts, and an empty line gives false.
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
		static INSURANCE_OMD_O01()
        {
            INSURANCE_OMD_O01.SetupStaticPropertyMap(INSURANCE_OMD_O01.SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OMD_O01));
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

			// Null properties and empty segment text are skipped and the rest are joined with
			// "\r". For example, IN1 text "IN1|a", no IN2 and IN3 text "" give just "IN1|a", and
			// an empty group gives an empty string.
			return String.Join("\r", textScopeMessageGenerated.ToArray());
		}
	}
}
