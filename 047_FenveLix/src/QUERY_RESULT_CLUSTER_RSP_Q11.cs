/*
 * Models one repeating cluster of segments inside a query response: two single segments, two
 * optional repeating segments and a repeating nested group. ConsumeTextSegmentsForGroup fills the
 * members from a shared stack of text lines. CanConsume decides from one line whether this cluster
 * can start there. GetER7 writes the members back out as carriage-return-separated text in the
 * same order. The required map is built once for the type and reaches the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class QUERY_RESULT_CLUSTER_RSP_Q11 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance; it is filled once in the static constructor and read through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Under v26 every member sits one position later than under v25 and v251, e.g. MFE is 8
        /// there and 9 under v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 MFE", 8)]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "MFE")]
        public MFE MFE { get; set; }

        [DataMember]
        [PropertyClassification("9 LOC", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "LOC")]
        public LOC LOC { get; set; }

        [DataMember]
        [PropertyClassification("10 LCH", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "LCH")]
        public LCH[] LCH { get; set; }

        [DataMember]
        [PropertyClassification("11 LRL", 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "LRL")]
        public LRL[] LRL { get; set; }

        [DataMember]
        [PropertyClassification("12 MF_LOC_DEPT", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT_RSP_Q11")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT_RSP_Q11")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT_RSP_Q11")]
        public MF_LOC_DEPT_RSP_Q11[] MF_LOC_DEPT { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Each call gets the same stack, so this order decides which lines each member sees;
            // it follows the member order MFE, LOC, LCH, LRL, then the nested groups.
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.LOC = PopSegmentParseAndCheckRequired<LOC>(availableData, options, "LOC");
            this.LCH = PopSegmentParseAndCheckRequiredArray<LCH>(availableData, options, "LCH");
            this.LRL = PopSegmentParseAndCheckRequiredArray<LRL>(availableData, options, "LRL");
            // The nested groups go through ProcessGroupArray rather than the segment helpers
            // because each element is itself a group type; the name passed is MF_LOC_DEPT, not the
            // attribute's type name.
            MF_LOC_DEPT = ProcessGroupArray<MF_LOC_DEPT_RSP_Q11>(availableData, options, "MF_LOC_DEPT");
        }

        /// <summary>
        /// Tests members in order, and the first one that is required for the version or that the
        /// line matches settles the answer, while an optional member the line doesn't match is
        /// skipped. For example, if MFE counts as required and the line begins with LOC, the result
        /// is false at the first check.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Only the first three characters are compared, ignoring case, so a line starting
            // "mfe|" also counts as MFE.
            var startsWithMFE = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || startsWithMFE)
                return startsWithMFE;

            var startsWithLOC = availableData.StartsWith("LOC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LOC", options.Version) || startsWithLOC)
                return startsWithLOC;

            var startsWithLCH = availableData.StartsWith("LCH", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LCH", options.Version) || startsWithLCH)
                return startsWithLCH;

            var startsWithLRL = availableData.StartsWith("LRL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LRL", options.Version) || startsWithLRL)
                return startsWithLRL;

            // A throwaway instance is made just to ask the nested group whether the line can begin
            // it.
            var canConsumeMfLocDept = new MF_LOC_DEPT_RSP_Q11().CanConsume(availableData, options);
            if (IsRequired("MF_LOC_DEPT", options.Version) || canConsumeMfLocDept)
                return canConsumeMfLocDept;
            
            // Reached only when no member is reported as required and the line matched none of
            // them.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "QUERY_RESULT_CLUSTER";

        /// <summary>
        /// Runs once per type before first use, so the map is filled before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static QUERY_RESULT_CLUSTER_RSP_Q11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESULT_CLUSTER_RSP_Q11));
        }

        /// <summary>
        /// Builds one entry per non-null member, dropping null or empty results, and joins them
        /// with single carriage returns and no trailing one; with every member null it returns an
        /// empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var retLines = new List<string>();
            if (MFE != null)
            {
                string lineData = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(lineData))
                    retLines.Add(lineData);
            }
            if (LOC != null)
            {
                string lineData = LOC.GetER7(options);
                if (!string.IsNullOrEmpty(lineData))
                    retLines.Add(lineData);
            }
            // Arrays are written element by element in stored order; a null or empty array adds
            // nothing.
            if (LCH != null && LCH.Length > 0)
                for (int i = 0; i < LCH.Length; i++)
                {
                    string lineData = LCH[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lineData))
                        retLines.Add(lineData);
                }
            if (LRL != null && LRL.Length > 0)
                for (int i = 0; i < LRL.Length; i++)
                {
                    string lineData = LRL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lineData))
                        retLines.Add(lineData);
                }
            if (MF_LOC_DEPT != null && MF_LOC_DEPT.Length > 0)
                for (int i = 0; i < MF_LOC_DEPT.Length; i++)
                {
                    string lineData = MF_LOC_DEPT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(lineData))
                        retLines.Add(lineData);
                }
            return string.Join("\r", retLines.ToArray());
        }
    }
}
