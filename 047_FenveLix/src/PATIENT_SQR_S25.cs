/*
 * Holds the PATIENT group of an SQR S25 message, with one each of PID, PV1, PV2 and DG1, and
 * converts it to and from ER7 text. CanConsume checks whether a text line's leading segment name
 * suits the group, ConsumeTextSegmentsForGroup fills the four properties from a shared stack, and
 * GetER7 writes them back out, all in the order PID, PV1, PV2, DG1. Its attributes carry one entry
 * per HL7 version from v23 to v26, and a static map built once per type supplies the base class
 * with required-segment data.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.Xml.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_SQR_S25 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances; filled by the static constructor and returned through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Under v23, v231 and v24, PID's HL7Field position is 16, but under v25, v251 and v26 it
        /// is 10; PropertyClassification keeps 16. PID is required in all six versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 PID", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// The same shift applies here: PV1 sits at position 18 for v23 to v24 and at 11 from v25,
        /// and is optional in every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("18 PV1", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        public PV1 PV1 { get; set; }

        [DataMember]
        [PropertyClassification("21 PV2", 21)]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// DG1 is marked HL7Repeat.False in every version, so unlike some other patient groups it
        /// is a single segment rather than an array. Its position is 24 up to v24 and 13 from v25.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 DG1", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.False, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DG1")]
        public DG1 DG1 { get; set; }

        /// <summary>
        /// Assigns PID, PV1, PV2 and DG1 in that order from one availableData stack, so each call
        /// sees only what earlier calls left. All four use the single-segment helper.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");

            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");

            this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");

            this.DG1 = this.PopSegmentParseAndCheckRequired<DG1>(availableData, options, "DG1");
        }

        /// <summary>
        /// Checks the four names in order with a case-insensitive prefix test on availableData. It
        /// stops at the first name that is required for options.Version or that matches, and
        /// returns whether it matched. Example: with PID required, "DG1|..." returns false at the
        /// PID step; with all four optional it reaches the DG1 step and returns true. availableData
        /// must not be null.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool attempt = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || attempt)
            {
                return attempt;
            }

            attempt = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || attempt)
            {
                return attempt;
            }

            attempt = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV2", options.Version) || attempt)
            {
                return attempt;
            }

            attempt = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("DG1", options.Version) || attempt)
            {
                return attempt;
            }

            // Reached only when none of the four names is required and none begins the line.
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
                return "PATIENT";
            }
        }

        /// <summary>
        /// Runs once before the type's first use, so the map is filled before any instance reads
        /// it.
        /// </summary>
        static PATIENT_SQR_S25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SQR_S25));
        }

        /// <summary>
        /// Calls GetER7 on each non-null segment in the order PID, PV1, PV2, DG1. It keeps only
        /// non-empty results and joins them with carriage return (char 13). Example: with PID and
        /// DG1 set, the result is "PID…\rDG1…"; with none set, the result is "".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> returnValue = new List<string>();

            if (this.PID != null)
            {
                String segValue = this.PID.GetER7(options);
                if (!String.IsNullOrEmpty(segValue))
                {
                    returnValue.Add(segValue);
                }
            }

            if (this.PV1 != null)
            {
                String segValue = this.PV1.GetER7(options);
                if (!String.IsNullOrEmpty(segValue))
                {
                    returnValue.Add(segValue);
                }
            }

            if (this.PV2 != null)
            {
                String segValue = this.PV2.GetER7(options);
                if (!String.IsNullOrEmpty(segValue))
                {
                    returnValue.Add(segValue);
                }
            }

            if (this.DG1 != null)
            {
                String segValue = this.DG1.GetER7(options);
                if (!String.IsNullOrEmpty(segValue))
                {
                    returnValue.Add(segValue);
                }
            }

            return String.Join(Convert.ToChar(13).ToString(), returnValue.ToArray());
        }
    }

}
