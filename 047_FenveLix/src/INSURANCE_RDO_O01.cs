/*
 * Models an HL7 group named INSURANCE holding one IN1, one IN2 and one IN3 segment for versions
 * v23 and v231. CanConsume tests a single line for the start of the group,
 * ConsumeTextSegmentsForGroup fills the properties from a shared stack in fixed order, and GetER7
 * writes them back as text. The per-class static map comes from the property attributes and is
 * handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class INSURANCE_RDO_O01 : AbstractGroup
    {
        #region reflected map for analysis stuff

        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The attributes give a different second argument per version, 26 for v23 and 25 for v231,
        /// and PropertyClassification follows the v23 value. IN1 alone is HL7Required.True.
        /// </summary>
        [DataMember]
        [PropertyClassification(new string[]{"26 IN1"},26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.False,HL7Required.True,"IN1")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False,HL7Required.True,"IN1")]
        public IN1 IN1 { get; set; } 

        [DataMember]
        [PropertyClassification(new string[]{"28 IN2"},28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False,HL7Required.False,"IN2")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False,HL7Required.False,"IN2")]
        public IN2 IN2 { get; set; } 

        [DataMember]
        [PropertyClassification(new string[]{"31 IN3"},31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False,HL7Required.False,"IN3")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.False,HL7Required.False,"IN3")]
        public IN3 IN3 { get; set; } 

        #endregion

internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The calls run in group order against one stack, and each result goes into the
            // matching property.
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData,options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData,options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData,options, "IN3");
        }

        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // Both sides of | are evaluated. If IN1 counts as required for the version, this line
            // decides: "IN1|..." yields true and any other line yields false. The prefix test
            // ignores case.
            if (IsRequired("IN1", options.Version) | availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase));
            if (IsRequired("IN2", options.Version) | availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase));
            if (IsRequired("IN3", options.Version) | availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase)) return (availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase));

            // Reached only when nothing is required for the version and no prefix matched.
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
        /// Fills the map once, before the class is first used.
        /// </summary>
        static INSURANCE_RDO_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_RDO_O01));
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
            // Null properties and empty renderings are left out, so with nothing set an empty
            // string is returned.
            return String.Join("\r", segmentStrings.ToArray());
        }
    }
}
