/*
 * Holds an HL7 v2 group of ODS segments, NTE segments and OBSERVATION groups, with attributes only
 * for v23 and v231. ConsumeTextSegmentsForGroup pops the ODS run, then the NTE run, then the
 * OBSERVATION groups, all from one stack of raw lines. CanConsume tests a single line against
 * those members in the same order. GetER7 writes them back joined by carriage returns. The
 * required map is static, built in the static constructor, and shared by every instance.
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
    public class DIET_OMD_O01 : AbstractGroup {
        
         private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// ODS repeats and is required in both listed versions. Its position is 51 in v23 and 47 in
        /// v231.
        /// </summary>
        [DataMember]
        [PropertyClassification("51 ODS", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v231, 47, HL7Repeat.True, HL7Required.True, "ODS")]
        public FenveLix.ODS[] ODS { get; set; }
        [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public FenveLix.NTE[] NTE { get; set; }
        /// <summary>
        /// OBSERVATION is optional in v23 but required in v231, so the same line can get different
        /// answers from CanConsume depending on options.Version.
        /// </summary>
        [DataMember]
        [PropertyClassification("54 OBSERVATION", 54)]
        [HL7Field(HL7Version.v23, 54, HL7Repeat.True, HL7Required.False, "OBSERVATION_OMD_O01")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.True, "OBSERVATION_OMD_O01")]
        public FenveLix.OBSERVATION_OMD_O01[] OBSERVATION { get; set; }
        
        

        /// <summary>
        /// ODS and NTE are segment arrays and go through the array segment helper. OBSERVATION is
        /// an array of groups and goes through ProcessGroupArray. Changing the order would make a
        /// helper read the wrong lines off the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.ODS = this.PopSegmentParseAndCheckRequiredArray<ODS>(availableData, options, "ODS");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            OBSERVATION = ProcessGroupArray<FenveLix.OBSERVATION_OMD_O01>(availableData, options, "OBSERVATION");
        }
        /// <summary>
        /// Because ODS is marked required in both listed versions, a line that does not start with
        /// "ODS" returns false there, before NTE or OBSERVATION is checked. Example: "NTE|x"
        /// returns false, while "ods|1" returns true since case is ignored.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (this.IsRequired( "ODS",  options.Version ) || availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);
            }
            if (this.IsRequired( "NTE",  options.Version ) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            // A fresh OBSERVATION group is built only to run its own CanConsume. When OBSERVATION
            // is not required, that test runs twice.
            var dummy_for_0 =  new FenveLix.OBSERVATION_OMD_O01();
            if ((this.IsRequired( "OBSERVATION",  options.Version ) || dummy_for_0.CanConsume(availableData, options))){
                return dummy_for_0.CanConsume(availableData, options); 
            }
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME {get { return "DIET"; } }
        /// <summary>
        /// Runs once before the type is first used. It passes the empty dictionary and this type to
        /// SetupStaticPropertyMap.
        /// </summary>
        static DIET_OMD_O01() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DIET_OMD_O01));
        }
/// <summary>
/// Output is all ODS elements, then all NTE, then all OBSERVATION, each in index order. Null arrays
/// and null or empty texts add nothing. If everything is empty the result is "".
/// </summary>
public override string GetER7(HL7ParserOptions options) {
	List<string> parts = new List<string>();
    if (ODS != null) {
        for (int i = 0; i < ODS.Length; i++) {
            string result = ODS[i].GetER7(options);
            if (!string.IsNullOrEmpty(result)) {
                parts.Add(result);
            }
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
    if (OBSERVATION != null) {
        for (int i = 0; i < OBSERVATION.Length; i++) {
            string result = OBSERVATION[i].GetER7(options);
            if (!string.IsNullOrEmpty(result)) {
                parts.Add(result);
            }
        }
    }
	return string.Join("\r", parts.ToArray());
}
    }
}
