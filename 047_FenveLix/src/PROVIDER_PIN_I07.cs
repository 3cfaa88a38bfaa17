/*
 * Models a provider group made of one PRD segment followed by any number of CTD segments, with
 * field metadata declared for v23 and v231. CanConsume checks a text line's prefix to decide
 * whether the group can start there. ConsumeTextSegmentsForGroup then fills PRD and CTD from the
 * shared segment stack, and GetER7 writes them back in the same order, joined by carriage returns.
 * The required-segment map is built once per class in the static constructor and handed to the
 * base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class PROVIDER_PIN_I07 : AbstractGroup {
        /// <summary>
        /// Static, so every instance of this group shares one map, built before first use by the
        /// static constructor.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        [TorveNor.Design.Properties.PropertyClassificationAttribute("3 PRD", 3)]
            [DataMember]
            [HL7Field( HL7Version.v23,3,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v231,3,HL7Repeat.False,HL7Required.True,  @"PRD")]
            public PRD PRD { get; set; }

        [TorveNor.Design.Properties.PropertyClassificationAttribute("6 CTD", 6)]
            [DataMember]
            [HL7Field( HL7Version.v23,6,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v231,6,HL7Repeat.True,HL7Required.False,  @"CTD")]
            public CTD[] CTD { get; set; }
	
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // PRD is read before CTD, which is the same order GetER7 emits them in.
            PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        
        internal override bool CanConsume(String availableData, HL7ParserOptions options) {
            Boolean canConsumePRD = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase);
            // Once PRD is required for this version, or the line starts with PRD, the answer is
            // decided here: with PRD required, a line like "CTD|..." gives false instead of
            // reaching the CTD test. The prefix match ignores case, so "prd|" also matches.
            if( IsRequired("PRD",options.Version) || canConsumePRD ) {
                return canConsumePRD;
            }
            Boolean canConsumeCTD = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            if( IsRequired("CTD",options.Version) || canConsumeCTD ) {
                return canConsumeCTD;
            }
            // Reached only when neither segment is required and the line starts with neither
            // prefix.
            return false;
        }
	
	protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
		get {
			return SEGMENT_VERSION_REQUIRED_MAP;
		}
	}
	
        static PROVIDER_PIN_I07() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_PIN_I07));
        }
        
        public override string GetER7(HL7ParserOptions options) {
            List<string> segmentValues = new List<string>();
            if (this.PRD != null) {
                string val = this.PRD.GetER7(options);
                if (!string.IsNullOrEmpty(val)) { segmentValues.Add(val); }
            }
            if (this.CTD != null && this.CTD.Length > 0) {
                for (int i = 0; i < this.CTD.Length; i++) {
                    string val = this.CTD[i].GetER7(options);
                    // Segments that render empty are dropped, so the joined text has no blank
                    // lines.
                    if (!string.IsNullOrEmpty(val)) { segmentValues.Add(val); }
                }
            }
            // An empty list gives an empty string. Parts "PRD|a" and "CTD|b" give "PRD|a\rCTD|b"
            // with no trailing separator.
            return string.Join("\r", segmentValues.ToArray());
        }
        
        public override string HL7ENTITY_TYPE_NAME {
        	get { return "PROVIDER"; }
        }        
    }
}
