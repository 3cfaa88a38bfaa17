/*
 * Represents a provider group with a required PRD and optional repeated CTD, with attributes
 * declared for v23 only. CanConsume inspects a line's prefix to judge whether the group can begin
 * there. ConsumeTextSegmentsForGroup reads PRD, then CTD, from the shared stack, and GetER7 writes
 * them back in that order joined by carriage returns. A static map is built once per class in the
 * static constructor and returned to the base class by MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PROVIDER_REF_I15 : AbstractGroup {
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Position 12 under v23, not repeating and required. The classification number copies 12.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("12 PRD", 12)]
            [DataMember]
            [HL7Field( HL7Version.v23,12,HL7Repeat.False,HL7Required.True,  @"PRD")]
            public PRD PRD { get; set; }

        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 CTD", 8)]
            [DataMember]
            [HL7Field( HL7Version.v23,8,HL7Repeat.True,HL7Required.False,  @"CTD")]
            public CTD[] CTD { get; set; }
	
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            // Runs after PRD has been taken, so CTD reads the segments that come next on the
            // stack.
            CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        
        /// <summary>
        /// The first segment that is required or present ends the check. With PRD required, a "CTD"
        /// line returns false, because the CTD test is never reached. The prefix match is
        /// case-insensitive.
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
            return false;
        }
	
	protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
		get {
			return SEGMENT_VERSION_REQUIRED_MAP;
		}
	}
	
        /// <summary>
        /// This class's static map, built once and shared by all its instances, but not by other
        /// group classes.
        /// </summary>
        static PROVIDER_REF_I15() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_REF_I15));
        }
        
        /// <summary>
        /// The output order is PRD, then CTD entries by index, with null members skipped.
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
                    if (!string.IsNullOrEmpty(val)) { segmentValues.Add(val); }
                }
            }
            // Blank parts were filtered out earlier. The result is "" for an empty group,
            // otherwise something like "PRD|a\rCTD|b" with no separator at the end.
            return string.Join("\r", segmentValues.ToArray());
        }
        
        public override string HL7ENTITY_TYPE_NAME {
        	get { return "PROVIDER"; }
        }        
    }
}
