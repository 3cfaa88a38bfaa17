/*
 * Models the MF_INV_ITEM group of an M15 message: a required MFE segment followed by a required
 * IIM segment, with attributes for v25 through v281. The static constructor gathers these
 * attributes into one map shared by all instances. CanConsume checks whether a line can open the
 * group, ConsumeTextSegmentsForGroup fills both segments from a shared stack in order, and GetER7
 * writes them back joined by a carriage return.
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
     * This class models the group structure defined by HL7 message M15. 
     * 
     * */

    [DataContract]
    public class MF_INV_ITEM_MFN_M15 : AbstractGroup
    { 

	    /// <summary>
	    /// Filled once in the static constructor and shared by every instance through
	    /// MAP_OF_SEGMENT_TO_REQUIRED.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The numeric argument is 5 for v25 and v251 and 6 from v26 on; MFE is required and single
        /// in each version.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 MFE", 5)]
        [HL7Field(HL7Version.v25,   5,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v251,  5,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v26,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v27,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v28,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v281,  6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
		public MFE MFE { get; set; }

        /// <summary>
        /// Always one above MFE: 6 for v25 and v251, 7 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 IIM", 6)]
        [HL7Field(HL7Version.v25,   6,  HL7Repeat.False,    HL7Required.True,   "IIM")]
        [HL7Field(HL7Version.v251,  6,  HL7Repeat.False,    HL7Required.True,   "IIM")]
        [HL7Field(HL7Version.v26,   7,  HL7Repeat.False,    HL7Required.True,   "IIM")]
        [HL7Field(HL7Version.v27,   7,  HL7Repeat.False,    HL7Required.True,   "IIM")]
        [HL7Field(HL7Version.v28,   7,  HL7Repeat.False,    HL7Required.True,   "IIM")]
        [HL7Field(HL7Version.v281,  7,  HL7Repeat.False,    HL7Required.True,   "IIM")]
		public IIM IIM { get; set; }

        /// <summary>
        /// Both calls use the same stack, so MFE has to be read first to match the segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.IIM = PopSegmentParseAndCheckRequired<IIM>(availableData, options, "IIM");
        }

        /// <summary>
        /// The first member that is required for options.Version or matches the line settles the
        /// answer. For example, "IIM|..." returns false whenever MFE is required, because the IIM
        /// test is never reached.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeMfe = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || canConsumeMfe)
            {
                return canConsumeMfe;
            }
            // As in the MFE test, only a case-insensitive match on the first three characters is
            // checked.
            bool canConsumeIim = availableData.StartsWith("IIM", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("IIM", options.Version) || canConsumeIim)
            {
                return canConsumeIim;
            }
            return false;
        }

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return MF_INV_ITEM_MFN_M15.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Runs once, before the class is first used, so the map is in place before CanConsume or
        /// parsing needs it.
        /// </summary>
        static MF_INV_ITEM_MFN_M15()
        {
            MF_INV_ITEM_MFN_M15.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(MF_INV_ITEM_MFN_M15.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_INV_ITEM_MFN_M15));
        } 

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "MF_INV_ITEM"; }
        }

        /// <summary>
        /// Members that are null or render as empty are skipped. For example, "MFE|A" with an IIM
        /// giving "IIM|B" yields "MFE|A\rIIM|B", and an empty group yields "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
		{ List<string> result = new List<string>();
            if (this.MFE != null)
            {
                string MFE_ER7 = this.MFE.GetER7(options);
                if (!String.IsNullOrEmpty(MFE_ER7))
                { result.Add(MFE_ER7); }
            }
            if (this.IIM != null)
            {
                string IIM_ER7 = this.IIM.GetER7(options);
                if (!String.IsNullOrEmpty(IIM_ER7))
                { result.Add(IIM_ER7); }
            }
			return String.Join("\r", result.ToArray());
		}
	
}
}
