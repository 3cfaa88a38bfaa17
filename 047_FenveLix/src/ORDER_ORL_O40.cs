/*
 * Models an ORDER group made of an ORC segment, repeating PRT segments, then arrays of
 * TIMING_ORL_O40 and OBSERVATION_REQUEST_ORL_O40 subgroups, tagged only for v27, v28 and v281.
 * CanConsume checks a single segment line against ORC, PRT, TIMING and OBSERVATION_REQUEST in turn
 * and stops at the first one that is required or matches. ConsumeTextSegmentsForGroup reads the
 * parts from a shared stack in that same order. GetER7 writes them back out in that order too. A
 * static map built once in the static constructor gives the base class its required flags through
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
    public class ORDER_ORL_O40 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and written only in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// ORC is required and not repeating in each listed version. Its classification number 12
        /// is higher than PRT's 10, yet the code reads and writes ORC first.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("12 ORC", 12)]
		[HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Repeating and optional in every listed version. Unlike TIMING and OBSERVATION_REQUEST,
        /// PRT holds plain segments rather than subgroups.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("10 PRT", 10)]
		[HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// Optional and repeating in each version. GetER7 handles both null and empty arrays.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("14 TIMING", 14)]
		[HL7Field(HL7Version.v27, 14, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O40")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O40")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O40")]
        public TIMING_ORL_O40[] TIMING { get; set; }

        /// <summary>
        /// Only v281 marks this part as repeating; the property is an array regardless.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("18 OBSERVATION_REQUEST", 18)]
		[HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O40")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O40")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O40")]
        public OBSERVATION_REQUEST_ORL_O40[] OBSERVATION_REQUEST { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            // The stack is shared, so the order here matters: ORC, then any PRT segments, then the
            // subgroups. PRT is read through the array variant of the segment reader because
            // several PRT lines can follow.
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            TIMING = ProcessGroupArray<TIMING_ORL_O40>(availableData, options, "TIMING");
            OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_ORL_O40>(availableData, options, "OBSERVATION_REQUEST");

        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Can consume if the "required" segments match, or if there are NO required segments and this segment matches.
			bool can_consume_child = false;
            // The first part that is required for options.Version, or that matches the line,
            // decides the result. For example, with ORC optional and PRT required, the line
            // "TQ1|1" returns false at the PRT check, and the TIMING subgroup is never asked.
            bool REQUIRED = IsRequired("ORC", options.Version);
            bool SEGMENTMATCH = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (REQUIRED || SEGMENTMATCH)
            {
                return SEGMENTMATCH;
            }
			
            // The PRT check is the same case-insensitive prefix test used for ORC, so "prt|1"
            // matches.
            REQUIRED = IsRequired("PRT", options.Version);
            SEGMENTMATCH = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (REQUIRED || SEGMENTMATCH)
            {
                return SEGMENTMATCH;
            }
            // Subgroups are asked through throwaway instances, since a group's start is decided by
            // its own CanConsume.
            TIMING_ORL_O40 TIMING_CHILD = new TIMING_ORL_O40();
            can_consume_child = TIMING_CHILD.CanConsume(availableData, options);
            REQUIRED = IsRequired("TIMING", options.Version);
            if (REQUIRED || can_consume_child)
            {
                return can_consume_child;
            }
            // Reached only when ORC, PRT and TIMING are all optional and none accepted the line.
            OBSERVATION_REQUEST_ORL_O40 OBSERVATION_REQUEST_CHILD = new OBSERVATION_REQUEST_ORL_O40();
            can_consume_child = OBSERVATION_REQUEST_CHILD.CanConsume(availableData, options);
            REQUIRED = IsRequired("OBSERVATION_REQUEST", options.Version);
            if (REQUIRED || can_consume_child)
            {
                return can_consume_child;
            }
            // No part was required and none matched, so this line cannot start the group.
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
        /// The static constructor runs once per type, so the map is filled before
        /// MAP_OF_SEGMENT_TO_REQUIRED is first read.
        /// </summary>
        static ORDER_ORL_O40()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORL_O40));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Texts are gathered in the same order as parsing: ORC, PRT, TIMING,
            // OBSERVATION_REQUEST.
            List<string> children = new List<string>();

            if (this.ORC != null)
            {
                string child = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(child))
                {
                    children.Add(child);
                }
            }

            // Each PRT segment becomes its own line. Null or empty arrays and empty outputs are
            // skipped.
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
            // For example, "ORC|1", PRT texts "PRT|1" and "PRT|2", and nothing else give
            // "ORC|1\rPRT|1\rPRT|2".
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
