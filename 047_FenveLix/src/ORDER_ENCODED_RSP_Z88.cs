/*
 * Represents a group of one RXE segment followed by repeating RXR and repeating RXC segments, and
 * converts it between segment text and objects. ConsumeTextSegmentsForGroup fills the three
 * members in that order from a shared stack of lines. CanConsume checks one line to decide whether
 * the group can start there. GetER7 writes the members back in the same order, joined by carriage
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Order Encoded RSP_Z88
    /// </summary>
    [DataContract]
    public class ORDER_ENCODED_RSP_Z88 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances; filled once by SetupStaticPropertyMap in the static constructor
        /// and exposed through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Attributes list every version from v24 to v281, and only the position number changes;
        /// RXE is marked non-repeating and required in each of them.
        /// </summary>
        [DataMember]
        [PropertyClassification("55 RXE", 55)]
        [HL7Field(HL7Version.v24, 55, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v25, 37, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v251, 37, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v26, 38, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "RXE")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "RXE")]
        public RXE RXE { get; set; }


        /// <summary>
        /// Marked repeating and required in every listed version, so the attributes ask for one or
        /// more RXR segments; RXC below is declared the same way.
        /// </summary>
        [DataMember]
        [PropertyClassification("41 RXR", 41)]
        [HL7Field(HL7Version.v24, 41, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }


        [DataMember]
        [PropertyClassification("45 RXC", 45)]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v27, 33, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v28, 33, HL7Repeat.True, HL7Required.True, "RXC")]
        [HL7Field(HL7Version.v281, 33, HL7Repeat.True, HL7Required.True, "RXC")]
        public RXC[] RXC { get; set; }



        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // RXE is read first and then the two arrays. The calls share one stack, so swapping
            // them would change which lines each member receives.
            RXE = PopSegmentParseAndCheckRequired<RXE>(availableData, options, "RXE");
            RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // When IsRequired reports RXE required, this first test decides everything: "RXE|..."
            // returns true, and any other line, such as "RXR|...", returns false before the RXR
            // and RXC tests run. Those later tests matter only when RXE is reported optional.
            bool beginnerStringMatches = availableData.StartsWith("RXE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXE", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            beginnerStringMatches = availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXR", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            beginnerStringMatches = availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RXC", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            // Reached only when no member is required and none matches the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "ORDER_ENCODED";


        /// <summary>
        /// Runs once before the first instance is created or any static member is used, so the map
        /// is filled before parsing starts.
        /// </summary>
        static ORDER_ENCODED_RSP_Z88()
        {

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ENCODED_RSP_Z88));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // A null member or an element whose text is empty adds no line, and element order
            // within RXR and RXC is kept.
            List<string> segmentStrings = new List<string>();
            if (RXE != null)
            {
                string stringValue = RXE.GetER7(options);
                if (!string.IsNullOrEmpty(stringValue))
                {
                    segmentStrings.Add(stringValue);
                }
            }
            if (RXR != null && RXR.Length > 0)
            {
                for (int index = 0; index < RXR.Length; index++)
                {
                    string stringValue = RXR[index].GetER7(options);
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        segmentStrings.Add(stringValue);
                    }
                }
            }
            if (RXC != null && RXC.Length > 0)
            {
                for (int index = 0; index < RXC.Length; index++)
                {
                    string stringValue = RXC[index].GetER7(options);
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        segmentStrings.Add(stringValue);
                    }
                }
            }
            // With nothing set, the result is an empty string rather than null.
            return string.Join("\r", segmentStrings);
        }
    }
}
