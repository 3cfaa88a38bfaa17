/*
 * Models an ORDER group made of one ORC segment and an array of OBSERVATION_REQUEST_ORL_O22
 * subgroups, for reading and writing HL7 text. CanConsume looks at a single segment line and
 * decides whether this group can begin there. ConsumeTextSegmentsForGroup fills the two properties
 * from a shared stack of segment lines, ORC first. GetER7 writes the same two parts back out in
 * the same order. The per-version required flags sit in a static map, built once by the static
 * constructor and handed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class ORDER_ORL_O22 : AbstractGroup
    {
        /// <summary>
        /// One map is shared by every instance. The static constructor fills it, and the
        /// MAP_OF_SEGMENT_TO_REQUIRED override returns it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// There is one HL7Field per HL7Version, and the number differs by version: 25 for v24, 10
        /// for v25, 12 for v28. Every listed version marks ORC as required and not repeating.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("25 ORC", 25)]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// The property stays an array for every version, including v28 and v281, whose attributes
        /// say HL7Repeat.False.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("26 OBSERVATION_REQUEST", 26)]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O22")]
		[HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O22")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O22")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O22")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O22")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O22")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O22")]
        public OBSERVATION_REQUEST_ORL_O22[] OBSERVATION_REQUEST { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {

            // Both calls get the same stack, so the order of these lines is the order the parts
            // are looked for in the text. ORC is always tried before any observation-request
            // subgroup.
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_ORL_O22>(availableData, options, "OBSERVATION_REQUEST");

        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Can consume if the "required" segments match, or if there are NO required segments and this segment matches.
			bool can_consume_child = false;
            // The first part that is required for options.Version, or that matches the line,
            // settles the answer. For example, if ORC is required and the line is "OBR|1", the
            // method returns false without asking the subgroup. The line "orc|1" returns true
            // because the prefix test ignores case.
            bool REQUIRED = IsRequired("ORC", options.Version);
            bool SEGMENTMATCH = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (REQUIRED || SEGMENTMATCH)
            {
                return SEGMENTMATCH;
            }
			
            // This point is reached only when ORC is optional for this version and the line does
            // not start with ORC. A throwaway instance is built just to ask the subgroup whether
            // the line can start it.
            OBSERVATION_REQUEST_ORL_O22 OBSERVATION_REQUEST_CHILD = new OBSERVATION_REQUEST_ORL_O22();
            can_consume_child = OBSERVATION_REQUEST_CHILD.CanConsume(availableData, options);
            REQUIRED = IsRequired("OBSERVATION_REQUEST", options.Version);
            if (REQUIRED || can_consume_child)
            {
                return can_consume_child;
            }
            // Neither part is required and neither matches, so the group cannot start at this
            // line.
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
        /// This runs once per type, before first use, so the map is ready before any instance asks
        /// for it.
        /// </summary>
        static ORDER_ORL_O22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORL_O22));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Child texts are collected in a fixed order: ORC, then each observation request.
            List<string> children = new List<string>();

            if (this.ORC != null)
            {
                string child = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(child))
                {
                    children.Add(child);
                }
            }

            // A null or zero-length array adds nothing, and empty child output is skipped. For
            // example, ORC gives "ORC|1" and two subgroups give "OBR|1" and "", so the result is
            // "ORC|1\rOBR|1". With nothing set, the join returns an empty string.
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
