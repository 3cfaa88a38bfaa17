/*
 * Represents an HL7 v2 group of a required DG1 segment and a repeating run of NTE segments.
 * Parsing pops DG1 and then the NTEs from a stack of raw segment lines. CanConsume checks whether
 * a line can begin the group. GetER7 produces carriage-return-joined text in the same order. A
 * static dictionary, created once in the static constructor, is shared by all instances.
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
    public class DIAGNOSIS_EHC_E20 : AbstractGroup {
        
         private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        [DataMember]
        [PropertyClassification("18 DG1", 18)]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "DG1")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "DG1")]
        public FenveLix.DG1 DG1 {get;set;}
        [DataMember]
        [PropertyClassification("19 NTE", 19)]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }
        
        

        /// <summary>
        /// Order matters: the stack's top must be the DG1 line when the first call runs, and the
        /// NTE lines must follow it.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.DG1 = this.PopSegmentParseAndCheckRequired<DG1>(availableData, options, "DG1");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }
        /// <summary>
        /// DG1 is tested first. If DG1 is required or the line starts with "DG1", the DG1 prefix
        /// test alone gives the answer. Example: "nte|x" with DG1 required gives false; with DG1
        /// optional it reaches the NTE test and gives true, because case is ignored.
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
        /// The map is created here, before any instance exists, so MAP_OF_SEGMENT_TO_REQUIRED never
        /// returns an unset field once the type is in use.
        /// </summary>
        static DIAGNOSIS_EHC_E20() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DIAGNOSIS_EHC_E20));
        }
/// <summary>
/// A null NTE array or a null DG1 simply adds nothing. Segments whose text is null or empty are
/// left out of the join.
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
