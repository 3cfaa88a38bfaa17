/*
 * Holds one ORDER group of an ORL_O44 message, reading it from a shared stack of segment lines,
 * testing whether a line can start it, and rendering it back as text. Unlike the other ORDER
 * groups, its OBSERVATION_REQUEST is a single nested group rather than an array. That difference
 * shows up in all three methods. Required flags come from a static map filled once for the class.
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
    public class ORDER_ORL_O44 : AbstractGroup {
    
        [DataMember]
		[PropertyClassification("14 ORC", 14)]
		[HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
        
        [DataMember]
		[PropertyClassification("10 PRT", 10)]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        
        [DataMember]
		[PropertyClassification("16 TIMING", 16)]
		[HL7Field(HL7Version.v281, 16, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O44")]
        public TIMING_ORL_O44[] TIMING { get; set; }
        
        /// <summary>
        /// This member is single: its attribute marks it as non-repeating, so it is parsed with
        /// ProcessGroup and holds at most one group.
        /// </summary>
        [DataMember]
		[PropertyClassification("20 OBSERVATION_REQUEST", 20)]
		[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.False, "OBSERVATION_REQUEST_ORL_O44")]
        public OBSERVATION_REQUEST_ORL_O44 OBSERVATION_REQUEST { get; set; }
        
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            // TIMING may repeat, so ProcessGroupArray is used. It works on the stack that ORC and
            // PRT have already read from.
            this.TIMING = ProcessGroupArray<TIMING_ORL_O44>(availableData, options, "TIMING");
            // This call comes last, so it sees only the lines that the ORC, PRT and TIMING calls
            // did not take.
            this.OBSERVATION_REQUEST = ProcessGroup<OBSERVATION_REQUEST_ORL_O44>(availableData, options, "OBSERVATION_REQUEST");
        }
        
        /// <summary>
        /// The first member that matches, or is reported required, fixes the answer. For example,
        /// if ORC and PRT are not required and the line starts "PRT", the method returns true
        /// before any group probe is built.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {

            bool ORC_Match = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || ORC_Match) { return ORC_Match; }

            bool PRT_Match = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || PRT_Match) { return PRT_Match; }

            TIMING_ORL_O44 TIMING_Model = new TIMING_ORL_O44();
            bool TIMING_Match = TIMING_Model.CanConsume(availableData, options);
            if (this.IsRequired("TIMING", options.Version) || TIMING_Match) { return TIMING_Match; }

            // This instance is created only to run its CanConsume on the line, and nothing from it
            // is kept.
            OBSERVATION_REQUEST_ORL_O44 OBSERVATION_REQUEST_Model = new OBSERVATION_REQUEST_ORL_O44();
            bool OBSERVATION_REQUEST_Match = OBSERVATION_REQUEST_Model.CanConsume(availableData, options);
            if (this.IsRequired("OBSERVATION_REQUEST", options.Version) || OBSERVATION_REQUEST_Match) { return OBSERVATION_REQUEST_Match; }

            return false;
        }
        
	    /// <summary>
	    /// This private static map belongs to this class alone and is shared by every instance of
	    /// it.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
	    public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        /// <summary>
        /// The static constructor fills the map once, before any instance exists.
        /// </summary>
        static ORDER_ORL_O44() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORL_O44));
        }

	    /// <summary>
	    /// Members are written in parse order, and null or empty results are dropped.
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
	        // Because the member is a single group, a null check is enough here; no length test or
	        // loop is needed.
	        if (this.OBSERVATION_REQUEST != null) {
	                string result = this.OBSERVATION_REQUEST.GetER7(options);
	                if (!string.IsNullOrEmpty(result)) {
	                    parts.Add(result);
	                }
	        }
	        // The parts are joined with a carriage return between each pair, and the result is
	        // empty when no part was added.
	        return string.Join(((char)13)+"", parts.ToArray());
	    }
    }
}
