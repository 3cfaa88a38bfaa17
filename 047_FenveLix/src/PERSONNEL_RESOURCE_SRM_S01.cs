/*
 * Groups one AIP segment, an optional APR segment and any NTE notes so the HL7 parser can detect,
 * fill and serialise them as a unit. CanConsume inspects a single line to see whether this group
 * may begin there. ConsumeTextSegmentsForGroup pulls AIP, APR and NTE in that order from a stack
 * shared with the caller. GetER7 emits whatever was filled in the same order. Which segments are
 * required is kept in a static per-type dictionary that the base class reaches through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PERSONNEL_RESOURCE_SRM_S01 : AbstractGroup
    {
        /// <summary>
        /// One dictionary for the whole type, keyed by segment name; only the static constructor
        /// fills it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// AIP is single and required in every listed version, from v23 through v281.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v231, 75, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v24, 75, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.False, HL7Required.True , "AIP")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.False, HL7Required.True , "AIP")]
        [PropertyClassification("75 AIP", 75)]
        public AIP AIP { get; set; }
        /// <summary>
        /// APR is single and optional in every listed version, so it may stay null after parsing.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "APR")]
        [PropertyClassification("4 APR", 4)]
        public APR APR { get; set; }
        /// <summary>
        /// NTE repeats, so it is an array that may be null or empty.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("8 NTE", 8)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// The three calls share one stack, so their order decides which segment is looked for
        /// first; keep it matching CanConsume and GetER7.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Matches only the first three characters, ignoring case, so "aip|..." is accepted as
            // well.
            bool canConsumeThisSegment = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            // If AIP is required for options.Version and the line is not AIP, the result is false
            // at once, and APR or NTE lines cannot start the group.
            if (IsRequired("AIP", options.Version) || canConsumeThisSegment) return canConsumeThisSegment;
            canConsumeThisSegment = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            // Trace "NTE|1" with AIP and APR both optional: both tests fail without returning, and
            // the NTE test then gives true.
            if (IsRequired("APR", options.Version) || canConsumeThisSegment) return canConsumeThisSegment;
            canConsumeThisSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsumeThisSegment) return canConsumeThisSegment;
            // Reached when no name matched and none of the three is required for the version.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";

        /// <summary>
        /// A static constructor runs once before first use, so every instance shares the same
        /// filled map.
        /// </summary>
        static PERSONNEL_RESOURCE_SRM_S01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRM_S01));
        }
        /// <summary>
        /// Null segments and empty output are skipped, so no empty segment appears in the result.
        /// With AIP "AIP|1", APR null and notes "NTE|a" and "NTE|b", the result is
        /// "AIP|1\rNTE|a\rNTE|b". With nothing set, the result is the empty string.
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
            if (this.APR != null)
            {
                string currentLine = this.APR.GetER7(options);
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
            // ER7 segments are separated by a carriage return, with none trailing.
            return string.Join("\r", allLines.ToArray());
        }
    }
}
