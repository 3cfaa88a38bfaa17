/*
 * Models the MF_DRG group of an M17 message as two single, required segments, MFE followed by DMI,
 * with attributes only for v26 through v281. The static constructor builds one shared map from
 * these attributes. CanConsume checks a line's prefix, ConsumeTextSegmentsForGroup reads the two
 * segments from a shared stack in that order, and GetER7 joins their text with a carriage return.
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
     * This class models the group structure defined by HL7 message M17. 
     * 
     * */

    [DataContract]
    public class MF_DRG_MFN_M17 : AbstractGroup
    { 

	    /// <summary>
	    /// Built once by the static constructor and returned to every instance.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The numeric argument is 6 in each of the four listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 MFE", 6)]
        [HL7Field(HL7Version.v26,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v27,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v28,   6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
        [HL7Field(HL7Version.v281,  6,  HL7Repeat.False,    HL7Required.True,   "MFE")]
		public MFE MFE { get; set; }

        /// <summary>
        /// Always 7, one after MFE, and required in each listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 DMI", 7)]
        [HL7Field(HL7Version.v26,   7,  HL7Repeat.False,    HL7Required.True,   "DMI")]
        [HL7Field(HL7Version.v27,   7,  HL7Repeat.False,    HL7Required.True,   "DMI")]
        [HL7Field(HL7Version.v28,   7,  HL7Repeat.False,    HL7Required.True,   "DMI")]
        [HL7Field(HL7Version.v281,  7,  HL7Repeat.False,    HL7Required.True,   "DMI")]
		public DMI DMI { get; set; }

        /// <summary>
        /// MFE must be read before DMI because both calls take from the same stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.MFE = PopSegmentParseAndCheckRequired<MFE>(availableData, options, "MFE");
            this.DMI = PopSegmentParseAndCheckRequired<DMI>(availableData, options, "DMI");
        }

        /// <summary>
        /// The first member that is required or matches decides. For example, if MFE is required, a
        /// line "DMI|..." gives false; only if MFE is optional does DMI get tested.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeMfe = availableData.StartsWith("MFE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("MFE", options.Version) || canConsumeMfe)
            {
                return canConsumeMfe;
            }
            bool canConsumeDmi = availableData.StartsWith("DMI", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DMI", options.Version) || canConsumeDmi)
            {
                return canConsumeDmi;
            }
            // Reached only if neither segment is required and neither prefix matches.
            return false;
        }

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return MF_DRG_MFN_M17.SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static MF_DRG_MFN_M17()
        {
            MF_DRG_MFN_M17.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(MF_DRG_MFN_M17.SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_DRG_MFN_M17));
        } 

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "MF_DRG"; }
        }

        /// <summary>
        /// A null DMI, or one that renders as empty, is left out; for example, MFE alone produces
        /// just its own text, with no trailing carriage return.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
		{ List<string> result = new List<string>();
            if (this.MFE != null)
            {
                string MFE_ER7 = this.MFE.GetER7(options);
                if (!String.IsNullOrEmpty(MFE_ER7))
                { result.Add(MFE_ER7); }
            }
            if (this.DMI != null)
            {
                string DMI_ER7 = this.DMI.GetER7(options);
                if (!String.IsNullOrEmpty(DMI_ER7))
                { result.Add(DMI_ER7); }
            }
			return String.Join("\r", result.ToArray());
		}
	
}
}
