/*
 * Handles the TIMING group of ORL_O34, which holds one TQ1 segment and then zero or more TQ2
 * segments. CanConsume checks whether a segment line can begin the group.
 * ConsumeTextSegmentsForGroup then pops TQ1 and afterwards the TQ2 segments from the stack shared
 * with the rest of the parse. GetER7 serializes the group back to carriage-return-separated ER7
 * text. Required-segment flags come from a static map that is built once for this class.
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Serialized as a data contract, covering TQ1 and TQ2 but not the static map.
    /// </summary>
    [DataContract]
    public class TIMING_ORL_O34 : AbstractGroup
    {
        /// <summary>
        /// Per-class table of segment name to required flag, read through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Single, required TQ1. Its position is 16 for v25, v251 and v26, then jumps to 21 in v27
        /// and 22 in v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 TQ1", 16)]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }
        
        /// <summary>
        /// Repeating, optional TQ2, always one position after TQ1, so 17 where TQ1 is 16.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 TQ2", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }
        

        /// <summary>
        /// TQ1 must be read before TQ2 because both are popped in turn from the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        /// <summary>
        /// Matches segment names at the start of the line without regard to case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool result = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // A required TQ1 makes TQ1 the only acceptable opener, so a TQ2 line returns false
            // here.
            if (IsRequired("TQ1", options.Version) || result) return result;
            result = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            // A TQ2 line can open the group only when TQ1 is optional for the version.
            if (IsRequired("TQ2", options.Version) || result) return result;
            // Neither name matched, so the group does not start on this line.
            return false;
        }

        /// <summary>
        /// Points the base class at this class's own map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Fills the map once, before the class is first used, from this type's declarations.
        /// </summary>
        static TIMING_ORL_O34()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_ORL_O34));
        }

        public override string HL7ENTITY_TYPE_NAME => "TIMING";

        /// <summary>
        /// Emits TQ1 and then each TQ2 in order, omitting a null TQ1 and any segment that renders
        /// empty. Example: TQ1 null with TQ2 items A and B gives A\rB.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();

            if (this.TQ1 != null)
            {
                string tq1str = this.TQ1.GetER7(options);
                if (!string.IsNullOrEmpty(tq1str))
                {
                    segments.Add(tq1str);
                }
            }

            if (this.TQ2 != null && this.TQ2.Length > 0)
            {
                for (int i = 0; i < this.TQ2.Length; i++)
                {
                    string tq2str = this.TQ2[i].GetER7(options);
                    if (!string.IsNullOrEmpty(tq2str))
                    {
                        segments.Add(tq2str);
                    }
                }
            }

            // Joins segments with "\r" only, with no trailing separator; an empty list yields "".
            return string.Join("\r", segments.ToArray());
        }
    }
}
