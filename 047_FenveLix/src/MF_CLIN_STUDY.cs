/*
 * Holds one clinical-study master-file group as an MFE segment, a CM0 segment and zero or more
 * nested MF_PHASE_SCHED_DETAIL groups, and converts it between HL7 text and objects. When parsing,
 * CanConsume is asked whether a segment line fits this group, and ConsumeTextSegmentsForGroup then
 * pops the parts off the shared stack in declaration order. GetER7 writes the parts back in that
 * same order. Required flags come from one static map that every instance of the type shares.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// HL7 Group  ( MF_CLIN_STUDY )
    /// </summary>
    [DataContract]
    public class MF_CLIN_STUDY : AbstractGroup
    {
        
        /// <summary>
        /// Required flags for this type, built once by the static constructor and returned through
        /// MAP_OF_SEGMENT_TO_REQUIRED, so all instances read the same dictionary.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MFE SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private MFE mfe;

        /// <summary>
        /// Required and single in each listed version. Its position number shifts with the version:
        /// 4 for v23, v231 and v24, 5 for v25 and v251, and 6 for v26 and v27.
        /// PropertyClassification keeps the number 4.
        /// </summary>
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [DataMember]
        [PropertyClassification("4 MFE", 4)]
        public MFE MFE
        {
            get { return this.mfe; }
            set { this.mfe = value; }
        }

        /// <summary>
        /// CM0 SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private CM0 cm0;

        /// <summary>
        /// Always one position after MFE in the same version (5, 6 or 7), and required and single
        /// like MFE.
        /// </summary>
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "CM0")]
        [DataMember]
        [PropertyClassification("5 CM0", 5)]
        public CM0 CM0
        {
            get { return this.cm0; }
            set { this.cm0 = value; }
        }

        /// <summary>
        /// MF_PHASE_SCHED_DETAIL
        /// </summary>
        private MF_PHASE_SCHED_DETAIL[] phaseSchedDetails;

        /// <summary>
        /// Optional in every supported version, so a study group may carry no detail groups.
        /// </summary>
        [HL7Field(HL7Version.v23, 6, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "MF_PHASE_SCHED_DETAIL")]
        [DataMember]
        [PropertyClassification("6 MF_PHASE_SCHED_DETAIL", 6)]
        public MF_PHASE_SCHED_DETAIL[] MF_PHASE_SCHED_DETAIL
        {
            get { return this.phaseSchedDetails; }
            set { this.phaseSchedDetails = value; }
        }

        /// <summary>
        /// Parts are taken in declaration order: MFE, then CM0, then as many detail groups as
        /// ProcessGroupArray takes. Each call sees the stack as the previous call left it, so
        /// reordering these lines changes which text lands in which property.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.CM0 = PopSegmentParseAndCheckRequired<CM0>(availableData, options, "CM0");
            this.MF_PHASE_SCHED_DETAIL = ProcessGroupArray<MF_PHASE_SCHED_DETAIL>(availableData, options, "MF_PHASE_SCHED_DETAIL");
        }

        /// <summary>
        /// Checks the parts in order and stops at the first one that is either required for the
        /// parser's version or matched by the line. If IsRequired reports MFE as required, only a
        /// line starting with MFE in any letter case returns true. For example, "mfe|..." gives
        /// true and "CM0|..." gives false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isMFE = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version)|| isMFE)
            {
                return isMFE;
            }
            // Reached only when MFE is neither required nor matched; the same rule is then applied
            // to CM0.
            bool isCM0 = availableData.StartsWith("CM0", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM0", options.Version)|| isCM0)
            {
                return isCM0;
            }

            // A throwaway nested group decides whether the line can open a detail group, so that
            // group's own matching rules are reused here.
            MF_PHASE_SCHED_DETAIL MF_PHASE_SCHED_DETAIL = new MF_PHASE_SCHED_DETAIL();
            bool isMF_PHASE_SCHED_DETAIL = MF_PHASE_SCHED_DETAIL.CanConsume(availableData, options);
            if (IsRequired("MF_PHASE_SCHED_DETAIL", options.Version) || isMF_PHASE_SCHED_DETAIL)
            {
                return isMF_PHASE_SCHED_DETAIL;
            }
            
            // Nothing matched and nothing required was met, so the line does not belong to this
            // group.
            return false;
        }

        /// <summary>
        /// required static property map for parsing/consuming structures
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }


        /// <summary>
        /// Structure name
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "MF_CLIN_STUDY"; }
        }

        /// <summary>
        /// set up static property maps for the Structure
        /// </summary>
        static MF_CLIN_STUDY()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // A static constructor runs once, before the type is first used, so the map is filled
            // before any instance parses.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_CLIN_STUDY));
        }

        /// <summary>
        /// Builds ER7 text by collecting each part's own ER7 in fixed order and joining the pieces
        /// with carriage returns, the HL7 v2 segment separator.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			List<string> segments = new List<string>();
			string currentER7;
			
			if (MFE != null)
			{
				currentER7 = MFE.GetER7(options);
				// Null parts and parts that render as empty are both skipped, so no blank segment
				// lines are written.
				if ( !string.IsNullOrEmpty(currentER7) )
				{
					segments.Add(currentER7);
				}
			}
			if (CM0 != null)
			{
				currentER7 = CM0.GetER7(options);
				if ( !string.IsNullOrEmpty(currentER7) )
				{
					segments.Add(currentER7);
				}
			}
			// Details are written in array order; a null or empty array adds nothing.
			if (MF_PHASE_SCHED_DETAIL != null && MF_PHASE_SCHED_DETAIL.Length > 0)
			{
				for ( int i = 0; i < MF_PHASE_SCHED_DETAIL.Length; i ++ )
				{
					currentER7 = MF_PHASE_SCHED_DETAIL[i].GetER7(options);
					if(!string.IsNullOrEmpty(currentER7))
					{
						segments.Add(currentER7);
					}
				}
			}
			// For example, if MFE renders "MFE|A", CM0 renders empty and one detail renders "X",
			// the result is "MFE|A\rX". With nothing set, the result is an empty string with no
			// separator.
			return string.Join("\r", segments.ToArray());
		}
    }

}
