/*
 * Holds an HL7 group built from an MFE segment, an ITM segment, repeated NTE segments, and three
 * repeating subgroups: sterilization, purchasing vendor and material location.
 * ConsumeTextSegmentsForGroup fills the segments from a stack shared with the parser, then hands
 * the same stack to ProcessGroupArray for each subgroup type in turn. CanConsume tests one line
 * against the members in that order, asking a fresh instance of each subgroup class for the group
 * members. GetER7 writes everything back in the same order, descending into the subgroups' own
 * GetER7.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{

    [DataContract]
    public class MATERIAL_ITEM_RECORD_MFN_M16 : AbstractGroup
    {
        /// <summary>
        /// One map per class, built by the static constructor and returned through
        /// MAP_OF_SEGMENT_TO_REQUIRED; all instances share it.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The HL7Field attributes declare the same position, repeat and required flags for v26,
        /// v27, v28 and v281; here MFE is single and required.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 MFE", 6)]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, nameof(MFE))]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, nameof(MFE))]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, nameof(MFE))]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, nameof(MFE))]
        public MFE MFE { get; set; }

        [DataMember]
        [PropertyClassification("7 ITM", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, nameof(ITM))]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, nameof(ITM))]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, nameof(ITM))]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, nameof(ITM))]
        public ITM ITM { get; set; }

        /// <summary>
        /// Repeating and optional in every declared version; an absent or empty array writes
        /// nothing in GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, nameof(NTE))]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, nameof(NTE))]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, nameof(NTE))]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, nameof(NTE))]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// The attribute names the subgroup class STERILIZATION_MFN_M16 while the property is named
        /// STERILIZATION; ConsumeTextSegmentsForGroup passes the property name to
        /// ProcessGroupArray.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 STERILIZATION", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, nameof(STERILIZATION_MFN_M16))]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, nameof(STERILIZATION_MFN_M16))]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, nameof(STERILIZATION_MFN_M16))]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, nameof(STERILIZATION_MFN_M16))]
        public STERILIZATION_MFN_M16[] STERILIZATION { get; set; }

        [DataMember]
        [PropertyClassification("13 PURCHASING_VENDOR", 13)]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, nameof(PURCHASING_VENDOR_MFN_M16))]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, nameof(PURCHASING_VENDOR_MFN_M16))]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, nameof(PURCHASING_VENDOR_MFN_M16))]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, nameof(PURCHASING_VENDOR_MFN_M16))]
        public PURCHASING_VENDOR_MFN_M16[] PURCHASING_VENDOR { get; set; }

        [DataMember]
        [PropertyClassification("20 MATERIAL_LOCATION", 20)]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, nameof(MATERIAL_LOCATION_MFN_M16))]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.True, HL7Required.False, nameof(MATERIAL_LOCATION_MFN_M16))]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, nameof(MATERIAL_LOCATION_MFN_M16))]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, nameof(MATERIAL_LOCATION_MFN_M16))]
        public MATERIAL_LOCATION_MFN_M16[] MATERIAL_LOCATION { get; set; }


        /// <summary>
        /// The six calls run in declaration order over one stack, so each sees only the lines the
        /// previous ones left. Moving a call would make it meet segments belonging to another
        /// member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = this.PopSegmentParseAndCheckRequired<MFE>(availableData, options, nameof(MFE));
            this.ITM = this.PopSegmentParseAndCheckRequired<ITM>(availableData, options, nameof(ITM));
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, nameof(NTE));
            // Subgroups are read after the NTE lines, each through ProcessGroupArray with the
            // subgroup type as the generic argument.
            this.STERILIZATION = this.ProcessGroupArray<STERILIZATION_MFN_M16>(availableData, options, nameof(STERILIZATION));
            this.PURCHASING_VENDOR = this.ProcessGroupArray<PURCHASING_VENDOR_MFN_M16>(availableData, options, nameof(PURCHASING_VENDOR));
            this.MATERIAL_LOCATION = this.ProcessGroupArray<MATERIAL_LOCATION_MFN_M16>(availableData, options, nameof(MATERIAL_LOCATION));
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Each test applies when IsRequired reports the member for options.Version or the line
            // matches it; a required member that does not match ends the check with false.
            // Example: with MFE reported required, a line "ITM|..." returns false here, so only an
            // MFE line can open this group.
            if (this.IsRequired(nameof(MFE), options.Version) || availableData.StartsWith(nameof(MFE), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(MFE), System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired(nameof(ITM), options.Version) || availableData.StartsWith(nameof(ITM), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(ITM), System.StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired(nameof(NTE), options.Version) || availableData.StartsWith(nameof(NTE), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(NTE), System.StringComparison.OrdinalIgnoreCase);
            // For subgroups the match comes from the subgroup's own CanConsume on a new instance,
            // which is created a second time for the returned value.
            if (this.IsRequired(nameof(STERILIZATION), options.Version) || new STERILIZATION_MFN_M16().CanConsume(availableData, options))
                return new STERILIZATION_MFN_M16().CanConsume(availableData, options);
            if (this.IsRequired(nameof(PURCHASING_VENDOR), options.Version) || new PURCHASING_VENDOR_MFN_M16().CanConsume(availableData, options))
                return new PURCHASING_VENDOR_MFN_M16().CanConsume(availableData, options);
            // Amounts to asking a new MATERIAL_LOCATION_MFN_M16 whether it can consume the line,
            // since a false condition also yields false.
            return this.IsRequired(nameof(MATERIAL_LOCATION), options.Version) || new MATERIAL_LOCATION_MFN_M16().CanConsume(availableData, options) ? new MATERIAL_LOCATION_MFN_M16().CanConsume(availableData, options) : false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Shared by this group's class name across messages; the _MFN_M16 suffix is not part of
        /// the entity name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "MATERIAL_ITEM_RECORD";

        /// <summary>
        /// Runs once per type before first use, creating the map and letting SetupStaticPropertyMap
        /// fill it from this type.
        /// </summary>
        static MATERIAL_ITEM_RECORD_MFN_M16() => SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(), typeof(MATERIAL_ITEM_RECORD_MFN_M16));

        /// <summary>
        /// Builds a list of non-empty renderings in member order and joins them with carriage
        /// returns.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> strs = new List<string>();
            // Single segments are added only when set and when their rendering is not empty.
            if (MFE != null)
            {
                string er7 = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    strs.Add(er7);
                }
            }
            if (ITM != null)
            {
                string gER70 = ITM.GetER7(options);
                if (!string.IsNullOrEmpty(gER70))
                {
                    strs.Add(gER70);
                }
            }
            if (NTE != null && (int)NTE.Length > 0)
            {
                for (int i = 0; i < (int)NTE.Length; i++)
                {
                    string strs1 = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(strs1))
                    {
                        strs.Add(strs1);
                    }
                }
            }
            // Each subgroup returns its own carriage-return-joined block, so one entry here may
            // hold several segment lines; the final Join then places a single separator between
            // blocks.
            if (STERILIZATION != null && (int)STERILIZATION.Length > 0)
            {
                for (int j = 0; j < (int)STERILIZATION.Length; j++)
                {
                    string strs2 = STERILIZATION[j].GetER7(options);
                    if (!string.IsNullOrEmpty(strs2))
                    {
                        strs.Add(strs2);
                    }
                }
            }
            if (PURCHASING_VENDOR != null && (int)PURCHASING_VENDOR.Length > 0)
            {
                for (int k = 0; k < (int)PURCHASING_VENDOR.Length; k++)
                {
                    string gER71 = PURCHASING_VENDOR[k].GetER7(options);
                    if (!string.IsNullOrEmpty(gER71))
                    {
                        strs.Add(gER71);
                    }
                }
            }
            if (MATERIAL_LOCATION != null && (int)MATERIAL_LOCATION.Length > 0)
            {
                for (int l = 0; l < (int)MATERIAL_LOCATION.Length; l++)
                {
                    string gER72 = MATERIAL_LOCATION[l].GetER7(options);
                    if (!string.IsNullOrEmpty(gER72))
                    {
                        strs.Add(gER72);
                    }
                }
            }
            // Joined with no trailing separator; when every member is null or empty the result is
            // an empty string.
            return string.Join("\r", strs.ToArray());
        }
    }
}
