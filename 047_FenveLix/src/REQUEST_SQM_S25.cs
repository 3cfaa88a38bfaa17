/*
 * Models a request group made of a required ARQ segment, optional APR and PID segments and two
 * repeating nested resource groups. ConsumeTextSegmentsForGroup fills the members in order from a
 * shared line stack, using ProcessGroupArray for the nested groups. CanConsume decides from one
 * line whether the group can start there, asking fresh nested instances about the two group
 * members. GetER7 writes the members back as carriage-return-joined ER7 text. The per-version
 * required map is built once per type and read through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;


namespace FenveLix
{
    [DataContract]
    public class REQUEST_SQM_S25 : AbstractGroup
    {
        /// <summary>
        /// One map for the type, built in the static constructor and shared by every instance.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Positions shift between versions: ARQ is 7 under v23 to v24 but 5 under v25 to v26, and
        /// the PropertyClassification number follows the older numbering.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 ARQ", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ARQ")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ARQ")]
        public ARQ ARQ { get; set; }

        [DataMember]
        [PropertyClassification("9 APR", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "APR")]
        public APR APR { get; set; }

        [DataMember]
        [PropertyClassification("12 PID", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.False, "PID")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "PID")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "PID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PID")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// The only member whose required flag differs by version: it is marked required in the v23
        /// entry and optional from v231 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 RESOURCES", 14)]
        [HL7Field(HL7Version.v23, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SQM_S25")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SQM_S25")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SQM_S25")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "RESOURCES_SQM_S25")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "RESOURCES_SQM_S25")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "RESOURCES_SQM_S25")]
        public RESOURCES_SQM_S25[] RESOURCES { get; set; }

        /// <summary>
        /// Under v251 this group sits at 14, while v25 and v26 place it at 15.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 GENERAL_RESOURCE", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQM_S25")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQM_S25")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQM_S25")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQM_S25")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQM_S25")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SQM_S25")]
        public GENERAL_RESOURCE_SQM_S25[] GENERAL_RESOURCE { get; set; }

        /// <summary>
        /// The calls share one stack and run in member order, ARQ, APR, PID, then both nested group
        /// arrays; swapping them would give lines to the wrong member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.ARQ = PopSegmentParseAndCheckRequired<ARQ>(availableData, options, "ARQ");
            this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            // Nested groups go through ProcessGroupArray under the names RESOURCES and
            // GENERAL_RESOURCE, which differ from their attribute type names.
            RESOURCES = ProcessGroupArray<RESOURCES_SQM_S25>(availableData, options, "RESOURCES");
            GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SQM_S25>(availableData, options, "GENERAL_RESOURCE");
        }

        /// <summary>
        /// Checks members in order and stops at the first one that is required for the version or
        /// that the line matches, comparing three-letter prefixes without regard to case. If ARQ
        /// counts as required, any line not starting with ARQ returns false at once; if it doesn't,
        /// a "PID|..." line skips ARQ and APR and returns true at PID.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var startsWithARQ = availableData.StartsWith("ARQ", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ARQ", options.Version) || startsWithARQ)
                return startsWithARQ;

            var startsWithAPR = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("APR", options.Version) || startsWithAPR)
                return startsWithAPR;

            var startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || startsWithPID)
                return startsWithPID;

            // Nested members are tested by asking a new, empty group instance; its answer is used
            // the same way as a prefix match.
            var canConsumeResources = new RESOURCES_SQM_S25().CanConsume(availableData, options);
            if (IsRequired("RESOURCES", options.Version) || canConsumeResources)
                return canConsumeResources;

            var canConsumeGeneralResource = new GENERAL_RESOURCE_SQM_S25().CanConsume(availableData, options);
            if (IsRequired("GENERAL_RESOURCE", options.Version) || canConsumeGeneralResource)
                return canConsumeGeneralResource;
            
            // Only reached when every member was optional and none could take the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "REQUEST";

        /// <summary>
        /// Runs once before the type is first used, so the map exists before any instance needs it.
        /// </summary>
        static REQUEST_SQM_S25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(REQUEST_SQM_S25));
        }

        /// <summary>
        /// Writes ARQ, APR, PID, each resource group and each general resource group in that order;
        /// null members and empty lines are left out, and the parts are joined by single carriage
        /// returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var retLines = new List<string>();
            if (ARQ != null)
            {
                string lineData = ARQ.GetER7(options);
                if (!string.IsNullOrEmpty(lineData))
                    retLines.Add(lineData);
            }
            if (APR != null)
            {
                string lineData = APR.GetER7(options);
                if (!string.IsNullOrEmpty(lineData))
                    retLines.Add(lineData);
            }
            if (PID != null)
            {
                string lineData = PID.GetER7(options);
                if (!string.IsNullOrEmpty(lineData))
                    retLines.Add(lineData);
            }
            if (RESOURCES != null && RESOURCES.Length > 0)
                for (int i = 0; i < RESOURCES.Length; i++)
                {
                    string lineData = RESOURCES[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lineData))
                        retLines.Add(lineData);
                }
            // Each general resource group adds its own text as one entry, in array order.
            if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0)
                for (int i = 0; i < GENERAL_RESOURCE.Length; i++)
                {
                    string lineData = GENERAL_RESOURCE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lineData))
                        retLines.Add(lineData);
                }
            return string.Join("\r", retLines.ToArray());
        }
    }
}
