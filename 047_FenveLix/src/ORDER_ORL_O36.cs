/*
 * Models an ORDER group made of an ORC segment followed by arrays of TIMING_ORL_O36 and
 * OBSERVATION_REQUEST_ORL_O36 subgroups. CanConsume decides from one segment line whether the
 * group may start there by testing ORC, TIMING and OBSERVATION_REQUEST in that order.
 * ConsumeTextSegmentsForGroup fills the same three properties in the same order from a shared
 * stack of lines. GetER7 turns them back into text joined by carriage returns. Required flags per
 * version come from a static map set up once in the static constructor and exposed to the base
 * class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class ORDER_ORL_O36 : AbstractGroup
    {
        /// <summary>
        /// One dictionary serves every instance of this type and is written only by the static
        /// constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The numbers here move between versions (15 for v25, 16 for v26, 21 for v28). In all
        /// listed versions ORC is required and not repeating.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("15 ORC", 15)]
		[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// TIMING repeats and is optional in every listed version. A null value is tolerated by
        /// GetER7.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("16 TIMING", 16)]
		[HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O36")]
		[HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O36")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O36")]
		[HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O36")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O36")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O36")]
        public TIMING_ORL_O36[] TIMING { get; set; }

        /// <summary>
        /// Only v25 and v281 mark this as repeating, but the property is an array whatever the
        /// version.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("20 OBSERVATION_REQUEST", 20)]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O36")]
        [HL7Field(HL7Version.v26,21, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O36")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O36")]
		[HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O36")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O36")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O36")]
        public OBSERVATION_REQUEST_ORL_O36[] OBSERVATION_REQUEST { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            // The three calls take from one stack in this order, so reordering them would change
            // which lines each part is tried against.
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            TIMING = ProcessGroupArray<TIMING_ORL_O36>(availableData, options, "TIMING");
            OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_ORL_O36>(availableData, options, "OBSERVATION_REQUEST");

        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Can consume if the "required" segments match, or if there are NO required segments and this segment matches.
			bool can_consume_child = false;
            // The answer comes from the first part that is either required for options.Version or
            // matching. For example, with ORC required, the line "TQ1|1" gives false at once. With
            // ORC optional, the same line goes on to the TIMING check.
            bool REQUIRED = IsRequired("ORC", options.Version);
            bool SEGMENTMATCH = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (REQUIRED || SEGMENTMATCH)
            {
                return SEGMENTMATCH;
            }
			
            // A temporary TIMING_ORL_O36 exists only so its CanConsume can be called. It is
            // discarded afterwards.
            TIMING_ORL_O36 TIMING_CHILD = new TIMING_ORL_O36();
            can_consume_child = TIMING_CHILD.CanConsume(availableData, options);
            REQUIRED = IsRequired("TIMING", options.Version);
            if (REQUIRED || can_consume_child)
            {
                return can_consume_child;
            }
            // Reached only when ORC and TIMING are both optional and neither accepted the line.
            OBSERVATION_REQUEST_ORL_O36 OBSERVATION_REQUEST_CHILD = new OBSERVATION_REQUEST_ORL_O36();
            can_consume_child = OBSERVATION_REQUEST_CHILD.CanConsume(availableData, options);
            REQUIRED = IsRequired("OBSERVATION_REQUEST", options.Version);
            if (REQUIRED || can_consume_child)
            {
                return can_consume_child;
            }
            // No part was required and none could start at this line.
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
        /// Running once per type, the static constructor guarantees the map is built before any
        /// instance reads it.
        /// </summary>
        static ORDER_ORL_O36()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORL_O36));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Collected in the fixed order ORC, then TIMING, then OBSERVATION_REQUEST.
            List<string> children = new List<string>();

            if (this.ORC != null)
            {
                string child = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(child))
                {
                    children.Add(child);
                }
            }

            // Both arrays are skipped when null or empty, and each child's empty output is skipped
            // too.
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
            // For example, ORC "ORC|1", timing "TQ1|1" and request "OBR|1" give
            // "ORC|1\rTQ1|1\rOBR|1". If ORC is null, the result starts at "TQ1|1".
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
