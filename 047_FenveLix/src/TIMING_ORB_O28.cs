/*
 * Parses and writes one TIMING group for the ORB_O28 message: a single TQ1 segment followed by any
 * number of TQ2 segments. CanConsume checks whether a segment line can open the group.
 * ConsumeTextSegmentsForGroup then pops TQ1 and the TQ2 run from the shared text stack. GetER7
 * rebuilds the ER7 text from the parsed objects. A static map, built once per class, tells the
 * base class which segments are required.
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
    /// Serialized as a data contract; only the two DataMember properties travel, never the static
    /// map.
    /// </summary>
    [DataContract]
    public class TIMING_ORB_O28 : AbstractGroup
    {
        /// <summary>
        /// Maps each segment name to its required flag and is shared by all instances of this
        /// class. The static constructor fills it, and the base class sees it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The HL7Field attributes mark TQ1 as single and required; its position shifts by version,
        /// for example 12 in v25 and 16 in v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 TQ1", 12)]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }
        
        /// <summary>
        /// May be null or hold any number of TQ2 segments; marked repeating and optional, always
        /// one position after TQ1 in each version.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("13 TQ2", 13)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }
        

        /// <summary>
        /// TQ1 is taken from the stack before TQ2; swapping the calls would look for TQ2 where TQ1
        /// stands.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        /// <summary>
        /// Tests only the start of the line against segment names, ignoring case, so "tq1|" matches
        /// as well.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool result = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // When TQ1 counts as required for options.Version, TQ1 alone decides: a line starting
            // with TQ2 then gets false.
            if (IsRequired("TQ1", options.Version) || result) return result;
            // Reached only when TQ1 is optional and absent, so a leading TQ2 may open the group.
            result = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ2", options.Version) || result) return result;
            // Neither segment matched, so the line belongs to something else.
            return false;
        }

        /// <summary>
        /// Returns this class's own table, so required checks never use another group's map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Runs once before the class is first used, so the map is complete before any parsing.
        /// </summary>
        static TIMING_ORB_O28()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_ORB_O28));
        }

        public override string HL7ENTITY_TYPE_NAME => "TIMING";

        /// <summary>
        /// Writes TQ1 first, then each TQ2 in array order, skipping a null TQ1 and any segment that
        /// renders empty. Example: if TQ1 renders as A and two TQ2 render as B and "", the result
        /// is A\rB.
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

            // Uses a bare carriage return between segments, with none after the last; with no
            // segments the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
