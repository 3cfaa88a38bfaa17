/*
 * Models a diet order block: an ORC segment, then TIMING_DIET and DIET subgroups, then PRT
 * segments. All are read off one shared stack of segment lines and written back in the same member
 * order. The subgroups read their own lines through ProcessGroupArray, while ORC and PRT are
 * popped as single segments. CanConsume runs a separate first-line test whose member order differs
 * from the reading order. Required flags per version come from a static map filled once per type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
namespace FenveLix
{
    /// <summary>
    /// Diet order group: required ORC, then TIMING_DIET subgroups, DIET subgroups and PRT
    /// participants, in that order.
    /// </summary>
    [DataContract]
    public class ORDER_DIET_OMD_O03 : AbstractGroup
    {
        /// <summary>
        /// Single ORC segment that every listed version marks as required. Only its position number
        /// changes between versions.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("44 ORC", 44)]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Nested DIET_OMD_O03 groups, always stored as an array. The repeat flag is true only for
        /// v251 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("45 DIET", 45)]
        [HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "DIET_OMD_O03")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "DIET_OMD_O03")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.True, HL7Required.False, "DIET_OMD_O03")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.False, "DIET_OMD_O03")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "DIET_OMD_O03")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "DIET_OMD_O03")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "DIET_OMD_O03")]
        public DIET_OMD_O03[] DIET { get; set; }

        /// <summary>
        /// Nested TIMING_DIET_OMD_O03 groups, repeating and optional in each version listed, from
        /// v25 onward.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("22 TIMING_DIET", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.True, HL7Required.False, "TIMING_DIET_OMD_O03")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.True, HL7Required.False, "TIMING_DIET_OMD_O03")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "TIMING_DIET_OMD_O03")]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "TIMING_DIET_OMD_O03")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "TIMING_DIET_OMD_O03")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "TIMING_DIET_OMD_O03")]
        public TIMING_DIET_OMD_O03[] TIMING_DIET { get; set; }

        /// <summary>
        /// Participant segments, listed only for v27, v28 and v281, where they are repeating and
        /// optional.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// Fills the type's map once, before first use. Every instance reads the same dictionary
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ORDER_DIET_OMD_O03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DIET_OMD_O03));

        }

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Order is ORC, TIMING_DIET, DIET, PRT; each read consumes only what follows the one
            // before, so reordering changes which lines land where.
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // Timing groups are read before all DIET groups, so timing lines mixed between diet
            // lines are not gathered here.
            TIMING_DIET = ProcessGroupArray<TIMING_DIET_OMD_O03>(availableData, options, "TIMING_DIET");
            // DIET groups are built from whatever is left after the timing groups.
            DIET = ProcessGroupArray<DIET_OMD_O03>(availableData, options, "DIET");
            // PRT segments are read last, so they come from lines after the last DIET group.
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
        }
        /// <summary>
        /// Checks in the order ORC, DIET, TIMING_DIET, PRT. This is not the reading order, so a
        /// line both subgroups accept counts here as a DIET start. Each step returns at once if its
        /// member matches or is required for options.Version. For example, when ORC is optional,
        /// "PRT|1" passes through the two subgroup tests, provided neither is required, and is then
        /// accepted.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsume = false;
            canConsume = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || canConsume)
                return canConsume;
            // A new, empty subgroup instance is used only to ask whether this line could start a
            // DIET group.
            DIET_OMD_O03 DIETGroup = new DIET_OMD_O03();
            canConsume = DIETGroup.CanConsume(availableData, options);
            if (IsRequired("DIET", options.Version) || canConsume)
                return canConsume;
            // Same check for the timing subgroup. Note that it comes after DIET in this method.
            TIMING_DIET_OMD_O03 TIMING_DIETGroup = new TIMING_DIET_OMD_O03();
            canConsume = TIMING_DIETGroup.CanConsume(availableData, options);
            if (IsRequired("TIMING_DIET", options.Version) || canConsume)
                return canConsume;
            canConsume = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || canConsume)
                return canConsume;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ORDER_DIET"; } }

        /// <summary>
        /// Output runs ORC, timing groups, diet groups, then PRT, each array in index order. Null
        /// members and empty parts are skipped, and the rest are joined by "\r". If every member is
        /// null, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            if (ORC != null)
            {
                string part = ORC.GetER7(options);
                if (!string.IsNullOrEmpty(part))
                {
                    result.Add(part);
                }
            }
            // Timing lines are written before every DIET group, matching the order they are read
            // in.
            if (TIMING_DIET != null && TIMING_DIET.Length > 0)
            {
                for (int i = 0; i < TIMING_DIET.Length; i++)
                {
                    var item = TIMING_DIET[i];
                    string part = item.GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        result.Add(part);
                    }
                }
            }
            if (DIET != null && DIET.Length > 0)
            {
                for (int i = 0; i < DIET.Length; i++)
                {
                    var item = DIET[i];
                    string part = item.GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        result.Add(part);
                    }
                }
            }
            // PRT lines come last, after every DIET group, so written text can be read back into
            // the same members.
            if (PRT != null && PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    var item = PRT[i];
                    string part = item.GetER7(options);
                    if (!string.IsNullOrEmpty(part))
                    {
                        result.Add(part);
                    }
                }
            }
            // The join uses carriage returns only, with no separator at the end, so each part's
            // own line breaks stay as they are.
            return string.Join("\r", result.ToArray());
        }

    }
}
