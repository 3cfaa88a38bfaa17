/*
 * Models one repeatable group of an MFN M12 message: an MFE segment, an OM1 segment, an optional
 * OM7, repeating PRT segments and repeating nested MF_OBS_OTHER_ATTRIBUTES_MFN_M12 groups.
 * CanConsume looks at a single text line to decide whether it can open the group.
 * ConsumeTextSegmentsForGroup fills the members from a shared stack of segment lines in the order
 * MFE, OM1, OM7, PRT, nested group. GetER7 writes populated members back out in that same order. A
 * static per-type map, built once, is what the base class reads through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    [DataContract]
    public class MF_OBS_ATTRIBUTES_MFN_M12 : AbstractGroup
    {
        
        /// <summary>
        /// Static, so every instance shares it; the static constructor fills it once, keyed by
        /// segment name.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MFE is required and non-repeating in every listed version. Only its position moves: 4 in
        /// v24, 5 in v25 and v251, and 6 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        public MFE MFE { get; set; }

        /// <summary>
        /// OM1 is also required in every listed version and always sits one position after MFE.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 OM1", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "OM1")]
        public OM1 OM1 { get; set; }

        /// <summary>
        /// OM7 is optional through v27. It becomes required in v28 and v281, where it moves to
        /// position 10 so that PRT and the nested group can take 8 and 9.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 OM7", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "OM7")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "OM7")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "OM7")]
        public OM7 OM7 { get; set; }

        /// <summary>
        /// No attribute describes PRT before v28, so it repeats only under v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// This is also declared only for v28 and v281. Each element is a whole group that carries
        /// its own OM7 and PRT.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 MF_OBS_OTHER_ATTRIBUTES", 9)]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "MF_OBS_OTHER_ATTRIBUTES_MFN_M12")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "MF_OBS_OTHER_ATTRIBUTES_MFN_M12")]
        public MF_OBS_OTHER_ATTRIBUTES_MFN_M12[] MF_OBS_OTHER_ATTRIBUTES { get; set; }

        /// <summary>
        /// Every helper receives the same stack, so the calls run in the members' position order
        /// (MFE, OM1, OM7, PRT, nested group). Moving one would change which segment it is offered.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            OM1 = PopSegmentParseAndCheckRequired<OM1>(availableData, options, "OM1");
            OM7 = PopSegmentParseAndCheckRequired<OM7>(availableData, options, "OM7");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");

            // The nested groups go through ProcessGroupArray instead of a segment helper, because
            // each element is a group with its own ConsumeTextSegmentsForGroup.
            this.MF_OBS_OTHER_ATTRIBUTES = this.ProcessGroupArray<MF_OBS_OTHER_ATTRIBUTES_MFN_M12>(availableData, options, "MF_OBS_OTHER_ATTRIBUTES");
        }

        /// <summary>
        /// Members are tried in order. The first one that IsRequired reports for options.Version,
        /// or whose tag the line starts with, settles the answer, and later members are not
        /// checked. Example: if MFE is reported required, "OM1|x" returns false at the first test,
        /// while "mfe|x" returns true because the case is ignored. StartsWith is called in the
        /// first test, so availableData must not be null.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            if (IsRequired("MFE", options.Version) || availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("OM1", options.Version) || availableData.StartsWith("OM1", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("OM1", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("OM7", options.Version) || availableData.StartsWith("OM7", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("OM7", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("PRT", options.Version) || availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            }
            // This local shadows the property of the same name. The new instance is built only to
            // ask its CanConsume and is then dropped, so the property is not changed.
            var MF_OBS_OTHER_ATTRIBUTES = new MF_OBS_OTHER_ATTRIBUTES_MFN_M12();
            if (IsRequired("MF_OBS_OTHER_ATTRIBUTES", options.Version) || MF_OBS_OTHER_ATTRIBUTES.CanConsume(availableData, options))
                return MF_OBS_OTHER_ATTRIBUTES.CanConsume(availableData, options);
            // Reached only when no member is reported required, the line starts with none of the
            // four tags, and the nested group declines it.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        
        public override string HL7ENTITY_TYPE_NAME => "MF_OBS_ATTRIBUTES";

        /// <summary>
        /// Runs once before the type is first used, so the map is complete before any instance
        /// reads it. typeof names this class, whose properties carry the HL7Field attributes.
        /// </summary>
        static MF_OBS_ATTRIBUTES_MFN_M12()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_OBS_ATTRIBUTES_MFN_M12));
        }

        /// <summary>
        /// Populated members are joined with "\r". Null members, and members whose GetER7 gives
        /// null or "", are left out. Example: with MFE giving "MFE|A", OM1 and OM7 null, and two
        /// PRT entries giving "PRT|1" and "PRT|2", the result is "MFE|A\rPRT|1\rPRT|2". With
        /// nothing populated the result is "".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();

            if(this.MFE != null)
            {
                var mFE = MFE.GetER7(options);
                if (!string.IsNullOrEmpty(mFE))
                {
                    segments.Add(mFE);
                }
            }

            if(this.OM1 != null)
            {
                var oM1 = OM1.GetER7(options);
                if (!string.IsNullOrEmpty(oM1))
                {
                    segments.Add(oM1);
                }
            }

            if(this.OM7 != null)
            {
                var oM7 = OM7.GetER7(options);
                if (!string.IsNullOrEmpty(oM7))
                {
                    segments.Add(oM7);
                }
            }

            if(this.PRT != null && this.PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    var pRT = PRT[i].GetER7(options);
                    if (!string.IsNullOrEmpty(pRT))
                    {
                        segments.Add(pRT);
                    }
                }
            }

            // Each nested group returns its own block of lines joined by "\r", so its segments
            // appear inline among this group's lines.
            if(this.MF_OBS_OTHER_ATTRIBUTES != null && this.MF_OBS_OTHER_ATTRIBUTES.Length > 0)
            {
                for (int i = 0; i < MF_OBS_OTHER_ATTRIBUTES.Length; i++)
                {
                    var mF_OBS_OTHER_ATTRIBUTES = MF_OBS_OTHER_ATTRIBUTES[i].GetER7(options);
                    if (!string.IsNullOrEmpty(mF_OBS_OTHER_ATTRIBUTES))
                    {
                        segments.Add(mF_OBS_OTHER_ATTRIBUTES);
                    }
                }
            }


            return String.Join("\r", segments.ToArray());
        }
	}
}
