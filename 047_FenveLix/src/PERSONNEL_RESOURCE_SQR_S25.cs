/*
 * Holds one AIP segment and any NTE note segments as a group the HL7 parser can recognise, fill
 * and write back. CanConsume checks one text line to decide whether the group may start there.
 * ConsumeTextSegmentsForGroup then fills AIP before NTE from the shared stack of lines, and GetER7
 * writes them back in that same order. The required-segment data lives in one static dictionary
 * per type.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PERSONNEL_RESOURCE_SQR_S25 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances, filled only by the static constructor and handed to the base
        /// class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// AIP is single and marked required for each of the six listed versions.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v231, 51, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v24, 51, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.False, HL7Required.True , "AIP")]
        [PropertyClassification("51 AIP", 51)]
        public AIP AIP { get; set; }
        /// <summary>
        /// NTE is marked repeating, hence the array, which may be null or empty when no notes
        /// follow.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("12 NTE", 12)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Both helpers get the same stack, so this call order fixes which segment is sought first.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Prefix test only and case-insensitive, so "aip|..." matches too.
            bool canConsumeThisSegment = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            // A required segment that fails to match ends the search with false; only when AIP is
            // optional for options.Version does a line such as "NTE|1" reach the NTE test.
            if (IsRequired("AIP", options.Version) || canConsumeThisSegment) return canConsumeThisSegment;
            canConsumeThisSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsumeThisSegment) return canConsumeThisSegment;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";

        /// <summary>
        /// Runs once before the type is first used, so the map is built a single time.
        /// </summary>
        static PERSONNEL_RESOURCE_SQR_S25()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SQR_S25));
        }
        /// <summary>
        /// Skips null segments and empty output, so no blank segments appear; AIP giving "AIP|1"
        /// and notes giving "NTE|1" and "" yield "AIP|1\rNTE|1", and an empty group yields "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> allLines = new List<string>();
            if (this.AIP != null)
            {
                string currentLine = this.AIP.GetER7(options);
                if (!string.IsNullOrEmpty(currentLine))
                {
                    allLines.Add(currentLine);
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string currentLine = this.NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(currentLine))
                    {
                        allLines.Add(currentLine);
                    }
                }
            }
            // ER7 separates segments with a carriage return; none is added after the last.
            return string.Join("\r", allLines.ToArray());
        }
    }
}
