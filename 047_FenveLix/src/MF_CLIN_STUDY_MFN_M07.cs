/*
 * Models the MF_CLIN_STUDY group of an M07 message: a required MFE, a required CM0 and an
 * optional, repeating array of MF_PHASE_SCHED_DETAIL_MFN_M07 subgroups. The static constructor
 * builds a single version-to-required map from the property attributes, and all instances share
 * it. CanConsume checks one text line against the members in order, ConsumeTextSegmentsForGroup
 * fills them from a shared stack, and GetER7 turns them back into carriage-return-joined text.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;

namespace FenveLix
{
    /* *
     * 
     * This class models the group structure defined by HL7 message M07. 
     * 
     * */

    [DataContract]
    public class MF_CLIN_STUDY_MFN_M07 : AbstractGroup
    { 

	    /// <summary>
	    /// Filled once by the static constructor and read by every instance through
	    /// MAP_OF_SEGMENT_TO_REQUIRED.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The numeric argument is 4 for v23 and v24, 5 for v25 and v251, and 6 from v26 on. No
        /// v231 entry is listed here.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
        [HL7Field(HL7Version.v23,   4,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v24,   4,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v25,   5,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v251,  5,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v26,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v27,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v28,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v281,  6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
		public MFE MFE { get; set; }

        /// <summary>
        /// Follows MFE one step higher in each version, and is required and single throughout.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 CM0", 5)]
        [HL7Field(HL7Version.v23,   5,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v24,   5,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v25,   6,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v251,  6,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v26,   7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v27,   7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v28,   7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v281,  7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
		public CM0 CM0 { get; set; }

        /// <summary>
        /// Only the v23 attribute is listed for this member, which makes it optional and repeating
        /// in that version.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 MF_PHASE_SCHED_DETAIL", 6)]
        [HL7Field(HL7Version.v23,   6,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M07")]
		public MF_PHASE_SCHED_DETAIL_MFN_M07[] MF_PHASE_SCHED_DETAIL { get; set; }

        /// <summary>
        /// The calls share one stack, and their order here is the order in which the group's
        /// segments must appear.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.CM0 = PopSegmentParseAndCheckRequired<CM0>(availableData, options, "CM0");
            MF_PHASE_SCHED_DETAIL = ProcessGroupArray<MF_PHASE_SCHED_DETAIL_MFN_M07>(availableData, options, "MF_PHASE_SCHED_DETAIL");
        }

        /// <summary>
        /// Returns as soon as a member is required for the version or matches the line. For
        /// example, if MFE is not required and the line is "CM0|...", the MFE test falls through
        /// and the CM0 prefix gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeMfe = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || canConsumeMfe)
            {
                return canConsumeMfe;
            }
            bool canConsumeCm0 = availableData.StartsWith("CM0", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM0", options.Version) || canConsumeCm0)
            {
                return canConsumeCm0;
            }
            // A temporary subgroup is created so it can apply its own CanConsume, since a detail
            // group has no single fixed prefix.
            MF_PHASE_SCHED_DETAIL_MFN_M07 mfPhaseSchedDetailObject = new MF_PHASE_SCHED_DETAIL_MFN_M07();
            bool canConsumeMfPhaseSchedDetail = mfPhaseSchedDetailObject.CanConsume(availableData, options);
            if (IsRequired("MF_PHASE_SCHED_DETAIL", options.Version) || canConsumeMfPhaseSchedDetail)
            {
                return canConsumeMfPhaseSchedDetail;
            }
            // Reached only if no member is required and none matched, for instance on an empty
            // line.
            return false;
        }

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return MF_CLIN_STUDY_MFN_M07.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Runs once, before the class is first used, so the shared map exists before any instance
        /// asks for it.
        /// </summary>
        static MF_CLIN_STUDY_MFN_M07()
        {
            MF_CLIN_STUDY_MFN_M07.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(MF_CLIN_STUDY_MFN_M07.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_CLIN_STUDY_MFN_M07));
        } 

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "MF_CLIN_STUDY"; }
        }

        /// <summary>
        /// Null members and members that render as null or empty are left out. For example, MFE
        /// "MFE|B" plus CM0 "CM0|C" gives "MFE|B\rCM0|C", and no separator follows the last part.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
		{ List<string> result = new List<string>();
            if (this.MFE != null)
            {
                string MFE_ER7 = this.MFE.GetER7(options);
                if (!String.IsNullOrEmpty(MFE_ER7))
                { result.Add(MFE_ER7); }
            }
            if (this.CM0 != null)
            {
                string CM0_ER7 = this.CM0.GetER7(options);
                if (!String.IsNullOrEmpty(CM0_ER7))
                { result.Add(CM0_ER7); }
            }
            if (this.MF_PHASE_SCHED_DETAIL != null)
            {
                if (this.MF_PHASE_SCHED_DETAIL.Length > 0)
                {
                    for (int i = 0; i < this.MF_PHASE_SCHED_DETAIL.Length; i++)
                    {
                        string MF_PHASE_SCHED_DETAIL_ER7 = this.MF_PHASE_SCHED_DETAIL[i].GetER7(options);
                        if (!String.IsNullOrEmpty(MF_PHASE_SCHED_DETAIL_ER7))
                        { result.Add(MF_PHASE_SCHED_DETAIL_ER7); }
                    }
                }
            }
			return String.Join("\r", result.ToArray());
		}
	
}
}
