/*
 * Models a group made of one AIP segment, an optional APR and any NTE notes, for parsing from and
 * writing to HL7 text. CanConsume judges from one line whether the group can open there.
 * ConsumeTextSegmentsForGroup fills AIP, APR and NTE in order from the caller's stack, and GetER7
 * writes them back in the same order. Required-segment data sits in a static map built once for
 * the type.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PERSONNEL_RESOURCE_SRM_S02 : AbstractGroup
    {
        /// <summary>
        /// Filled once by the static constructor and shared by all instances through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Only v23 is listed for each property here; AIP is marked required and single.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.True , "AIP")]
        [PropertyClassification("75 AIP", 75)]
        public AIP AIP { get; set; }
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [PropertyClassification("4 APR", 4)]
        public APR APR { get; set; }
        /// <summary>
        /// NTE is marked repeating, so it is held as a possibly null or empty array.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("8 NTE", 8)]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// All three calls work on one shared stack; changing their order changes which segment
        /// each call meets.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIP = this.PopSegmentParseAndCheckRequired<AIP>(availableData, options, "AIP");
            this.APR = this.PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Case-insensitive prefix check on the first three characters only.
            bool canConsumeThisSegment = availableData.StartsWith("AIP", StringComparison.OrdinalIgnoreCase);
            // A non-matching segment that is required for options.Version stops the checks with
            // false. A line such as "NTE|1" passes only if neither AIP nor APR is required.
            if (IsRequired("AIP", options.Version) || canConsumeThisSegment) return canConsumeThisSegment;
            canConsumeThisSegment = availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("APR", options.Version) || canConsumeThisSegment) return canConsumeThisSegment;
            canConsumeThisSegment = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsumeThisSegment) return canConsumeThisSegment;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PERSONNEL_RESOURCE";

        /// <summary>
        /// Runs once, before first use of the type.
        /// </summary>
        static PERSONNEL_RESOURCE_SRM_S02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PERSONNEL_RESOURCE_SRM_S02));
        }
        /// <summary>
        /// Null segments and empty output are left out, so a group with only AIP "AIP|1" returns
        /// "AIP|1", and an empty group returns "".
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
            // Segments are joined by carriage returns, with no separator after the last one.
            return string.Join("\r", allLines.ToArray());
        }
    }
}
