/*
 * Parses and writes the TIMING group of ORI_O24: one required TQ1 segment, then optional repeating
 * TQ2 segments. Parsing uses CanConsume to test a segment line and ConsumeTextSegmentsForGroup to
 * pop TQ1, then TQ2, from the shared stack. GetER7 reverses this and joins the rendered segments
 * with carriage returns. Required flags are held in a per-class static map, filled from this type
 * when the class is first used.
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
    /// Only the DataMember properties are part of the serialized contract; the static map is not.
    /// </summary>
    [DataContract]
    public class TIMING_ORI_O24 : AbstractGroup
    {
        /// <summary>
        /// Segment name to required flag, one table for the whole class, filled by the static
        /// constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// TQ1 occurs once and is required; its position differs by version, from 14 in v25 to 18
        /// in v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 TQ1", 14)]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }
        
        /// <summary>
        /// TQ2 repeats and is optional; it sits one position after TQ1 in every listed version, for
        /// example 15 in v25.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 TQ2", 15)]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }
        

        /// <summary>
        /// The order of the two calls follows segment order: TQ1 is popped first, then the run of
        /// TQ2.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        /// <summary>
        /// Compares segment names at the start of the line, case-insensitively.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool result = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // If TQ1 is required for the version, the answer is final here: a TQ2 line returns
            // false because the group needs TQ1 first.
            if (IsRequired("TQ1", options.Version) || result) return result;
            result = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            // Only an optional, missing TQ1 lets a TQ2 line open the group.
            if (IsRequired("TQ2", options.Version) || result) return result;
            // No match, so the caller must look for another structure.
            return false;
        }

        /// <summary>
        /// Gives the base class this class's own map rather than a shared one.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// The static constructor runs once, before first use, so every instance sees the finished
        /// map.
        /// </summary>
        static TIMING_ORI_O24()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_ORI_O24));
        }

        public override string HL7ENTITY_TYPE_NAME => "TIMING";

        /// <summary>
        /// Builds ER7 text from TQ1 and then each TQ2 in array order, leaving out a null TQ1 and
        /// any empty rendering. For example, TQ1 as A and TQ2 items as B and C give A\rB\rC.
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

            // Uses only "\r" as the separator, with no trailing terminator; if nothing renders,
            // the result is "".
            return string.Join("\r", segments.ToArray());
        }
    }
}
