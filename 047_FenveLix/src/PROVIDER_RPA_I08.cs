/*
 * Holds a provider group with one required PRD and a repeating optional CTD list, with field
 * attributes declared from v23 through v281. CanConsume looks at a line's prefix to decide whether
 * the group can start there. ConsumeTextSegmentsForGroup then takes PRD and next CTD from the
 * shared stack. GetER7 writes the same order back out as text, separated by carriage returns. The
 * static constructor fills a per-class required map, which the base class obtains through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using FenveLix;


namespace FenveLix {
    [DataContract]
    public class PROVIDER_RPA_I08 : AbstractGroup {
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The position is 13 for v23 to v24, 10 in v25 and v251, and 11 from v26 through v281. The
        /// classification number 13 follows the v23 value.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("13 PRD", 13)]
            [DataMember]
            [HL7Field( HL7Version.v23,13,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v231,13,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v24,13,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v25,10,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v251,10,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v26,11,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v27,11,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v28,11,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v281,11,HL7Repeat.False,HL7Required.True,  @"PRD")]
            public PRD PRD { get; set; }

        /// <summary>
        /// Optional and repeating in every version listed. The v25 entry comes last in the list but
        /// gives position 7, the same as v251. The other versions use 9, or 8 from v26 on.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("9 CTD", 9)]
            [DataMember]
            [HL7Field( HL7Version.v23,9,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v231,9,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v24,9,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v251,7,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v26,8,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v27,8,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v28,8,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v281,8,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v25,7,HL7Repeat.True,HL7Required.False,  @"CTD")]
            public CTD[] CTD { get; set; }
	
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // PRD is consumed before CTD, mirroring the order GetER7 uses for output.
            PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        
        /// <summary>
        /// PRD is checked first and decides the result whenever it is required or present. For
        /// example, with PRD required, "CTD|x" returns false because control stops in the first
        /// branch. Only an optional, absent PRD lets the CTD prefix be tested. Case is ignored.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options) {
            Boolean canConsumePRD = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase);
            if( IsRequired("PRD",options.Version) || canConsumePRD ) {
                return canConsumePRD;
            }
            Boolean canConsumeCTD = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            if( IsRequired("CTD",options.Version) || canConsumeCTD ) {
                return canConsumeCTD;
            }
            // Returned only when neither segment is required and neither prefix matches.
            return false;
        }
	
	protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
		get {
			return SEGMENT_VERSION_REQUIRED_MAP;
		}
	}
	
        /// <summary>
        /// Runs once per type. Passing this class's type fills its own static map, which is kept
        /// apart from other groups' maps.
        /// </summary>
        static PROVIDER_RPA_I08() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_RPA_I08));
        }
        
        /// <summary>
        /// Emits the single PRD, then each CTD in array order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segmentValues = new List<string>();
            if (this.PRD != null) {
                string val = this.PRD.GetER7(options);
                if (!string.IsNullOrEmpty(val)) { segmentValues.Add(val); }
            }
            if (this.CTD != null && this.CTD.Length > 0) {
                for (int i = 0; i < this.CTD.Length; i++) {
                    string val = this.CTD[i].GetER7(options);
                    // A CTD that renders empty is left out, so no blank line is produced.
                    if (!string.IsNullOrEmpty(val)) { segmentValues.Add(val); }
                }
            }
            // Returns "" when nothing was collected. Otherwise the parts are joined with "\r", for
            // example "PRD|a\rCTD|b", with no trailing separator.
            return string.Join("\r", segmentValues.ToArray());
        }
        
        public override string HL7ENTITY_TYPE_NAME {
        	get { return "PROVIDER"; }
        }        
    }
}
