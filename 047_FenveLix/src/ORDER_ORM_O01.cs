/*
 * Holds one ORDER group of an ORM_O01 message across HL7 versions 2.3 to 2.6.
 * ConsumeTextSegmentsForGroup reads ORC, ORDER_DETAIL groups, FT1, CTI and BLG from one shared
 * stack in that order. CanConsume tests a single line against the same members in the same order.
 * GetER7 writes them out again in that order. Each property carries one HL7Field attribute per
 * version, with that version's position, repeat and required settings. The static constructor
 * reads these attributes into a per-class map that required checks rely on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using FenveLix;

using System.Runtime.Serialization;
using TorveNor.Design.Properties;
namespace FenveLix {
    [DataContract]
    public class ORDER_ORM_O01 : AbstractGroup {
    
        /// <summary>
        /// Every version listed marks ORC as required and non-repeating. Only the position differs:
        /// it is 48 for v2.3 but 20 from v2.5 on.
        /// </summary>
        [DataMember]
		[PropertyClassification("48 ORC", 48)]
		[HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 42, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
        
        /// <summary>
        /// Each entry is a nested group, parsed with ProcessGroupArray and probed through that
        /// group's own CanConsume.
        /// </summary>
        [DataMember]
		[PropertyClassification("49 ORDER_DETAIL", 49)]
		[HL7Field(HL7Version.v23, 49, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_ORM_O01")]
		[HL7Field(HL7Version.v231, 43, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_ORM_O01")]
		[HL7Field(HL7Version.v24, 45, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_ORM_O01")]
		[HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_ORM_O01")]
		[HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_ORM_O01")]
		[HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_ORM_O01")]
        public ORDER_DETAIL_ORM_O01[] ORDER_DETAIL { get; set; }
        
        /// <summary>
        /// FT1 has attributes only for v2.4, v2.5, v2.5.1 and v2.6; no HL7Field entry for v2.3 or
        /// v2.3.1 is given here.
        /// </summary>
        [DataMember]
		[PropertyClassification("80 FT1", 80)]
		[HL7Field(HL7Version.v24, 80, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v25, 43, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v251, 43, HL7Repeat.True, HL7Required.False, "FT1")]
		[HL7Field(HL7Version.v26, 43, HL7Repeat.True, HL7Required.False, "FT1")]
        public FT1[] FT1 { get; set; }
        
        [DataMember]
		[PropertyClassification("80 CTI", 80)]
		[HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v231, 89, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v24, 85, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v25, 44, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v251, 44, HL7Repeat.True, HL7Required.False, "CTI")]
		[HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI { get; set; }
        
        /// <summary>
        /// BLG is single and optional in every listed version, so it is parsed with
        /// PopSegmentParseAndCheckRequired rather than the array form.
        /// </summary>
        [DataMember]
		[PropertyClassification("84 BLG", 84)]
		[HL7Field(HL7Version.v23, 84, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v231, 93, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v25, 45, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v251, 45, HL7Repeat.False, HL7Required.False, "BLG")]
		[HL7Field(HL7Version.v26, 45, HL7Repeat.False, HL7Required.False, "BLG")]
        public BLG BLG { get; set; }
        
        /// <summary>
        /// Each call reads from what earlier calls left on the stack, so ORC is offered the first
        /// line and BLG only sees what comes after CTI. Changing the order changes which property
        /// receives which line.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // ORDER_DETAIL is a group rather than a segment, so it goes through ProcessGroupArray,
            // between the two segment reads.
            this.ORDER_DETAIL = ProcessGroupArray<ORDER_DETAIL_ORM_O01>(availableData, options, "ORDER_DETAIL");
            this.FT1 = PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1");
            this.CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
            this.BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG");
        }
        
        /// <summary>
        /// Checks run in member order, and the first member that is required or matches returns its
        /// match result. For example, when ORC is reported required, a line starting "FT1" returns
        /// false at once. When ORC and ORDER_DETAIL are optional and neither matches, the same line
        /// returns true at the FT1 check.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {

            bool ORC_Match = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || ORC_Match) { return ORC_Match; }

            // A fresh instance is built only so its CanConsume can judge whether the line opens an
            // ORDER_DETAIL group; it is then dropped.
            ORDER_DETAIL_ORM_O01 ORDER_DETAIL_Model = new ORDER_DETAIL_ORM_O01();
            bool ORDER_DETAIL_Match = ORDER_DETAIL_Model.CanConsume(availableData, options);
            if (this.IsRequired("ORDER_DETAIL", options.Version) || ORDER_DETAIL_Match) { return ORDER_DETAIL_Match; }

            // The test is a case-insensitive prefix test on the first three characters.
            bool FT1_Match = availableData.StartsWith("FT1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("FT1", options.Version) || FT1_Match) { return FT1_Match; }

            bool CTI_Match = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("CTI", options.Version) || CTI_Match) { return CTI_Match; }

            bool BLG_Match = availableData.StartsWith("BLG", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("BLG", options.Version) || BLG_Match) { return BLG_Match; }

            // Reached only when no member matched the line and none was reported required for the
            // version.
            return false;
        }
        
	    /// <summary>
	    /// This map is private and static, so one copy serves all instances of this class, separate
	    /// from other ORDER classes.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
	    public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        /// <summary>
        /// The constructor fills the map once, from this class's attributes, before the first
        /// instance is used.
        /// </summary>
        static ORDER_ORM_O01() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORM_O01));
        }

	    /// <summary>
	    /// Output follows parse order. Null members, null or empty arrays, and empty child results
	    /// are skipped, and each array contributes its entries in index order.
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options) {
	        List<string> parts = new List<string>();
	        if (this.ORC != null) {
	            string result = this.ORC.GetER7(options);
	            if (!string.IsNullOrEmpty(result)) {
	                parts.Add(result);
	            }
	        }
	        if (this.ORDER_DETAIL != null && this.ORDER_DETAIL.Length > 0) {
	            for (int i = 0; i < this.ORDER_DETAIL.Length; i++) {
	                string result = this.ORDER_DETAIL[i].GetER7(options);
	                if (!string.IsNullOrEmpty(result)) {
	                    parts.Add(result);
	                }
	            }
	        }
	        if (this.FT1 != null && this.FT1.Length > 0) {
	            for (int i = 0; i < this.FT1.Length; i++) {
	                string result = this.FT1[i].GetER7(options);
	                if (!string.IsNullOrEmpty(result)) {
	                    parts.Add(result);
	                }
	            }
	        }
	        if (this.CTI != null && this.CTI.Length > 0) {
	            for (int i = 0; i < this.CTI.Length; i++) {
	                string result = this.CTI[i].GetER7(options);
	                if (!string.IsNullOrEmpty(result)) {
	                    parts.Add(result);
	                }
	            }
	        }
	        // BLG is single, so it gets a null check only.
	        if (this.BLG != null) {
	            string result = this.BLG.GetER7(options);
	            if (!string.IsNullOrEmpty(result)) {
	                parts.Add(result);
	            }
	        }
	        // The parts are joined with carriage returns, with none after the last part; an
	        // all-empty group gives an empty string.
	        return string.Join(((char)13)+"", parts.ToArray());
	    }
    }
}
