/*
 * Holds an HL7 v2 group made of one DG1 segment followed by any number of NTE segments.
 * ConsumeTextSegmentsForGroup pops DG1 and then the NTE run from a shared stack of raw lines.
 * CanConsume tells whether one line can open this group. GetER7 joins the members' text with
 * carriage returns. All instances share a static required map built in the static constructor.
 */
using FenveLix;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Data.ORMapper;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Actions;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer.Utilities;
using TorveNor.Utilities.Data;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace FenveLix {
    [DataContract()]
    public class DIAGNOSIS_EHC_E01 : AbstractGroup {
        
         private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [PropertyClassification("27 DG1", 27)]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.True, "DG1")]
        public FenveLix.DG1 DG1 {get;set;}
        [DataMember]
        [PropertyClassification("28 NTE", 28)]
        [HL7Field(HL7Version.v26, 28, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }
        
        

        /// <summary>
        /// DG1 must come off the stack before the NTE array; otherwise the NTE helper would see the
        /// DG1 line on top.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.DG1 = this.PopSegmentParseAndCheckRequired<DG1>(availableData, options, "DG1");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// With DG1 required for the version, only a line starting with "DG1" (in any case) gives
        /// true. "NTE|x" returns false without reaching the NTE test. If DG1 is not required, an
        /// NTE line can open the group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (this.IsRequired( "DG1",  options.Version ) || availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
            }
            if (this.IsRequired( "NTE",  options.Version ) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME {get { return "DIAGNOSIS"; } }
        /// <summary>
        /// Runs once per type, before first use, and fills the shared map that IsRequired-style
        /// lookups read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static DIAGNOSIS_EHC_E01() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DIAGNOSIS_EHC_E01));
        }
/// <summary>
/// DG1 comes first, then the NTE elements in index order. Null members and empty output are
/// skipped. Example: DG1 gives "DG1|1" and two NTEs give "NTE|a" and "NTE|b", which yields
/// "DG1|1\rNTE|a\rNTE|b".
/// </summary>
public override string GetER7(HL7ParserOptions options) {
	List<string> parts = new List<string>();
    if (DG1 != null) {
        string result = DG1.GetER7(options);
        if (!string.IsNullOrEmpty(result)) {
            parts.Add(result);
        }
    }
    if (NTE != null) {
        for (int i = 0; i < NTE.Length; i++) {
            string result = NTE[i].GetER7(options);
            if (!string.IsNullOrEmpty(result)) {
                parts.Add(result);
            }
        }
    }
	return string.Join("\r", parts.ToArray());
}
    }
}
