/*
 * Represents a patient visit group holding a PV1 and a PV2 segment and converts it between text
 * lines and properties. Its attributes list entries for six versions, from v25 to v281. A static
 * constructor fills this type's required map once, and the base class reads it through
 * MAP_OF_SEGMENT_TO_REQUIRED. CanConsume decides whether a line can open the group,
 * ConsumeTextSegmentsForGroup fills PV1 then PV2 from the shared stack, and GetER7 writes them
 * back in that order.
 */
using System;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_VISIT_BPS_O29 : AbstractGroup
    {
        /// <summary>
        /// Shared across all instances and filled once in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// PV1 is marked HL7Required.True for each of v25, v251, v26, v27, v28 and v281; PV2 below
        /// is marked False for each of the same six versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 PV1", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        [DataMember]
        [PropertyClassification("10 PV2", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        /// <summary>
        /// Both calls read from one stack, PV1 before PV2; changing the order changes which line
        /// each property receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }

        /// <summary>
        /// If PV1 is required for options.Version, or the line begins with "PV1" in any case, that
        /// test alone decides the answer. Otherwise PV2 gets the same treatment. Example: under any
        /// version where PV1 is required, "PV2|..." is refused; where it is not, "PV2|..." is
        /// accepted.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (IsRequired("PV1", options.Version) || availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("PV2", options.Version) || availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            }

            // Reached when neither segment is required and neither name starts the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns "PATIENT_VISIT", singular, unlike the "PATIENT_VISITS" groups.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT_VISIT"; }
        }

        static PATIENT_VISIT_BPS_O29()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_BPS_O29));
        }

        /// <summary>
        /// Null segments and empty renderings are dropped and the rest are joined with "\r".
        /// Example: PV1 "PV1|1" and PV2 "PV2|1" give "PV1|1\rPV2|1", and neither set gives an empty
        /// string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> outputSegements = new List<string>();
            if (PV1 != null)
            {
                var er7 = PV1.GetER7(options);
                if (!string.IsNullOrEmpty(er7)) outputSegements.Add(er7);
            }
            if (PV2 != null)
            {
                var er7 = PV2.GetER7(options);
                if (!string.IsNullOrEmpty(er7)) outputSegements.Add(er7);
            }
            return string.Join("\r", outputSegements.ToArray());
        }
    }
}
