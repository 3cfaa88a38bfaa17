/*
 * Holds one HL7 group whose entity name is INSURANCE, made of an IN1 segment plus optional IN2 and
 * IN3 segments, each appearing at most once, declared for v25 through v281. CanConsume checks
 * whether a segment line can open the group. ConsumeTextSegmentsForGroup then pops IN1, IN2 and
 * IN3 from the shared stack in that order, and GetER7 writes them back in the same order. Required
 * flags per version are looked up through a static map that belongs to this class alone, filled
 * once by its static constructor.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class INSURANCE_OMB_O27 : AbstractGroup
    {
        /// <summary>
        /// Created by the field initializer before the static constructor body runs, so
        /// SetupStaticPropertyMap always gets a non-null map. It is shared by all instances of this
        /// class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Required for every listed version. The second HL7Field argument differs between
        /// versions, so v25 and v26, for example, each need their own attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("13 IN1", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("14 IN2", 14)]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2
        {
            get;
            set;
        }

        /// <summary>
        /// A single segment here, marked HL7Repeat.False in every listed version. It is therefore
        /// read with the non-array helper, unlike groups where IN3 repeats.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 IN3", 15)]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "IN3")]
        public IN3 IN3
        {
            get;
            set;
        }

        /// <summary>
        /// The three helpers read from the top of the same stack, so this order must follow the
        /// segment order in the text. Swapping IN2 and IN3 would hand each helper the other's
        /// segment.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }

        /// <summary>
        /// Stops at the first segment, in group order, that either starts the line or is required
        /// for options.Version, and answers whether the line starts with it. Example: with IN1
        /// required, "IN3|..." returns false without IN2 or IN3 being tested. If IsRequired reports
        /// IN1 and IN2 as optional, the same line returns true. The comparison is a
        /// case-insensitive prefix test, and a line matching nothing returns false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase) || IsRequired("IN1", options.Version))
            {
                return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            }
            if (availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase) || IsRequired("IN2", options.Version))
            {
                return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
            }
            if (availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase) || IsRequired("IN3", options.Version))
            {
                return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Gives the base class this class's own map, not a map shared with other groups.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => INSURANCE_OMB_O27.SEGMENT_VERSION_REQUIRED_MAP;
        public override String HL7ENTITY_TYPE_NAME => "INSURANCE";
        /// <summary>
        /// Runs once, before the first instance or static member use, so the map is ready for every
        /// instance method.
        /// </summary>
        static INSURANCE_OMB_O27()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OMB_O27));
        }

        /// <summary>
        /// Writes members in consumption order, leaving out nulls and empty results. Example: IN1
        /// "IN1|1", IN2 null and IN3 "IN3|2" give "IN1|1\rIN3|2" with no trailing separator. An
        /// empty group gives an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();
            if (this.IN1 != null)
            {
                string part = this.IN1.GetER7(options);
                if (!String.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            if (this.IN2 != null)
            {
                string part = this.IN2.GetER7(options);
                if (!String.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            if (this.IN3 != null)
            {
                string part = this.IN3.GetER7(options);
                if (!String.IsNullOrEmpty(part))
                {
                    parts.Add(part);
                }
            }
            return String.Join("\r", parts);
        }
    }
}
