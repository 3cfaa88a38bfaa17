/*
 * Handles a group made of one TQ1 segment and zero or more TQ2 segments, both when parsing ER7
 * lines and when serialising. A map for this class is filled once by the static constructor and
 * handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED. CanConsume judges from a single
 * line whether the group can start. ConsumeTextSegmentsForGroup fills TQ1 and then TQ2 from the
 * stack. GetER7 joins the segments back into text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class TIMING_MDM_T08 : AbstractGroup
    {
        /// <summary>
        /// Static, so one map serves every instance of this class; it is filled once.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static TIMING_MDM_T08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Giving typeof(TIMING_MDM_T08) to the base helper sets the dictionary up for this
            // class.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_MDM_T08));
        }

        /// <summary>
        /// Required and non-repeating across the listed versions; the position argument is 9
        /// through v2.5.1 and 10 afterward.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"9 TQ1", 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, @"TQ1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, @"TQ1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, @"TQ1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, @"TQ1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, @"TQ1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, @"TQ1")]
        public TQ1 TQ1 { get; set; }

        /// <summary>
        /// Optional and repeating, so the array can be null; its position goes from 10 to 11 at
        /// v2.6.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"10 TQ2", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, @"TQ2")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, @"TQ2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, @"TQ2")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, @"TQ2")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, @"TQ2")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, @"TQ2")]
        public TQ2[] TQ2 { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
                    // Lines come off the top of the stack first, so TQ1 is read before the TQ2
                    // repeats, keeping segment order.
                    TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
                    // TQ2 is filled through the array form of the helper because it is a repeating
                    // field.
                    TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        /// <summary>
        /// Looks only at the beginning of the line, without regard to case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // If TQ1 is required, only a line starting with TQ1 is accepted, so "TQ2|..." returns
            // false; if TQ1 is optional and absent, TQ2 is tested instead.
            bool tQ1IsNext = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase); if (IsRequired("TQ1", options.Version) || tQ1IsNext) { return tQ1IsNext; }
            bool tQ2IsNext = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase); if (IsRequired("TQ2", options.Version) || tQ2IsNext) { return tQ2IsNext; }
            // Neither segment starts the line and neither is required, so the group cannot start
            // here.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME { get { return @"TIMING"; } }

        /// <summary>
        /// Serialises the group to ER7; an empty string comes back when no segment is set.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();
            if (TQ1 != null)
            {
                string segmentString = TQ1.GetER7(options);
                // Blank renderings are not added, so the output has no empty segments.
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }
            // A null TQ2 array is skipped; otherwise each element is appended in order after TQ1.
            if (TQ2 != null && TQ2.Length > 0)
            {
                for (int x = 0; x < TQ2.Length; x++ )
                {
                    string segmentString = TQ2[x].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }
                }
            }
            // Carriage returns go between segments only; TQ1 with two TQ2 yields
            // "TQ1...\rTQ2...\rTQ2...".
            return string.Join("\r", segments.ToArray());
        }
    }
}
