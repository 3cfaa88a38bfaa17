/*
 * Holds one ORDER group of an ORL_O42 message. ConsumeTextSegmentsForGroup fills it from a stack
 * of raw segment lines that it shares with the parent parser. CanConsume decides from a single
 * line whether the group can start there. GetER7 turns the parsed members back into text. All
 * three methods visit ORC, PRT, TIMING and OBSERVATION_REQUEST in that same order. Required flags
 * come from a static map that is filled once per class.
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
    public class ORDER_ORL_O42 : AbstractGroup {
    
        /// <summary>
        /// This is the only member that does not repeat, and its v2.8.1 attribute is the only one
        /// here marked required.
        /// </summary>
        [DataMember]
		[PropertyClassification("20 ORC", 20)]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
        
        [DataMember]
		[PropertyClassification("10 PRT", 10)]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        
        /// <summary>
        /// Each entry is a whole nested group rather than one segment, so it is read through
        /// ProcessGroupArray and probed through that group's own CanConsume.
        /// </summary>
        [DataMember]
		[PropertyClassification("22 TIMING", 22)]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O42")]
        public TIMING_ORL_O42[] TIMING { get; set; }
        
        [DataMember]
		[PropertyClassification("26 OBSERVATION_REQUEST", 26)]
		[HL7Field(HL7Version.v281, 26, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O42")]
        public OBSERVATION_REQUEST_ORL_O42[] OBSERVATION_REQUEST { get; set; }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // Every call takes from the same stack, so each one sees only what the earlier calls
            // left. Reordering these lines changes which lines reach which property.
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            this.TIMING = ProcessGroupArray<TIMING_ORL_O42>(availableData, options, "TIMING");
            this.OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_ORL_O42>(availableData, options, "OBSERVATION_REQUEST");
        }
        
        /// <summary>
        /// Members are tried in order, and the first one that is required or matches decides the
        /// result. For example, if ORC is reported required, a line starting "PRT" returns false at
        /// the first check and no later check runs.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {

            // The test is a case-insensitive prefix test, so "orc|x" matches and nothing after the
            // first three characters is examined.
            bool ORC_Match = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || ORC_Match) { return ORC_Match; }

            bool PRT_Match = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || PRT_Match) { return PRT_Match; }

            // A new instance is built only to ask whether the line can open a TIMING group;
            // nothing in it is kept.
            TIMING_ORL_O42 TIMING_Model = new TIMING_ORL_O42();
            bool TIMING_Match = TIMING_Model.CanConsume(availableData, options);
            if (this.IsRequired("TIMING", options.Version) || TIMING_Match) { return TIMING_Match; }

            OBSERVATION_REQUEST_ORL_O42 OBSERVATION_REQUEST_Model = new OBSERVATION_REQUEST_ORL_O42();
            bool OBSERVATION_REQUEST_Match = OBSERVATION_REQUEST_Model.CanConsume(availableData, options);
            if (this.IsRequired("OBSERVATION_REQUEST", options.Version) || OBSERVATION_REQUEST_Match) { return OBSERVATION_REQUEST_Match; }

            return false;
        }
        
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
	    public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        static ORDER_ORL_O42() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORL_O42));
        }

	    /// <summary>
	    /// Null members, null or empty arrays, and children that return null or empty text are left
	    /// out. If all of them are skipped, the result is an empty string.
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options) {
	        List<string> parts = new List<string>();
	        if (this.ORC != null) {
	            string result = this.ORC.GetER7(options);
	            if (!string.IsNullOrEmpty(result)) {
	                parts.Add(result);
	            }
	        }
	        if (this.PRT != null && this.PRT.Length > 0) {
	            for (int i = 0; i < this.PRT.Length; i++) {
	                string result = this.PRT[i].GetER7(options);
	                if (!string.IsNullOrEmpty(result)) {
	                    parts.Add(result);
	                }
	            }
	        }
	        if (this.TIMING != null && this.TIMING.Length > 0) {
	            for (int i = 0; i < this.TIMING.Length; i++) {
	                string result = this.TIMING[i].GetER7(options);
	                if (!string.IsNullOrEmpty(result)) {
	                    parts.Add(result);
	                }
	            }
	        }
	        if (this.OBSERVATION_REQUEST != null && this.OBSERVATION_REQUEST.Length > 0) {
	            for (int i = 0; i < this.OBSERVATION_REQUEST.Length; i++) {
	                string result = this.OBSERVATION_REQUEST[i].GetER7(options);
	                if (!string.IsNullOrEmpty(result)) {
	                    parts.Add(result);
	                }
	            }
	        }
	        // Character 13 is a carriage return placed between parts, not after the last one. For
	        // example, "ORC|a" and "PRT|b" join to "ORC|a\rPRT|b".
	        return string.Join(((char)13)+"", parts.ToArray());
	    }
    }
}
