/*
 * Represents an OBX segment followed by optional repeating NTE segments as one group, for versions
 * 2.4 through 2.8.1. Parsing and encoding follow one fixed path: CanConsume decides from a line's
 * prefix whether the group can begin there, ConsumeTextSegmentsForGroup fills the properties from
 * the shared stack in segment order, and GetER7 rebuilds the text in that same order. The
 * per-version HL7Field attributes give each segment's position and flags. The static
 * required-segment map is built once and read by the base class through the overridden property.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OBSERVATION_OMD_O03 : AbstractGroup
    {
        /// <summary>
        /// Static, so all instances share one map, and it is assigned only in the static
        /// constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// OBX is marked required and non-repeating in every listed version, so it is a single
        /// property parsed with the non-array helper. Its position differs by version, for example
        /// 56 for v24 and 30 for v25.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("56 OBX", 56)]
        [HL7Field(HL7Version.v24, 56, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX
        {
            get;
            set;
        }

        /// <summary>
        /// NTE repeats and is optional in every listed version. GetER7 accepts the array being null
        /// or empty, so a group without notes still encodes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            get;
            set;
        }

        /// <summary>
        /// OBX must be popped before NTE so the stack is read in message order, matching the order
        /// GetER7 writes segments.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = (OBX)PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            NTE = (NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Returns true at the first segment whose prefix matches, and returns false at the
            // first segment that is required but does not match. "OBX|1|NM" gives true; "NTE|1"
            // gives false whenever IsRequired reports OBX required for options.Version; "ORC|1"
            // gives false.
            if (IsRequired("OBX", options.Version) || availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        /// <summary>
        /// Exposes this group's own static map so base-class checks use this class's required
        /// flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Fixed text that ignores the class name; every observation group here reports
        /// "OBSERVATION".
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "OBSERVATION";
            }
        }

        /// <summary>
        /// The runtime runs this once, before the type is first used, so the map is complete before
        /// any parse or encode.
        /// </summary>
        static OBSERVATION_OMD_O03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OMD_O03));
        }

        /// <summary>
        /// Encodes the entity including the group as ER7 encoded HL7 v2 entity.
        /// </summary>
        /// <returns>String containing ER7 encoded HL7 v2 string or empty string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are collected in group order, OBX then NTE, and empty encodings are dropped
            // so no blank segment appears.
            var lines = new List<string>();
            if (OBX != null)
            {
                string er7 = OBX.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    lines.Add(er7);
                }
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    string er7 = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        lines.Add(er7);
                    }
                }
            }
            // Joins with a single carriage return and adds none at the end; one OBX and two notes
            // give three segments with two separators.
            return string.Join("\r", lines.ToArray());
        }

        /// <summary>
        /// Leaves both properties null, so encoding a fresh instance gives an empty string.
        /// </summary>
        public OBSERVATION_OMD_O03()
        {
        }
    }
}
