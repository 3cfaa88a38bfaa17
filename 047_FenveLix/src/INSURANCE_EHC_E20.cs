/*
 * Holds one HL7 group whose entity name is INSURANCE, made of an IN1 segment and an optional IN2,
 * declared for v26 through v281. CanConsume decides whether a segment line can start the group.
 * ConsumeTextSegmentsForGroup then pops IN1 and IN2 from the shared stack in that order, and
 * GetER7 writes them back the same way. Required flags per version come from this class's own
 * static map, filled once in its static constructor.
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
    public class INSURANCE_EHC_E20 : AbstractGroup
    {
        /// <summary>
        /// The field initializer runs before the static constructor body, so the map passed to
        /// SetupStaticPropertyMap is never null. It is shared by every instance of this class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        [DataMember]
        [PropertyClassification("13 IN1", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("14 IN2", 14)]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2
        {
            get;
            set;
        }

        /// <summary>
        /// Order matters: both helpers take from the top of one stack, so IN1 must come first to
        /// match the segment order in the text.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
        }

        /// <summary>
        /// Because IN1 is required in every listed version, any line not starting with IN1 returns
        /// false; "IN2|..." included. Only when IsRequired reports IN1 as optional does the test go
        /// on to IN2. Case is ignored in the prefix test.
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
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => INSURANCE_EHC_E20.SEGMENT_VERSION_REQUIRED_MAP;
        public override String HL7ENTITY_TYPE_NAME => "INSURANCE";
        /// <summary>
        /// Runs once, before the first instance or static access, so the map is filled before any
        /// instance method runs.
        /// </summary>
        static INSURANCE_EHC_E20()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_EHC_E20));
        }

        /// <summary>
        /// Null members and empty strings are left out, so an absent IN2 adds no blank line. For
        /// example, IN1 "IN1|1" and IN2 "IN2|x" give "IN1|1\rIN2|x". With nothing set, the result
        /// is an empty string.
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
            return String.Join("\r", parts);
        }
    }
}
