/*
 * Models the MF_CLIN_STUDY group of an M06 master-file message: a required MFE segment, a required
 * CM0 segment and any number of MF_PHASE_SCHED_DETAIL subgroups. Attributes on the three
 * properties record, for each HL7 version, a numeric argument, whether the member repeats and
 * whether it is required. The static constructor turns these into one map shared by all instances.
 * CanConsume tests whether a text line can open the group, ConsumeTextSegmentsForGroup fills the
 * properties from a shared stack of segment lines, and GetER7 writes them back out as text.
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
     * This class models the group structure defined by HL7 message M06. 
     * 
     * */

    [DataContract]
    public class MF_CLIN_STUDY_MFN_M06 : AbstractGroup
    { 

	    /// <summary>
	    /// Starts out empty and is filled once by the static constructor; every instance returns
	    /// this same dictionary, so it holds no per-message state.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The numeric argument shifts with the version: 4 for v23 to v24, 5 for v25 and v251, and
        /// 6 for v26 to v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
        [HL7Field(HL7Version.v23,   4,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v231,  4,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v24,   4,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v25,   5,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v251,  5,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v26,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v27,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v28,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v281,  6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
		public MFE MFE { get; set; }

        /// <summary>
        /// Always one above MFE in the same version (5, 6 or 7), so CM0 sits right after it.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 CM0", 5)]
        [HL7Field(HL7Version.v23,   5,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v231,  5,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v24,   5,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v25,   6,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v251,  6,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v26,   7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v27,   7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v28,   7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
        [HL7Field(HL7Version.v281,  7,  HL7Repeat.False,    HL7Required.True,   "CM0")]
		public CM0 CM0 { get; set; }

        /// <summary>
        /// The only repeating and optional member. A null or empty array means the message has no
        /// detail groups.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 MF_PHASE_SCHED_DETAIL", 6)]
        [HL7Field(HL7Version.v23,   6,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v231,  6,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v24,   6,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v25,   7,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v251,  7,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v26,   8,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v27,   8,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v28,   8,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M06")]
        [HL7Field(HL7Version.v281,  8,  HL7Repeat.True,     HL7Required.False,  "MF_PHASE_SCHED_DETAIL_MFN_M06")]
		public MF_PHASE_SCHED_DETAIL_MFN_M06[] MF_PHASE_SCHED_DETAIL { get; set; }

        /// <summary>
        /// All three calls read from one stack, so their order must match the order of the segments
        /// in it; swapping them would parse a line as the wrong member.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.CM0 = PopSegmentParseAndCheckRequired<CM0>(availableData, options, "CM0");
            // Uses the group helper, not a segment helper, because a detail is a type with its own
            // CanConsume rather than a three-letter prefix.
            MF_PHASE_SCHED_DETAIL = ProcessGroupArray<MF_PHASE_SCHED_DETAIL_MFN_M06>(availableData, options, "MF_PHASE_SCHED_DETAIL");
        }

        /// <summary>
        /// Members are tried in order, and the first one that is either required for
        /// options.Version or matches the line decides the answer. For example, with MFE required,
        /// "CM0|..." returns false at once and CM0 is never tested.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Only the first three characters are compared, and case is ignored, so "mfe|..." also
            // matches.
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
            // This instance exists only so the subgroup can judge the line with its own rules.
            MF_PHASE_SCHED_DETAIL_MFN_M06 mfPhaseSchedDetailObject = new MF_PHASE_SCHED_DETAIL_MFN_M06();
            bool canConsumeMfPhaseSchedDetail = mfPhaseSchedDetailObject.CanConsume(availableData, options);
            if (IsRequired("MF_PHASE_SCHED_DETAIL", options.Version) || canConsumeMfPhaseSchedDetail)
            {
                return canConsumeMfPhaseSchedDetail;
            }
            return false;
        }

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return MF_CLIN_STUDY_MFN_M06.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Runs once, before the class is first used, so the map is ready before any instance reads
        /// it.
        /// </summary>
        static MF_CLIN_STUDY_MFN_M06()
        {
            MF_CLIN_STUDY_MFN_M06.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(MF_CLIN_STUDY_MFN_M06.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_CLIN_STUDY_MFN_M06));
        } 

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "MF_CLIN_STUDY"; }
        }

        /// <summary>
        /// Skips null members and any member whose text is null or empty, then joins the rest with
        /// a carriage return. For example, "MFE|A", a null CM0 and details giving "X" and ""
        /// produce "MFE|A\rX"; if nothing is set, the result is "".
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
