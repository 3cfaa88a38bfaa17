/*
 * Models an HL7 group named INSURANCE that holds one IN1, one IN2 and one IN3 segment, with
 * attributes given only for v23. CanConsume checks one line to see whether the group may open
 * there, ConsumeTextSegmentsForGroup fills the properties from a shared stack in fixed order, and
 * GetER7 rebuilds the text. A per-class static map, built once from the attributes, is exposed to
 * the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class INSURANCE_REF_I15 : AbstractGroup
    {
        #region reflected map for analysis stuff

        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Each property carries one v23 HL7Field whose second argument matches
        /// PropertyClassification (32, 34, 37). IN1 is the only required segment.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"32 IN1"},32)]
        [HL7Field(HL7Version.v23, 32, HL7Repeat.False,HL7Required.True,"IN1")]
        public IN1 IN1 { get; set; } 

        [DataMember]
        [PropertyClassification(new string[]{"34 IN2"},34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.False,HL7Required.False,"IN2")]
        public IN2 IN2 { get; set; } 

        [DataMember]
        [PropertyClassification(new string[]{"37 IN3"},37)]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False,HL7Required.False,"IN3")]
        public IN3 IN3 { get; set; } 

        #endregion

internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // One stack serves all three calls in IN1, IN2, IN3 order, and each call's result
            // lands in the matching property.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData,options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData,options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData,options, "IN3");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // Both sides of | are evaluated, and case is ignored. Under v23, where IN1 is
            // required, "IN1|..." yields true and any other line yields false here.
            if (IsRequired("IN1", options.Version) | availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase));
            if (IsRequired("IN2", options.Version) | availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase));
            if (IsRequired("IN3", options.Version) | availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase));

            // Reached only when no segment is required for the version and the line matches none
            // of the prefixes.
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
        /// Runs once, before the class is first used, so the map is filled before any instance
        /// reads it.
        /// </summary>
        static INSURANCE_REF_I15()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_REF_I15));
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
            // Present, non-empty segments are joined in group order by carriage returns; if none
            // are present, an empty string is returned.
            return String.Join("\r", segmentStrings.ToArray());
        }
    }
}
