/*
 * Handles a group made of one or more OBX segments followed by any NTE segments, with both stored
 * as arrays. CanConsume tests a line's prefix against the segments in order and stops at the first
 * required one. ConsumeTextSegmentsForGroup then pops the OBX run and the NTE run from the shared
 * stack using the array helper for each. GetER7 writes every OBX and then every NTE, separated by
 * carriage returns. A static map, filled once for this class, is passed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenveLix
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class OBSERVATION_OMG_O19 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances of this group and set up only once, in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Stored as an array whatever the version, while the attributes carry per-version
        /// positions and repeat flags, repeating for v25 to v26 and non-repeating for v24 and v27
        /// onward.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassification("61 OBX", 61)]
        [HL7Field(HL7Version.v24, 61, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v26, 34, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 38, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX
        {
            get;
            set;
        }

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
        /// Both segments go through the array helper, OBX first, so a run of results is taken
        /// before the notes that follow it.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OBX = (OBX[])PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            NTE = (NTE[])PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // A matching prefix returns true at once. A required segment that does not match ends
            // the search with false, so "NTE|1" is accepted only when IsRequired reports OBX
            // optional for options.Version. Matching ignores case, so "obx|1" counts as OBX.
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
        /// Returns the per-class static map, so the base class never uses another group's table.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// The same constant as the other observation groups; callers cannot tell them apart by
        /// this name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "OBSERVATION";
            }
        }

        /// <summary>
        /// Runs once per type before first use; each group class fills its own map, so the tables
        /// do not mix.
        /// </summary>
        static OBSERVATION_OMG_O19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OBSERVATION_OMG_O19));
        }

        /// <summary>
        /// Encodes the entity including the group as ER7 encoded HL7 v2 entity.
        /// </summary>
        /// <returns>String containing ER7 encoded HL7 v2 string or empty string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // All OBX entries are written before any NTE entry, keeping array order within each.
            // An OBX whose encoding is empty is skipped and the rest still appear.
            var lines = new List<string>();
            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    string er7 = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7))
                    {
                        lines.Add(er7);
                    }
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
            // Two OBX encodings "OBX|1" and "OBX|2" with no notes give "OBX|1\rOBX|2"; with no
            // segments the result is an empty string.
            return string.Join("\r", lines.ToArray());
        }

        /// <summary>
        /// Starts with both arrays null; GetER7 handles that and returns an empty string.
        /// </summary>
        public OBSERVATION_OMG_O19()
        {
        }
    }
}
