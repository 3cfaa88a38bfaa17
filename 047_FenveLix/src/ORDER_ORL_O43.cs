/*
 * Holds one ORDER group of an ORL_O43 message: it reads itself from a stack of segment lines,
 * tells a parent whether a line can begin it, and writes itself back as text.
 * ConsumeTextSegmentsForGroup, CanConsume and GetER7 all go through ORC, PRT, TIMING and
 * OBSERVATION_REQUEST in one fixed order. A static map, built once for the class by its static
 * constructor, supplies the required flags that CanConsume asks about.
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
    public class ORDER_ORL_O43 : AbstractGroup {
    
        [DataMember]
		[PropertyClassification("22 ORC", 22)]
		[HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
        
        [DataMember]
		[PropertyClassification("10 PRT", 10)]
		[HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }
        
        /// <summary>
        /// The element type is the O43 TIMING group, not the O42 one, so parsing and probing use
        /// that group's own rules.
        /// </summary>
        [DataMember]
		[PropertyClassification("24 TIMING", 24)]
		[HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "TIMING_ORL_O43")]
        public TIMING_ORL_O43[] TIMING { get; set; }
        
        [DataMember]
		[PropertyClassification("28 OBSERVATION_REQUEST", 28)]
		[HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "OBSERVATION_REQUEST_ORL_O43")]
        public OBSERVATION_REQUEST_ORL_O43[] OBSERVATION_REQUEST { get; set; }
        
        /// <summary>
        /// ORC must be read first so that the leading line on the stack is offered to it. The later
        /// calls then continue from whatever remains on the shared stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            this.TIMING = ProcessGroupArray<TIMING_ORL_O43>(availableData, options, "TIMING");
            this.OBSERVATION_REQUEST = ProcessGroupArray<OBSERVATION_REQUEST_ORL_O43>(availableData, options, "OBSERVATION_REQUEST");
        }
        
        /// <summary>
        /// The result is returned at the first member that is either required or matched, so a
        /// required member that fails ends the search with false. If ORC is optional for the
        /// version and the line starts "PRT", the method returns true at the second check.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {

            bool ORC_Match = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || ORC_Match) { return ORC_Match; }

            bool PRT_Match = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || PRT_Match) { return PRT_Match; }

            // This instance only answers whether the line can open a TIMING group and is then
            // discarded.
            TIMING_ORL_O43 TIMING_Model = new TIMING_ORL_O43();
            bool TIMING_Match = TIMING_Model.CanConsume(availableData, options);
            if (this.IsRequired("TIMING", options.Version) || TIMING_Match) { return TIMING_Match; }

            OBSERVATION_REQUEST_ORL_O43 OBSERVATION_REQUEST_Model = new OBSERVATION_REQUEST_ORL_O43();
            bool OBSERVATION_REQUEST_Match = OBSERVATION_REQUEST_Model.CanConsume(availableData, options);
            if (this.IsRequired("OBSERVATION_REQUEST", options.Version) || OBSERVATION_REQUEST_Match) { return OBSERVATION_REQUEST_Match; }

            // Reached only when no member accepted the line and none of them was reported
            // required.
            return false;
        }
        
	    /// <summary>
	    /// Each ORDER class has its own private static map, shared by all of its instances.
	    /// MAP_OF_SEGMENT_TO_REQUIRED hands that map to the base class.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
	    public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        /// <summary>
        /// This runs once, before the first instance or static member of the class is used. That
        /// way the map is filled before any instance can read it.
        /// </summary>
        static ORDER_ORL_O43() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORL_O43));
        }

	    /// <summary>
	    /// The output order matches the parse order. Array entries are written one after another,
	    /// so a TIMING array of two entries adds two parts in index order.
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
	        // A single carriage return joins the parts, with none at the end; if there are no
	        // parts, the result is empty.
	        return string.Join(((char)13)+"", parts.ToArray());
	    }
    }
}
