/*
 * Handles the TIMING group of ORL_O41, whose attributes declare only v281. The group is one
 * required TQ1 segment followed by optional repeating TQ2 segments. CanConsume checks whether a
 * segment line can start the group. ConsumeTextSegmentsForGroup then pops TQ1 and the TQ2 run from
 * the shared stack. GetER7 writes the group back as ER7 text, and required flags come from a
 * static per-class map.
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
    /// The serialized contract carries TQ1 and TQ2 only.
    /// </summary>
    [DataContract]
    public class TIMING_ORL_O41 : AbstractGroup
    {
        /// <summary>
        /// Per-class table of required flags, filled once by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// TQ1 is single, required, and at position 16 in v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 TQ1", 16)]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }
        
        /// <summary>
        /// TQ2 repeats, is optional, and sits at position 17, right after TQ1.
        /// </summary>
        [DataMember]
        [PropertyClassification("17 TQ2", 17)]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }
        

        /// <summary>
        /// Reads TQ1 before the TQ2 run, both from the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        /// <summary>
        /// Looks only at the start of the line, ignoring case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool result = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // If TQ1 is required, a line starting with TQ2 cannot open the group and returns
            // false.
            if (IsRequired("TQ1", options.Version) || result) return result;
            result = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ2", options.Version) || result) return result;
            // No segment name matched.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Runs once before first use, so the map is ready for every instance.
        /// </summary>
        static TIMING_ORL_O41()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_ORL_O41));
        }

        public override string HL7ENTITY_TYPE_NAME => "TIMING";

        /// <summary>
        /// TQ1 comes first, then each TQ2; a null TQ1 and empty renderings are dropped, so A, ""
        /// and B give A\rB.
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

            // Joined with "\r" only; no segments give "".
            return string.Join("\r", segments.ToArray());
        }
    }
}
