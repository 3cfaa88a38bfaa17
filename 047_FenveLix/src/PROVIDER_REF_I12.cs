/*
 * Groups a single required PRD segment with optional repeated CTD segments, with attributes
 * covering versions v23 through v281. CanConsume checks whether a text line's prefix can open the
 * group. ConsumeTextSegmentsForGroup reads PRD and then CTD from the shared stack, and GetER7
 * emits them in that order joined by carriage returns. A static map created once in the static
 * constructor for this exact type is what MAP_OF_SEGMENT_TO_REQUIRED returns to the base class.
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
    public class PROVIDER_REF_I12 : AbstractGroup {
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The position is 12 for v23 to v24, 9 for v25 and v251, and 10 from v26 through v281. The
        /// classification value 12 matches the v23 entry.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("12 PRD", 12)]
            [DataMember]
            [HL7Field( HL7Version.v23,12,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v231,12,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v24,12,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v25,9,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v251,9,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v26,10,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v27,10,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v28,10,HL7Repeat.False,HL7Required.True,  @"PRD")]
            [HL7Field( HL7Version.v281,10,HL7Repeat.False,HL7Required.True,  @"PRD")]
            public PRD PRD { get; set; }

        /// <summary>
        /// Here CTD's classification number 8 is lower than PRD's 12. Even so,
        /// ConsumeTextSegmentsForGroup and GetER7 both handle PRD first. The positions are 8, then
        /// 6 in v25 and v251, then 7 from v26 on.
        /// </summary>
        [TorveNor.Design.Properties.PropertyClassificationAttribute("8 CTD", 8)]
            [DataMember]
            [HL7Field( HL7Version.v23,8,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v231,8,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v24,8,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v25,6,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v251,6,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v26,7,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v27,7,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v28,7,HL7Repeat.True,HL7Required.False,  @"CTD")]
            [HL7Field( HL7Version.v281,7,HL7Repeat.True,HL7Required.False,  @"CTD")]
            public CTD[] CTD { get; set; }
	
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // PRD is consumed ahead of CTD, which matches how GetER7 writes them.
            PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        
        /// <summary>
        /// The first segment that is required for options.Version, or present on the line, decides
        /// the answer. For example, if PRD is required, "CTD|..." returns false, because control
        /// never reaches the CTD branch. A case-insensitive prefix match means "Prd|" counts as
        /// PRD.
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
            // Only reached when neither segment is required and the line begins with neither
            // prefix.
            return false;
        }
	
	protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED {
		get {
			return SEGMENT_VERSION_REQUIRED_MAP;
		}
	}
	
        /// <summary>
        /// Builds the map once for this type. Because the field is static and declared in this
        /// class, every instance shares it, but other group classes do not.
        /// </summary>
        static PROVIDER_REF_I12() {
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
			AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_REF_I12));
        }
        
        /// <summary>
        /// PRD comes first, then the CTD array in index order, each rendered with the same options.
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
                    // A CTD that renders empty is skipped, so it adds no blank line.
                    if (!string.IsNullOrEmpty(val)) { segmentValues.Add(val); }
                }
            }
            // Gives an empty string when nothing is set. Otherwise it gives something like
            // "PRD|a\rCTD|b\rCTD|c", with "\r" only between parts.
            return string.Join("\r", segmentValues.ToArray());
        }
        
        public override string HL7ENTITY_TYPE_NAME {
        	get { return "PROVIDER"; }
        }        
    }
}
