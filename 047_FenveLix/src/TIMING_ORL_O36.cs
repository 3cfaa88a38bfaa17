/*
 * Reads and writes the TIMING group of ORL_O36: a required single TQ1 and optional repeating TQ2
 * segments after it. CanConsume decides whether a segment line can open the group.
 * ConsumeTextSegmentsForGroup then takes TQ1 and the TQ2 segments off the shared stack, in that
 * order. GetER7 writes them back as ER7 text separated by carriage returns. Required flags sit in
 * a static map that is built once per class.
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
    /// The DataMember properties form the serialized contract; the static map stays out of it.
    /// </summary>
    [DataContract]
    public class TIMING_ORL_O36 : AbstractGroup
    {
        /// <summary>
        /// Shared segment-to-required table for this class, filled in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// TQ1 is single and required; its position varies by version: 17 in v25 and v251, 18 in
        /// v26, 23 in v27, 24 in v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 TQ1", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }
        
        /// <summary>
        /// TQ2 repeats and is optional, one position after TQ1 in every version listed, for example
        /// 19 in v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("18 TQ2", 18)]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }
        

        /// <summary>
        /// Pops TQ1 first, then the TQ2 segments, matching their order in the group.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        /// <summary>
        /// Checks only the leading segment name, ignoring case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool result = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // When TQ1 is required for options.Version, a line that does not start with TQ1 is
            // refused, even if it starts with TQ2.
            if (IsRequired("TQ1", options.Version) || result) return result;
            result = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            // The TQ2 check matters only when TQ1 is optional and missing.
            if (IsRequired("TQ2", options.Version) || result) return result;
            // No match, so the group cannot begin on this line.
            return false;
        }

        /// <summary>
        /// Supplies this class's map to the base class's required checks.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Runs once before first use, so the map is filled before any instance is parsed.
        /// </summary>
        static TIMING_ORL_O36()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_ORL_O36));
        }

        public override string HL7ENTITY_TYPE_NAME => "TIMING";

        /// <summary>
        /// Writes TQ1 first, then each TQ2, leaving out a null TQ1 and any empty rendering. For
        /// example, TQ1 as A and TQ2 items "" and B give A\rB.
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

            // Segments are joined by "\r" alone; with no segments the result is "".
            return string.Join("\r", segments.ToArray());
        }
    }
}
