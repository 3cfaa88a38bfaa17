/*
 * Parses and rebuilds the insurance group of HL7 ADT A03, A04 and A05 messages, with one class per
 * message type. When parsing, a class first checks with CanConsume whether the next segment line
 * can open the group. It then pops IN1, IN2, IN3 and, where declared, ROL, AUT and RF1 lines off a
 * shared stack in that fixed order. Each class keeps its own static map of required flags, filled
 * once from its HL7Field attributes and handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetER7 reverses the parse by joining each present segment's ER7 text
 * with carriage returns.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using System.ComponentModel.Design;

namespace FenveLix
{
    /// <summary>
    /// Insurance group for ADT A03 messages: one IN1, an optional IN2, then repeating IN3, ROL, AUT
    /// and RF1 segments, with positions and required flags declared for each HL7 version.
    /// </summary>
    [DataContract]
    public class INSURANCE_ADT_A03 : AbstractGroup
    {
        /// <summary>
        /// Shared by every A03 instance and set up once in the static constructor;
        /// INSURANCE_ADT_A04 and INSURANCE_ADT_A05 each have their own field, so their maps never
        /// mix.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Each HL7Field gives, for one version, the segment's position in the message, whether it
        /// repeats, whether it is required, and its segment name; IN1 is required in every version
        /// listed here.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 IN1", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 { get; set; }

        [DataMember]
        [PropertyClassification("23 IN2", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 { get; set; }

        /// <summary>
        /// Array-typed because IN3 repeats in every listed version; a null or empty array means no
        /// IN3 lines were parsed or are to be written.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 IN3", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3 { get; set; }

        /// <summary>
        /// ROL sits at a different position in nearly every version group (29, 39, 17 or 20), so
        /// changes for one version must touch only that version's attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 ROL", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }

        /// <summary>
        /// AUT and RF1 are declared only for v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 AUT", 29)]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "AUT")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "AUT")]
        public AUT[] AUT { get; set; }

        [DataMember]
        [PropertyClassification("30 RF1", 30)]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "RF1")]
        public RF1[] RF1 { get; set; }

        /// <summary>
        /// The order of these calls must match the order of the segments in the message, because
        /// the next unread line is taken from the top of the stack; reordering them would leave a
        /// later segment unread when an earlier one is sought. Single segments use the scalar
        /// helper and repeating ones the array helper, each given the segment name it should look
        /// for.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
            this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            this.AUT = PopSegmentParseAndCheckRequiredArray<AUT>(availableData, options, "AUT");
            this.RF1 = PopSegmentParseAndCheckRequiredArray<RF1>(availableData, options, "RF1");
        }

        /// <summary>
        /// Decides whether the line on top of the data can start this group by walking its segments
        /// in parse order. A line starting with a segment name returns true at that segment. A
        /// segment reported as required that does not match ends the walk with false, and an
        /// optional one that does not match is skipped. For example, with IN1 required, a line
        /// "IN2|..." returns false at the first block; with IN1 optional, the same line returns
        /// true at the second block.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {
                // A case-insensitive prefix test, so "in1|..." matches too, and only the first
                // three characters decide.
                bool found = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
                
                // Returning found here covers both cases: true when the segment matches, false
                // when a required segment is absent, since the group cannot start without it.
                if (IsRequired("IN1", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("IN2", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("IN3", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("ROL", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("AUT", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("RF1", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("RF1", options.Version) || found)
                    return found;
            }
            // Reached only when no segment matched and none was required, such as an "EVN" line
            // when no segment of this group is required for the version.
            return false;
        }

        /// <summary>
        /// Gives the base class this type's own static map instead of a map shared across group
        /// types.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// All three classes in this file report the same name, so the name alone does not tell the
        /// message type apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

        /// <summary>
        /// Runs once per type before first use, so the map exists before any instance's
        /// MAP_OF_SEGMENT_TO_REQUIRED is read; it hands the new, empty map and this type to
        /// SetupStaticPropertyMap.
        /// </summary>
        static INSURANCE_ADT_A03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADT_A03));
        }

        /// <summary>
        /// Builds the group's ER7 text in parse order (IN1, IN2, then each IN3, ROL, AUT and RF1
        /// element), so parsing the output gives the segments back in the order
        /// ConsumeTextSegmentsForGroup expects.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            
            // Absent segments are skipped, and segments whose own ER7 text is null or empty are
            // dropped, so the result has no blank lines.
            if (this.IN1 != null)
            {
                string segmentString = this.IN1.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    lines.Add(segmentString);
                }
            }
            
            if (this.IN2 != null)
            {
                string segmentString = this.IN2.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    lines.Add(segmentString);
                }
            }
            
            // A null array and an empty array both produce nothing; elements are written in array
            // order.
            if (this.IN3 != null && this.IN3.Length > 0)
            {
                for (int i = 0; i < this.IN3.Length; i++)
                {
                    string segmentString = this.IN3[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++)
                {
                    string segmentString = this.ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            if (this.AUT != null && this.AUT.Length > 0)
            {
                for (int i = 0; i < this.AUT.Length; i++)
                {
                    string segmentString = this.AUT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            if (this.RF1 != null && this.RF1.Length > 0)
            {
                for (int i = 0; i < this.RF1.Length; i++)
                {
                    string segmentString = this.RF1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }

            // Segments are separated by a carriage return with none after the last one; with IN1
            // and two IN3 segments the result is "IN1...\rIN3...\rIN3...", and an empty group
            // returns "".
            return string.Join("\r", lines.ToArray());
        }
    }

    /// <summary>
    /// Insurance group for ADT A04 messages, declared only for v23 and v231 and holding just IN1,
    /// IN2 and IN3.
    /// </summary>
    [DataContract]
    public class INSURANCE_ADT_A04 : AbstractGroup
    {
        /// <summary>
        /// Holds the required flags for A04 only and is filled in the static constructor below.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// IN1 is required in both versions listed, so CanConsume returns false at its first block
        /// for any line not starting with IN1 when IsRequired reports it as required.
        /// </summary>
        [DataMember]
        [PropertyClassification("56 IN1", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 { get; set; }

        [DataMember]
        [PropertyClassification("58 IN2", 58)]
        [HL7Field(HL7Version.v23, 58, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 58, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 { get; set; }

        /// <summary>
        /// v23 marks IN3 as non-repeating at position 61, while v231 marks it as repeating at
        /// position 62; the property is an array in both cases, and parsing always uses the array
        /// helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("61 IN3", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 62, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3 { get; set; }

        /// <summary>
        /// Same fixed order as CanConsume, since each helper reads from the top of the shared
        /// stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
        }

        /// <summary>
        /// Walks IN1, IN2 and IN3 as INSURANCE_ADT_A03.CanConsume does: a match returns true, a
        /// missing required segment returns false, and a missing optional segment passes to the
        /// next one.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {
                bool found = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("IN1", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("IN2", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("IN3", options.Version) || found)
                    return found;
            }
            // Reached when none of IN1, IN2 or IN3 matched and none of them was required.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

        /// <summary>
        /// Fills the A04 map once, before the first instance or static member is used.
        /// </summary>
        static INSURANCE_ADT_A04()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADT_A04));
        }

        /// <summary>
        /// Writes IN1, IN2 and then each IN3 element, skipping null segments and empty text so that
        /// no blank lines appear.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            
            if (this.IN1 != null)
            {
                string segmentString = this.IN1.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    lines.Add(segmentString);
                }
            }
            
            if (this.IN2 != null)
            {
                string segmentString = this.IN2.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    lines.Add(segmentString);
                }
            }
            
            if (this.IN3 != null && this.IN3.Length > 0)
            {
                for (int i = 0; i < this.IN3.Length; i++)
                {
                    string segmentString = this.IN3[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }

            // Joined with "\r" and no trailing separator; for example, IN1 alone yields just its
            // own line.
            return string.Join("\r", lines.ToArray());
        }
    }

    /// <summary>
    /// Insurance group for ADT A05 messages, with the same segment set as the A03 group but
    /// declared for versions from v23 onward.
    /// </summary>
    [DataContract]
    public class INSURANCE_ADT_A05 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// IN1's position changes between the version groups (56, 61, 22, 25), but it is required
        /// in every version listed.
        /// </summary>
        [DataMember]
        [PropertyClassification("56 IN1", 56)]
        [HL7Field(HL7Version.v23, 56, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 56, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 { get; set; }

        [DataMember]
        [PropertyClassification("58 IN2", 58)]
        [HL7Field(HL7Version.v23, 58, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 58, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v24, 62, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 { get; set; }

        /// <summary>
        /// IN3 is non-repeating only for v23 and repeating from v231 on; like the A04 group, it is
        /// stored as an array in all versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("61 IN3", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 62, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v24, 63, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "IN3")]
        public IN3[] IN3 { get; set; }

        /// <summary>
        /// ROL positions here (44, 52, 18, 21) differ from the A03 group's, so the two classes
        /// cannot share attribute values.
        /// </summary>
        [DataMember]
        [PropertyClassification("44 ROL", 44)]
        [HL7Field(HL7Version.v23, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 52, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }

        [DataMember]
        [PropertyClassification("29 AUT", 29)]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.True, HL7Required.False, "AUT")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.True, HL7Required.False, "AUT")]
        public AUT[] AUT { get; set; }

        [DataMember]
        [PropertyClassification("30 RF1", 30)]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "RF1")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "RF1")]
        public RF1[] RF1 { get; set; }

        /// <summary>
        /// Pops segments in message order from the top of the stack; AUT and RF1 are still
        /// requested for versions that have no attribute for them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.IN1 = PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
            this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            this.AUT = PopSegmentParseAndCheckRequiredArray<AUT>(availableData, options, "AUT");
            this.RF1 = PopSegmentParseAndCheckRequiredArray<RF1>(availableData, options, "RF1");
        }

        /// <summary>
        /// Tests segments in the same order as they are consumed; for example, a line "ROL|..."
        /// returns true only if IN1, IN2 and IN3 are all reported as not required for the version.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            {
                bool found = availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("IN1", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("IN2", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("IN3", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("ROL", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("AUT", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("AUT", options.Version) || found)
                    return found;
            }
            {
                bool found = availableData.StartsWith("RF1", StringComparison.OrdinalIgnoreCase);
                
                if (IsRequired("RF1", options.Version) || found)
                    return found;
            }
            // No segment of the group matched and none was required, so the line belongs to
            // something after this group.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "INSURANCE"; } }

        /// <summary>
        /// Builds this class's own required map once per type; INSURANCE_ADT_A03 and
        /// INSURANCE_ADT_A04 keep theirs separately.
        /// </summary>
        static INSURANCE_ADT_A05()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ADT_A05));
        }

        /// <summary>
        /// Rebuilds the segment text in the same order as ConsumeTextSegmentsForGroup reads it,
        /// skipping null segments, null or empty arrays and empty segment strings.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            
            if (this.IN1 != null)
            {
                string segmentString = this.IN1.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    lines.Add(segmentString);
                }
            }
            
            if (this.IN2 != null)
            {
                string segmentString = this.IN2.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    lines.Add(segmentString);
                }
            }
            
            if (this.IN3 != null && this.IN3.Length > 0)
            {
                for (int i = 0; i < this.IN3.Length; i++)
                {
                    string segmentString = this.IN3[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++)
                {
                    string segmentString = this.ROL[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            if (this.AUT != null && this.AUT.Length > 0)
            {
                for (int i = 0; i < this.AUT.Length; i++)
                {
                    string segmentString = this.AUT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            if (this.RF1 != null && this.RF1.Length > 0)
            {
                for (int i = 0; i < this.RF1.Length; i++)
                {
                    string segmentString = this.RF1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }

            // Returns "" when nothing was written, and otherwise the segment lines separated by
            // single carriage returns.
            return string.Join("\r", lines.ToArray());
        }
    }
}
