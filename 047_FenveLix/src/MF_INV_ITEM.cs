/*
 * Holds one inventory-item master-file group of an MFE segment followed by an IIM segment, defined
 * for v25 through v27. The parser first calls CanConsume to see whether a line fits the group.
 * ConsumeTextSegmentsForGroup then pops MFE and IIM off the shared stack in that order, and GetER7
 * turns the two back into carriage-return-separated text. Required flags live in one static map
 * that all instances share.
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
    /// HL7 Group  ( MF_INV_ITEM )
    /// </summary>
    [DataContract]
    public class MF_INV_ITEM : AbstractGroup
    {
        
        /// <summary>
        /// Required flags for this type, filled by the static constructor and returned through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MFE SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private MFE mfe;

        /// <summary>
        /// Required and single. Its position is 5 for v25 and v251 and 6 for v26 and v27;
        /// PropertyClassification uses 5.
        /// </summary>
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "MFE")]
        [DataMember]
        [PropertyClassification("5 MFE", 5)]
        public MFE MFE
        {
            get { return this.mfe; }
            set { this.mfe = value; }
        }

        /// <summary>
        /// IIM SEGMENT FOR MESSAGE STRUCTURE DESCRIPTION
        /// </summary>
        private IIM iim;

        /// <summary>
        /// Always one position after MFE (6 or 7), and also required and single.
        /// </summary>
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "IIM")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "IIM")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "IIM")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "IIM")]
        [DataMember]
        [PropertyClassification("6 IIM", 6)]
        public IIM IIM
        {
            get { return this.iim; }
            set { this.iim = value; }
        }

        /// <summary>
        /// The order matters: MFE is taken first so that IIM is read from what remains on the
        /// stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.IIM = PopSegmentParseAndCheckRequired<IIM>(availableData, options, "IIM");
        }

        /// <summary>
        /// Returns at the first segment that is required for the version or matched by the line. If
        /// MFE is required, only a line starting with MFE in any case returns true; for example,
        /// "IIM|..." returns false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isMFE = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version)|| isMFE)
            {
                return isMFE;
            }
            // Checked only when MFE is neither required nor matched.
            bool isIIM = availableData.StartsWith("IIM", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IIM", options.Version)|| isIIM)
            {
                return isIIM;
            }
            
            // No segment matched and none was required.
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
            get { return "MF_INV_ITEM"; }
        }

        /// <summary>
        /// set up static property maps for the Structure
        /// </summary>
        static MF_INV_ITEM()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // A static constructor runs once before the type is first used, so the map is ready
            // for every instance.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_INV_ITEM));
        }

        /// <summary>
        /// Renders MFE and then IIM, leaving out nulls and empty renderings, and joins them with
        /// "\r".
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
			if (IIM != null)
			{
				currentER7 = IIM.GetER7(options);
				if ( !string.IsNullOrEmpty(currentER7) )
				{
					segments.Add(currentER7);
				}
			}
			// For example, "MFE|A" with a null IIM gives "MFE|A"; both null gives an empty string.
			return string.Join("\r", segments.ToArray());
		}
    }

}
