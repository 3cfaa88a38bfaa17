/*
 * Holds one clinical-study schedule master-file group as an MFE segment, a CM0 segment and any
 * number of repeating CM2 segments, defined for v24 through v27. CanConsume tells the parser
 * whether a line fits the group. ConsumeTextSegmentsForGroup then pops the parts off the shared
 * stack in that order, and GetER7 joins them back into carriage-return-separated text. Required
 * flags sit in one static map built once for the type.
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
    /// HL7 Group  ( MF_CLIN_STUDY_SCHED )
    /// </summary>
    [DataContract]
    public class MF_CLIN_STUDY_SCHED : AbstractGroup
    {
        
        /// <summary>
        /// Required flags for this type, filled by the static constructor and shared by every
        /// instance through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MFE SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private MFE mfe;

        /// <summary>
        /// Required and single. Its position is 4 for v24, 5 for v25 and v251, and 6 for v26 and
        /// v27; PropertyClassification uses 4.
        /// </summary>
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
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
        /// One position after MFE in each version (5, 6 or 7), and also required and single.
        /// </summary>
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "CM0")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "CM0")]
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
        /// CM2 SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private CM2[] cm2;

        /// <summary>
        /// Repeating and optional. Its position is 8 for v24, v26 and v27 but 7 for v25 and v251,
        /// so it is not always two past CM0.
        /// </summary>
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CM2")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CM2")]
        [DataMember]
        [PropertyClassification("8 CM2", 8)]
        public CM2[] CM2
        {
            get { return this.cm2; }
            set { this.cm2 = value; }
        }

        /// <summary>
        /// MFE and CM0 are each taken once; the CM2 run is then gathered as an array of segments,
        /// unlike the nested-group helper that the other groups use.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.CM0 = PopSegmentParseAndCheckRequired<CM0>(availableData, options, "CM0");
            this.CM2 = PopSegmentParseAndCheckRequiredArray<CM2>(availableData, options, "CM2");
        }

        /// <summary>
        /// Returns at the first part that is required for the version or matched by the line. When
        /// MFE is required, "MFE|..." gives true and "CM2|..." gives false, because later parts are
        /// never checked.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isMFE = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version)|| isMFE)
            {
                return isMFE;
            }
            bool isCM0 = availableData.StartsWith("CM0", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM0", options.Version)|| isCM0)
            {
                return isCM0;
            }
            // CM2 is checked only if neither MFE nor CM0 was required or matched.
            bool isCM2 = availableData.StartsWith("CM2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CM2", options.Version) || isCM2)
            {
                return isCM2;
            }
            
            // No part matched and none was required.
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
            get { return "MF_CLIN_STUDY_SCHED"; }
        }

        /// <summary>
        /// set up static property maps for the Structure
        /// </summary>
        static MF_CLIN_STUDY_SCHED()
        {
            // Runs once before the type is first used, so the shared map exists before any
            // parsing.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_CLIN_STUDY_SCHED));
        }

        /// <summary>
        /// Collects MFE, CM0 and then each CM2 in array order, skipping nulls and empty renderings,
        /// and joins them with "\r".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			List<string> segments = new List<string>();
			string currentER7;
			
			if (MFE != null)
			{
				currentER7 = MFE.GetER7(options);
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
			if (CM2 != null && CM2.Length > 0)
			{
				for ( int i = 0; i < CM2.Length; i ++ )
				{
					currentER7 = CM2[i].GetER7(options);
					if(!string.IsNullOrEmpty(currentER7))
					{
						segments.Add(currentER7);
					}
				}
			}
			// For example, MFE "MFE|A", CM0 "CM0|B" and two CM2 entries "C1" and "C2" give
			// "MFE|A\rCM0|B\rC1\rC2". An empty group yields an empty string.
			return string.Join("\r", segments.ToArray());
		}
    }

}
