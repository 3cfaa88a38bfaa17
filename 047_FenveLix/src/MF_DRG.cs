/*
 * Holds one diagnosis-related master-file group of exactly two segments, MFE then DMI, defined
 * only for v26 and v27. CanConsume decides whether a line fits the group.
 * ConsumeTextSegmentsForGroup pops both segments off the parser's stack in that order, and GetER7
 * writes them back joined by a carriage return. Required flags come from a static map shared by
 * all instances.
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
    /// HL7 Group  ( MF_DRG )
    /// </summary>
    [DataContract]
    public class MF_DRG : AbstractGroup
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
        /// Required and single, at position 6 in both v26 and v27.
        /// </summary>
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [DataMember]
        [PropertyClassification("6 MFE", 6)]
        public MFE MFE
        {
            get { return this.mfe; }
            set { this.mfe = value; }
        }

        /// <summary>
        /// DMI SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private DMI dmi;

        /// <summary>
        /// Required and single, at position 7, just after MFE.
        /// </summary>
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "DMI")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "DMI")]
        [DataMember]
        [PropertyClassification("7 DMI", 7)]
        public DMI DMI
        {
            get { return this.dmi; }
            set { this.dmi = value; }
        }

        /// <summary>
        /// MFE must be popped before DMI so that each helper gets the segment it expects from the
        /// top of the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.DMI = PopSegmentParseAndCheckRequired<DMI>(availableData, options, "DMI");
        }

        /// <summary>
        /// Stops at the first segment that is either required or matched. With MFE required,
        /// "MFE|..." returns true, while "DMI|..." returns false even though DMI belongs to the
        /// group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isMFE = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version)|| isMFE)
            {
                return isMFE;
            }
            // Reached only when MFE is neither required nor matched.
            bool isDMI = availableData.StartsWith("DMI", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DMI", options.Version)|| isDMI)
            {
                return isDMI;
            }
            
            // Neither segment matched and neither was required.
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
            get { return "MF_DRG"; }
        }

        /// <summary>
        /// set up static property maps for the Structure
        /// </summary>
        static MF_DRG()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once before first use of the type, so the map is ready before any instance
            // parses.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_DRG));
        }

        /// <summary>
        /// Adds MFE, then DMI, skipping nulls and empty renderings, and joins them with "\r". For
        /// example, "MFE|A" and "DMI|B" give "MFE|A\rDMI|B"; MFE alone gives "MFE|A" with no
        /// trailing separator.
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
			if (DMI != null)
			{
				currentER7 = DMI.GetER7(options);
				if ( !string.IsNullOrEmpty(currentER7) )
				{
					segments.Add(currentER7);
				}
			}
			return string.Join("\r", segments.ToArray());
		}
    }

}
