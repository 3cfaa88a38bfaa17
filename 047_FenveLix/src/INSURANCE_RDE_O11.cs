/*
 * Models an HL7 group named INSURANCE made of one IN1, one IN2 and one IN3 segment, described for
 * seven versions from v24 through v281. Parsing takes two steps: CanConsume checks one text line
 * to see whether the group can open there, then ConsumeTextSegmentsForGroup fills the properties
 * from a stack in IN1, IN2, IN3 order. GetER7 renders the filled properties back into text
 * separated by carriage returns. The static constructor builds a per-class map from the
 * attributes, and MAP_OF_SEGMENT_TO_REQUIRED exposes that map to the base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using TorveNor.Design;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
namespace FenveLix
{
    [DataContract]
    public class INSURANCE_RDE_O11 : AbstractGroup
    {
        #region reflected map for analysis stuff

        /// <summary>
        /// Static, so every instance of this class reads the same map; it is assigned only in the
        /// static constructor.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The second HL7Field argument changes from version to version (25 for v24, 13 for v25 and
        /// v251, 18 for v28 and v281), while PropertyClassification stays at 25. Only IN1 carries
        /// HL7Required.True.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute(new string[]{"25 IN1"},25)]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False,HL7Required.True,"IN1")]
        
        public IN1 IN1 { get; set; } 

        [DataMember]
        [PropertyClassificationAttribute(new string[]{"27 IN2"},27)]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False,HL7Required.False,"IN2")]
        
        public IN2 IN2 { get; set; } 

        [DataMember]
        [PropertyClassificationAttribute(new string[]{"30 IN3"},30)]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False,HL7Required.False,"IN3")]
        
        public IN3 IN3 { get; set; } 

        #endregion

internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // All three calls use the same stack; keeping the IN1, IN2, IN3 order keeps each
            // segment type reading the stack in group order.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData,options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData,options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData,options, "IN3");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // The | operator evaluates both sides. Under v25 with IN1 reported required, "IN1|..."
            // returns true and "IN3|..." returns false, because the first branch returns before
            // IN3 is checked. A lower-case "in1|" also matches.
            if (IsRequired("IN1", options.Version) | availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase));
            if (IsRequired("IN2", options.Version) | availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase));
            if (IsRequired("IN3", options.Version) | availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase));

            // Falls through to here only if none of the three is required and the line starts with
            // none of them.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "INSURANCE"; }
        }
        /// <summary>
        /// Runs once before the class is first used, so the map is filled before any instance
        /// reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static INSURANCE_RDE_O11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RDE_O11));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segmentStrings = new List<string>();
            if (this.IN1 != null)
            {
                var er7 = this.IN1.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    segmentStrings.Add(er7);
                }
            }
            if (this.IN2 != null)
            {
                var er7 = this.IN2.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    segmentStrings.Add(er7);
                }
            }
            if (this.IN3 != null)
            {
                var er7 = this.IN3.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    segmentStrings.Add(er7);
                }
            }
            // Segments appear in IN1, IN2, IN3 order, with null or empty ones left out. With only
            // IN1 and IN3 set, the result is the IN1 text, a carriage return, then the IN3 text.
            return String.Join("\r", segmentStrings.ToArray());
        }
    }
}
