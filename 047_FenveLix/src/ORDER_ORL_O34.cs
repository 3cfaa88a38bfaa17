/*
 * Models an ORDER group made of one ORC segment, then arrays of TIMING_ORL_O34 and
 * OBSERVATION_REQUEST_ORL_O34 subgroups. CanConsume checks a single segment line against the three
 * parts in order and stops at the first part that is required or matches.
 * ConsumeTextSegmentsForGroup reads ORC, then TIMING, then OBSERVATION_REQUEST from one shared
 * stack. GetER7 emits them in that same order. A static dictionary, filled once per type in the
 * static constructor, supplies the base class with its segment-to-required map through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class ORDER_ORL_O34 : AbstractGroup
    {
        /// <summary>
        /// This map is shared by all instances and filled only by the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The attributes cover v25 through v281; no v24 entry is present for this group. Every
        /// version marks ORC as required and not repeating, and the number varies (14 for v25, 18
        /// for v27, 19 for v28).
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("14 ORC", 14)]
		[HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Each version marks TIMING as repeating and optional. GetER7 accepts both null and an
        /// empty array here.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("15 TIMING", 15)]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O34")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O34")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O34")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O34")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O34")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O34")]
        public TIMING_ORL_O34[] TIMING { get; set; }

        /// <summary>
        /// Only v27 marks this part as repeating, yet the property is an array for all versions.
        /// Its number jumps from 19 to 24 at v27.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 OBSERVATION_REQUEST", 19)]
		[HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O34")]
        [HL7Field(HL7Version.v26,19, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O34")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O34")]
		[HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O34")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O34")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O34")]
        public OBSERVATION_REQUEST_ORL_O34[] OBSERVATION_REQUEST { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            // All three calls share the stack, so this sequence fixes the expected order of the
            // parts. TIMING subgroups are looked for only after ORC, and observation requests only
            // after TIMING.
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            TIMING = ProcessGroupArray<TIMING_ORL_O34>(availableData, options, "TIMING");
            OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_ORL_O34>(availableData, options, "OBSERVATION_REQUEST");

        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Can consume if the "required" segments match, or if there are NO required segments and this segment matches.
			bool can_consume_child = false;
            // Each part is tried in turn. A part decides the result if it is required for
            // options.Version or if it matches; otherwise the next part is tried. The ORC test is
            // a case-insensitive prefix check on the raw line.
            bool REQUIRED = IsRequired("ORC", options.Version);
            bool SEGMENTMATCH = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (REQUIRED || SEGMENTMATCH)
            {
                return SEGMENTMATCH;
            }
			
            // This is reached only when ORC is optional and absent. A new TIMING_ORL_O34 is
            // created only so that its CanConsume can be asked; it is not kept.
            TIMING_ORL_O34 TIMING_CHILD = new TIMING_ORL_O34();
            can_consume_child = TIMING_CHILD.CanConsume(availableData, options);
            REQUIRED = IsRequired("TIMING", options.Version);
            if (REQUIRED || can_consume_child)
            {
                return can_consume_child;
            }
            // For example, if ORC and TIMING are both optional and neither matches, a line that an
            // observation request can start makes this return true. If TIMING were required, that
            // same line would already have returned false above.
            OBSERVATION_REQUEST_ORL_O34 OBSERVATION_REQUEST_CHILD = new OBSERVATION_REQUEST_ORL_O34();
            can_consume_child = OBSERVATION_REQUEST_CHILD.CanConsume(availableData, options);
            REQUIRED = IsRequired("OBSERVATION_REQUEST", options.Version);
            if (REQUIRED || can_consume_child)
            {
                return can_consume_child;
            }
            // No part was required and none matched the line.
            return false; 
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get 
            {
                return SEGMENT_VERSION_REQUIRED_MAP; 
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ORDER"; }
        }

        /// <summary>
        /// The static constructor runs once for this type, so the map exists before
        /// MAP_OF_SEGMENT_TO_REQUIRED is first read.
        /// </summary>
        static ORDER_ORL_O34()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORL_O34));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Output order mirrors the parse order: ORC, then TIMING, then OBSERVATION_REQUEST.
            List<string> children = new List<string>();

            if (this.ORC != null)
            {
                string child = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(child))
                {
                    children.Add(child);
                }
            }

            // Each timing subgroup writes its own text. Null arrays, empty arrays and empty
            // outputs add nothing to the list.
            if (this.TIMING != null && this.TIMING.Length > 0)
            {
                foreach(var child in TIMING)
                {
                    var segment = child.GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        children.Add(segment);
                    }
                }
            }
            // For example, "ORC|1", one timing text "TQ1|1" and no observation requests join to
            // "ORC|1\rTQ1|1".
            if (this.OBSERVATION_REQUEST != null && this.OBSERVATION_REQUEST.Length > 0)
            {
                foreach(var child in OBSERVATION_REQUEST)
                {
                    var segment = child.GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        children.Add(segment);
                    }
                }
            }

            // Group child Parts (Segments/Groups) need to be combined with the separator, defined by the standard to be \r.
            return string.Join("\r", children.ToArray());
        }
    }
}
