/*
 * Models an HL7 group named INSURANCE that holds one IN1, one IN2 and one IN3 segment, described
 * for versions v23 and v231. CanConsume decides from one text line whether the group may start
 * there. ConsumeTextSegmentsForGroup then fills the three properties from a shared stack in a
 * fixed order, and GetER7 turns them back into text. A static map, built once per class from the
 * property attributes, reaches the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class INSURANCE_RDE_O01 : AbstractGroup
    {
        #region reflected map for analysis stuff

        /// <summary>
        /// One map per class, shared by all its instances and written only by the static
        /// constructor.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// IN1 is the only segment marked HL7Required.True; all three are HL7Repeat.False, so each
        /// property holds a single segment.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"25 IN1"},25)]
        [HL7Field(HL7Version.v23, 25, HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False,HL7Required.True,"IN1")]
        public IN1 IN1 { get; set; } 

        [DataMember]
        [PropertyClassification(new string[]{"27 IN2"},27)]
        [HL7Field(HL7Version.v23, 27, HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False,HL7Required.False,"IN2")]
        public IN2 IN2 { get; set; } 

        [DataMember]
        [PropertyClassification(new string[]{"30 IN3"},30)]
        [HL7Field(HL7Version.v23, 30, HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.False,HL7Required.False,"IN3")]
        public IN3 IN3 { get; set; } 

        #endregion

internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The three calls share one stack and run in IN1, IN2, IN3 order, with each result
            // going to the matching property; changing the order changes which segment type reads
            // the stack first.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData,options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData,options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData,options, "IN3");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // Both operands of | are evaluated, and the prefix test ignores case. When IN1 counts
            // as required for the version, the answer is settled here: "IN1|..." gives true and
            // "IN2|..." gives false, so the group never starts past a required IN1.
            if (IsRequired("IN1", options.Version) | availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase));
            if (IsRequired("IN2", options.Version) | availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase));
            if (IsRequired("IN3", options.Version) | availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase));

            // Reached only when no segment is required for the version and the line starts with
            // none of the three names.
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
        static INSURANCE_RDE_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RDE_O01));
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
            // Null properties and empty renderings were skipped, so no blank segment or doubled
            // carriage return appears; with nothing set the result is an empty string.
            return String.Join("\r", segmentStrings.ToArray());
        }
    }
}
