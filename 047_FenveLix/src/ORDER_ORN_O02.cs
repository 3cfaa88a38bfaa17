/*
 * Holds one ORDER group of an ORN_O02 message for HL7 v2.3 and v2.3.1. It reads ORC, RQD, RQ1 and
 * NTE from a shared stack of segment lines, tests a line against them in the same order, and
 * writes them back as text joined by carriage returns. Every member is a plain segment, so
 * CanConsume needs only prefix tests and builds no nested group probes.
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
    public class ORDER_ORN_O02 : AbstractGroup {
    
        /// <summary>
        /// ORC is required and non-repeating in both versions, with position 48 in v2.3 and 21 in
        /// v2.3.1.
        /// </summary>
        [DataMember]
		[PropertyClassification("48 ORC", 48)]
		[HL7Field(HL7Version.v23, 48, HL7Repeat.False, HL7Required.True, "ORC")]
		[HL7Field(HL7Version.v231, 21, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }
        
        /// <summary>
        /// RQD is also marked required in both versions.
        /// </summary>
        [DataMember]
		[PropertyClassification("51 RQD", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.False, HL7Required.True, "RQD")]
		[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.True, "RQD")]
        public RQD RQD { get; set; }
        
        [DataMember]
		[PropertyClassification("52 RQ1", 52)]
		[HL7Field(HL7Version.v23, 52, HL7Repeat.False, HL7Required.False, "RQ1")]
		[HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "RQ1")]
        public RQ1 RQ1 { get; set; }
        
        /// <summary>
        /// NTE is the only repeating member here, so it is parsed with the array form and written
        /// out in a loop.
        /// </summary>
        [DataMember]
		[PropertyClassification("4 NTE", 4)]
		[HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
		[HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        
        /// <summary>
        /// ORC is read first and NTE last, each from what is left on the shared stack. RQD and RQ1
        /// are each single reads taken in between.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.RQD = PopSegmentParseAndCheckRequired<RQD>(availableData, options, "RQD");
            this.RQ1 = PopSegmentParseAndCheckRequired<RQ1>(availableData, options, "RQ1");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        
        /// <summary>
        /// The first member that is required or matches ends the search with that match result. For
        /// example, when ORC is reported required, a line starting "NTE" returns false without the
        /// later checks running.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {

            bool ORC_Match = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || ORC_Match) { return ORC_Match; }

            // This check runs only when ORC neither matched nor was reported required.
            bool RQD_Match = availableData.StartsWith("RQD", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RQD", options.Version) || RQD_Match) { return RQD_Match; }

            bool RQ1_Match = availableData.StartsWith("RQ1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("RQ1", options.Version) || RQ1_Match) { return RQ1_Match; }

            bool NTE_Match = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || NTE_Match) { return NTE_Match; }

            // Reached only when no prefix matched and no member was reported required.
            return false;
        }
        
	    /// <summary>
	    /// This is a per-class static map, filled once and then shared by all instances.
	    /// </summary>
	    private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
	    protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
	    public override string HL7ENTITY_TYPE_NAME { get { return "ORDER"; } }

        /// <summary>
        /// The constructor runs once before first use, so the map is ready before any instance
        /// reads it.
        /// </summary>
        static ORDER_ORN_O02() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_ORN_O02));
        }

	    /// <summary>
	    /// Members are written in parse order, and null members, empty arrays and empty results are
	    /// skipped.
	    /// </summary>
	    public override string GetER7(HL7ParserOptions options) {
	        List<string> parts = new List<string>();
	        if (this.ORC != null) {
	            string result = this.ORC.GetER7(options);
	            if (!string.IsNullOrEmpty(result)) {
	                parts.Add(result);
	            }
	        }
	        if (this.RQD != null) {
	            string result = this.RQD.GetER7(options);
	            if (!string.IsNullOrEmpty(result)) {
	                parts.Add(result);
	            }
	        }
	        if (this.RQ1 != null) {
	            string result = this.RQ1.GetER7(options);
	            if (!string.IsNullOrEmpty(result)) {
	                parts.Add(result);
	            }
	        }
	        if (this.NTE != null && this.NTE.Length > 0) {
	            for (int i = 0; i < this.NTE.Length; i++) {
	                string result = this.NTE[i].GetER7(options);
	                if (!string.IsNullOrEmpty(result)) {
	                    parts.Add(result);
	                }
	            }
	        }
	        // The parts are joined by carriage returns; the result is empty when none were added.
	        return string.Join(((char)13)+"", parts.ToArray());
	    }
    }
}
