/*
 * Models one HL7 v2 group made of a QRD segment, a QRF segment, PATIENT groups and ORDER groups.
 * ConsumeTextSegmentsForGroup fills these four members in that fixed order from a shared stack of
 * raw segment lines. CanConsume looks at a single line and decides whether this group can start
 * there under the options' HL7 version. GetER7 writes the members back out in the same order as
 * carriage-return-separated text. Every instance shares one static map, which the static
 * constructor fills once and MAP_OF_SEGMENT_TO_REQUIRED exposes.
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
    public class DEFINITION_ROR_ROR : AbstractGroup {
        
         /// <summary>
         /// One dictionary serves every instance of this type. Only the static constructor assigns
         /// it.
         /// </summary>
         private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Each HL7Field gives, for one version, a position number, repeat and required flags and a
        /// type name. QRD is marked required in every listed version, at 7, except 6 in v25 and
        /// v251.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 QRD", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        public FenveLix.QRD QRD {get;set;}
        [DataMember]
        [PropertyClassification("9 QRF", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
        public FenveLix.QRF QRF {get;set;}
        /// <summary>
        /// The member is an array, yet v23 and v26 mark it non-repeating while v24, v25 and v251
        /// mark it repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 PATIENT", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_ROR_ROR")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PATIENT_ROR_ROR")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ROR_ROR")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PATIENT_ROR_ROR")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PATIENT_ROR_ROR")]
        public FenveLix.PATIENT_ROR_ROR[] PATIENT { get; set; }
        [DataMember]
        [PropertyClassification("19 ORDER", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.True, "ORDER_ROR_ROR")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.True, "ORDER_ROR_ROR")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "ORDER_ROR_ROR")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "ORDER_ROR_ROR")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "ORDER_ROR_ROR")]
        public FenveLix.ORDER_ROR_ROR[] ORDER { get; set; }
        
        

        /// <summary>
        /// Keep these calls in this order. Each one takes from the top of the same stack, so that
        /// top must hold the group's next segment in message order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
            this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            PATIENT = ProcessGroupArray<FenveLix.PATIENT_ROR_ROR>(availableData, options, "PATIENT");
            ORDER = ProcessGroupArray<FenveLix.ORDER_ROR_ROR>(availableData, options, "ORDER");
        }
        /// <summary>
        /// The first member that is either required for options.Version or matches the line decides
        /// the answer. A required member that does not match therefore ends the search with false.
        /// Example: with QRD required, "QRF|x" returns false and QRF is never tested. Matching
        /// ignores case and checks only the leading three characters.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (this.IsRequired( "QRD",  options.Version ) || availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase);
            }
            if (this.IsRequired( "QRF",  options.Version ) || availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase);
            }
            // This PATIENT group is built only to ask its own CanConsume. When PATIENT is not
            // required, the same line is tested twice.
            var dummy_for_0 =  new FenveLix.PATIENT_ROR_ROR();
            if ((this.IsRequired( "PATIENT",  options.Version ) || dummy_for_0.CanConsume(availableData, options))){
                return dummy_for_0.CanConsume(availableData, options); 
            }
            var dummy_for_1 =  new FenveLix.ORDER_ROR_ROR();
            if ((this.IsRequired( "ORDER",  options.Version ) || dummy_for_1.CanConsume(availableData, options))){
                return dummy_for_1.CanConsume(availableData, options); 
            }
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME {get { return "DEFINITION"; } }
        /// <summary>
        /// This runs once, before the type is first used, so the map exists before any instance
        /// reads it.
        /// </summary>
        static DEFINITION_ROR_ROR() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DEFINITION_ROR_ROR));
        }
/// <summary>
/// Null members are skipped, and so is output that is null or empty; with nothing left the result
/// is "". Example: QRD gives "QRD|a", QRF is null and one ORDER gives "ORC|b", so the result is
/// "QRD|a\rORC|b".
/// </summary>
public override string GetER7(HL7ParserOptions options) {
	List<string> parts = new List<string>();
    if (QRD != null) {
        string result = QRD.GetER7(options);
        if (!string.IsNullOrEmpty(result)) {
            parts.Add(result);
        }
    }
    if (QRF != null) {
        string result = QRF.GetER7(options);
        if (!string.IsNullOrEmpty(result)) {
            parts.Add(result);
        }
    }
    if (PATIENT != null) {
        for (int i = 0; i < PATIENT.Length; i++) {
            string result = PATIENT[i].GetER7(options);
            if (!string.IsNullOrEmpty(result)) {
                parts.Add(result);
            }
        }
    }
    if (ORDER != null) {
        for (int i = 0; i < ORDER.Length; i++) {
            string result = ORDER[i].GetER7(options);
            if (!string.IsNullOrEmpty(result)) {
                parts.Add(result);
            }
        }
    }
	return string.Join("\r", parts.ToArray());
}
    }
}
