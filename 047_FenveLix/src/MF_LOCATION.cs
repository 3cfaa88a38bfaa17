/*
 * Holds one location master-file group: an MFE segment, a LOC segment, optional repeating LCH and
 * LRL segments, and one or more nested MF_LOC_DEPT groups. The parser asks CanConsume whether a
 * line fits. ConsumeTextSegmentsForGroup then pops the parts off the shared stack in declaration
 * order, using one helper for repeating segments and another for repeating nested groups. GetER7
 * writes the parts back in the same order, joined by carriage returns. Required flags are kept in
 * one static map shared by every instance.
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
    /// HL7 Group  ( MF_LOCATION )
    /// </summary>
    [DataContract]
    public class MF_LOCATION : AbstractGroup
    {
        
        /// <summary>
        /// Required flags for this type, built once by the static constructor and returned through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MFE SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private MFE mfe;

        /// <summary>
        /// Required and single. Its position is 4 for v23, v231 and v24, 5 for v25 and v251, and 6
        /// for v26 and v27.
        /// </summary>
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "MFE")]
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
        /// LOC SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private LOC loc;

        /// <summary>
        /// One position after MFE in each version (5, 6 or 7), and required and single.
        /// </summary>
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "LOC")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "LOC")]
        [DataMember]
        [PropertyClassification("5 LOC", 5)]
        public LOC LOC
        {
            get { return this.loc; }
            set { this.loc = value; }
        }

        /// <summary>
        /// LCH SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private LCH[] lch;

        /// <summary>
        /// Optional and repeating. Its position is 8 for v23, v231, v24, v26 and v27 but 7 for v25
        /// and v251.
        /// </summary>
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "LCH")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "LCH")]
        [DataMember]
        [PropertyClassification("8 LCH", 8)]
        public LCH[] LCH
        {
            get { return this.lch; }
            set { this.lch = value; }
        }

        /// <summary>
        /// LRL SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private LRL[] lrl;

        /// <summary>
        /// Optional and repeating. Its position drops from 13 in v23, v231 and v24 to 8 in v25 and
        /// v251 and 9 in v26 and v27; PropertyClassification keeps 13.
        /// </summary>
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "LRL")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "LRL")]
        [DataMember]
        [PropertyClassification("13 LRL", 13)]
        public LRL[] LRL
        {
            get { return this.lrl; }
            set { this.lrl = value; }
        }

        /// <summary>
        /// MF_LOC_DEPT
        /// </summary>
        private MF_LOC_DEPT[] locDepts;

        /// <summary>
        /// Required and repeating in every listed version, at position 16 in v23, v231 and v24, 9
        /// in v25 and v251, and 10 in v26 and v27.
        /// </summary>
        [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.True, "MF_LOC_DEPT")]
        [DataMember]
        [PropertyClassification("16 MF_LOC_DEPT", 16)]
        public MF_LOC_DEPT[] MF_LOC_DEPT
        {
            get { return this.locDepts; }
            set { this.locDepts = value; }
        }

        /// <summary>
        /// The parts are popped in declaration order. LCH and LRL are gathered as runs of segments,
        /// while MF_LOC_DEPT entries are gathered as whole nested groups. Each call works on the
        /// stack the previous call left behind.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.LOC = PopSegmentParseAndCheckRequired<LOC>(availableData, options, "LOC");
            this.LCH = PopSegmentParseAndCheckRequiredArray<LCH>(availableData, options, "LCH");
            this.LRL = PopSegmentParseAndCheckRequiredArray<LRL>(availableData, options, "LRL");
            this.MF_LOC_DEPT = ProcessGroupArray<MF_LOC_DEPT>(availableData, options, "MF_LOC_DEPT");
        }

        /// <summary>
        /// Walks the parts in order and returns at the first one that is either required for the
        /// version or matched by the line. When MFE is required, "MFE|..." gives true and "LOC|..."
        /// or "LCH|..." gives false, because later parts are never reached.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isMFE = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version)|| isMFE)
            {
                return isMFE;
            }
            bool isLOC = availableData.StartsWith("LOC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LOC", options.Version)|| isLOC)
            {
                return isLOC;
            }
            // LCH and LRL are optional in all listed versions, so for them a false match lets the
            // walk continue.
            bool isLCH = availableData.StartsWith("LCH", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LCH", options.Version) || isLCH)
            {
                return isLCH;
            }
            bool isLRL = availableData.StartsWith("LRL", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("LRL", options.Version) || isLRL)
            {
                return isLRL;
            }

            // A temporary nested group decides the match with its own rules. Since MF_LOC_DEPT is
            // marked required, reaching this point returns its answer directly.
            MF_LOC_DEPT MF_LOC_DEPT = new MF_LOC_DEPT();
            bool isMF_LOC_DEPT = MF_LOC_DEPT.CanConsume(availableData, options);
            if (IsRequired("MF_LOC_DEPT", options.Version) || isMF_LOC_DEPT)
            {
                return isMF_LOC_DEPT;
            }
            
            // Reached only if nothing matched and nothing in the walk was required.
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
            get { return "MF_LOCATION"; }
        }

        /// <summary>
        /// set up static property maps for the Structure
        /// </summary>
        static MF_LOCATION()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once before the type is first used, so the shared map is in place before any
            // instance parses.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_LOCATION));
        }

        /// <summary>
        /// Collects MFE, LOC, then each LCH, each LRL and each department group in array order.
        /// Null and empty renderings are skipped, and the rest are joined with "\r".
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
			if (LOC != null)
			{
				currentER7 = LOC.GetER7(options);
				if ( !string.IsNullOrEmpty(currentER7) )
				{
					segments.Add(currentER7);
				}
			}
			if (LCH != null && LCH.Length > 0)
			{
				for ( int i = 0; i < LCH.Length; i ++ )
				{
					currentER7 = LCH[i].GetER7(options);
					if(!string.IsNullOrEmpty(currentER7))
					{
						segments.Add(currentER7);
					}
				}
			}
			// LRL entries always follow all LCH entries, whatever order they were parsed from.
			if (LRL != null && LRL.Length > 0)
			{
				for ( int i = 0; i < LRL.Length; i ++ )
				{
					currentER7 = LRL[i].GetER7(options);
					if(!string.IsNullOrEmpty(currentER7))
					{
						segments.Add(currentER7);
					}
				}
			}
			if (MF_LOC_DEPT != null && MF_LOC_DEPT.Length > 0)
			{
				for ( int i = 0; i < MF_LOC_DEPT.Length; i ++ )
				{
					currentER7 = MF_LOC_DEPT[i].GetER7(options);
					if(!string.IsNullOrEmpty(currentER7))
					{
						segments.Add(currentER7);
					}
				}
			}
			// For example, MFE "M", LOC "L", two LCH entries "C1" and "C2", no LRL and one
			// department "D" give "M\rL\rC1\rC2\rD". An all-null group gives an empty string.
			return string.Join("\r", segments.ToArray());
		}
    }

}
