/*
 * Parses and writes the TIMING group of ORL_O40. Its attributes declare versions v27, v28 and v281
 * only. The group holds one required TQ1 and optional repeating TQ2 segments. CanConsume tests a
 * segment line, ConsumeTextSegmentsForGroup pops TQ1 and then TQ2 from the shared stack, and
 * GetER7 joins the rendered segments with carriage returns. Required flags live in a per-class
 * static map.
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
    /// Only TQ1 and TQ2 are serialized through the data contract.
    /// </summary>
    [DataContract]
    public class TIMING_ORL_O40 : AbstractGroup
    {
        /// <summary>
        /// Segment name to required flag, filled once by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Single required TQ1 at position 15 in v27 and 16 in v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 TQ1", 15)]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }
        
        /// <summary>
        /// Optional repeating TQ2, one position after TQ1 in each version.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 TQ2", 16)]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }
        

        /// <summary>
        /// TQ1 is popped before TQ2 to follow their order in the group.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        /// <summary>
        /// Compares the leading segment name case-insensitively.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool result = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // A required TQ1 rules out opening on TQ2, so such a line returns false.
            if (IsRequired("TQ1", options.Version) || result) return result;
            result = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ2", options.Version) || result) return result;
            // Neither segment matched.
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
        /// Builds the map once, before the class is first used.
        /// </summary>
        static TIMING_ORL_O40()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_ORL_O40));
        }

        public override string HL7ENTITY_TYPE_NAME => "TIMING";

        /// <summary>
        /// Emits TQ1 and then each TQ2 in array order, skipping a null TQ1 and empty renderings.
        /// Example: TQ1 as A and one TQ2 as B give A\rB.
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

            // The separator is "\r" with none after the last segment; if nothing renders, the
            // result is "".
            return string.Join("\r", segments.ToArray());
        }
    }
}
