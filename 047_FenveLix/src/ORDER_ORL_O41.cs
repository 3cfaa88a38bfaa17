/*
 * Models an ORDER group tagged only for v281, made of an ORC segment, repeating PRT segments, and
 * arrays of TIMING_ORL_O41 and OBSERVATION_REQUEST_ORL_O41 subgroups. CanConsume looks at one
 * segment line and tries the four parts in order, stopping at the first that is required or
 * matches. ConsumeTextSegmentsForGroup fills the parts in that same order from a shared stack.
 * GetER7 emits them in that order as well. The static constructor fills a per-type map once, which
 * the base class reaches through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class ORDER_ORL_O41 : AbstractGroup
    {
        /// <summary>
        /// One instance of this map serves every object of this type. It is written only by the
        /// static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The single HL7Field is for v281 and marks ORC as required and not repeating.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("13 ORC", 13)]
		[HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Only a v281 attribute is present; PRT repeats and is optional there.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("10 PRT", 10)]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("15 TIMING", 15)]
		[HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O41")]
        public TIMING_ORL_O41[] TIMING { get; set; }

        /// <summary>
        /// Marked repeating and optional for v281.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 OBSERVATION_REQUEST", 19)]
		[HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O41")]
        public OBSERVATION_REQUEST_ORL_O41[] OBSERVATION_REQUEST { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            // The calls share one stack and run in this order, so ORC is looked for before PRT,
            // and PRT before both subgroup arrays.
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            TIMING = ProcessGroupArray<TIMING_ORL_O41>(availableData, options, "TIMING");
            OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_ORL_O41>(availableData, options, "OBSERVATION_REQUEST");

        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Can consume if the "required" segments match, or if there are NO required segments and this segment matches.
			bool can_consume_child = false;
            // Each part is tried in turn. A part that is required for options.Version, or that
            // matches, settles the result. For example, if ORC is required, the line "PRT|1"
            // returns false immediately, even though PRT would accept it.
            bool REQUIRED = IsRequired("ORC", options.Version);
            bool SEGMENTMATCH = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (REQUIRED || SEGMENTMATCH)
            {
                return SEGMENTMATCH;
            }
			
            // Reached only when ORC is optional and the line does not start with "ORC" in any
            // letter case.
            REQUIRED = IsRequired("PRT", options.Version);
            SEGMENTMATCH = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (REQUIRED || SEGMENTMATCH)
            {
                return SEGMENTMATCH;
            }
            // A fresh TIMING_ORL_O41 is made only to call its CanConsume; the instance is not
            // stored.
            TIMING_ORL_O41 TIMING_CHILD = new TIMING_ORL_O41();
            can_consume_child = TIMING_CHILD.CanConsume(availableData, options);
            REQUIRED = IsRequired("TIMING", options.Version);
            if (REQUIRED || can_consume_child)
            {
                return can_consume_child;
            }
            // The last chance: the line is accepted here only if an observation request can start
            // with it.
            OBSERVATION_REQUEST_ORL_O41 OBSERVATION_REQUEST_CHILD = new OBSERVATION_REQUEST_ORL_O41();
            can_consume_child = OBSERVATION_REQUEST_CHILD.CanConsume(availableData, options);
            REQUIRED = IsRequired("OBSERVATION_REQUEST", options.Version);
            if (REQUIRED || can_consume_child)
            {
                return can_consume_child;
            }
            // No part was required and none matched.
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
        /// The static constructor runs once per type, so the map is in place before any instance
        /// needs it.
        /// </summary>
        static ORDER_ORL_O41()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORL_O41));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Output order follows parse order: ORC, PRT, TIMING, OBSERVATION_REQUEST.
            List<string> children = new List<string>();

            if (this.ORC != null)
            {
                string child = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(child))
                {
                    children.Add(child);
                }
            }

            // Null or empty arrays, and any child returning an empty string, add no line.
            if (this.PRT != null && this.PRT.Length > 0)
            {
                foreach(var child in this.PRT)
                {
                    var segment = child.GetER7(options);
                    if (!string.IsNullOrEmpty(segment))
                    {
                        children.Add(segment);
                    }
                }
            }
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
            // For example, a null ORC with one request giving "OBR|1" returns just "OBR|1". With
            // no parts set, the result is an empty string.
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
