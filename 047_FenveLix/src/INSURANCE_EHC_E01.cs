/*
 * Holds one HL7 group whose entity name is INSURANCE, made of an IN1 segment and an optional IN2,
 * declared for v26 through v281. CanConsume checks whether a segment line can open the group.
 * ConsumeTextSegmentsForGroup pops IN1 and then IN2 from the shared stack, and GetER7 writes them
 * back in that order. Version-dependent required flags come from a static map owned by this class
 * and filled once by its static constructor.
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
    public class INSURANCE_EHC_E01 : AbstractGroup
    {
        /// <summary>
        /// Exists before the static constructor body runs, because field initializers run first. It
        /// is shared only by instances of this class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        [DataMember]
        [PropertyClassification("23 IN1", 23)]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1
        {
            get;
            set;
        }

        [DataMember]
        [PropertyClassification("24 IN2", 24)]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2
        {
            get;
            set;
        }

        /// <summary>
        /// IN1 must be taken before IN2, because both helpers read from the top of the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
        }

        /// <summary>
        /// IN1 is required in every listed version, so for those versions only a line starting with
        /// IN1 returns true. For example, "IN2|..." returns false. IN2 is tested only when
        /// IsRequired reports IN1 as not required. The comparison is a case-insensitive prefix
        /// test.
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

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => INSURANCE_EHC_E01.SEGMENT_VERSION_REQUIRED_MAP;
        public override String HL7ENTITY_TYPE_NAME => "INSURANCE";
        /// <summary>
        /// Runs once, before any instance or static member use, so the map is filled before parsing
        /// starts.
        /// </summary>
        static INSURANCE_EHC_E01()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_EHC_E01));
        }

        /// <summary>
        /// Skips null members and empty output, and joins the rest with carriage returns. For
        /// example, IN1 "IN1|1" with IN2 null gives just "IN1|1". An empty group gives an empty
        /// string.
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
