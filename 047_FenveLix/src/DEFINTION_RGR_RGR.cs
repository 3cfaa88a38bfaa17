/*
 * Holds one HL7 v2 group of QRD, QRF, PATIENT groups and ORDER groups, and converts it between raw
 * segment lines and text. ConsumeTextSegmentsForGroup takes the members from a stack of lines in
 * that order. QRD and QRF each go through the single-segment helper, and PATIENT and ORDER go
 * through the group-array helper. CanConsume checks one line against the members in the same
 * order. GetER7 joins the members' output with carriage returns. The required-segment dictionary
 * is static and shared by all instances.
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
    public class DEFINTION_RGR_RGR : AbstractGroup {
        
         /// <summary>
         /// Built by the static constructor and shared by every instance through
         /// MAP_OF_SEGMENT_TO_REQUIRED.
         /// </summary>
         private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// The attributes cover v23, v231, v24, v25, v251 and v26, listed out of version order. QRD
        /// is required in all of them, with number 6 only in v25 and v251.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("7 QRD", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        public FenveLix.QRD QRD {get;set;}
        [DataMember]
        [PropertyClassificationAttribute("9 QRF", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        public FenveLix.QRF QRF {get;set;}
        /// <summary>
        /// Marked repeating only for v24, v25 and v251, and marked non-repeating for v23, v231 and
        /// v26, even though the member is always an array.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 PATIENT", 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RGR_RGR")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT_RGR_RGR")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RGR_RGR")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "PATIENT_RGR_RGR")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PATIENT_RGR_RGR")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "PATIENT_RGR_RGR")]
        public FenveLix.PATIENT_RGR_RGR[] PATIENT { get; set; }
        /// <summary>
        /// Marked repeating and required in all six listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("19 ORDER", 19)]
        [HL7Field(HL7Version.v23, 19, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.True, "ORDER_RGR_RGR")]
        public FenveLix.ORDER_RGR_RGR[] ORDER { get; set; }
        
        

        /// <summary>
        /// Later calls depend on earlier ones having popped their lines. If the order changes, a
        /// member reads the wrong top of the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.QRD = this.PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
            this.QRF = this.PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            PATIENT = ProcessGroupArray<FenveLix.PATIENT_RGR_RGR>(availableData, options, "PATIENT");
            ORDER = ProcessGroupArray<FenveLix.ORDER_RGR_RGR>(availableData, options, "ORDER");
        }
        /// <summary>
        /// The first member that is required for this version, or whose prefix matches, settles the
        /// result. Example: if QRD is not required and the line is "QRF|1", the QRD test is skipped
        /// and the QRF test returns true. If QRD is required, the same line gives false. Prefix
        /// tests ignore case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (this.IsRequired( "QRD",  options.Version ) || availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase);
            }
            if (this.IsRequired( "QRF",  options.Version ) || availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase)) {
                return availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase);
            }
            // This instance exists only to reuse the PATIENT group's own line test. Nothing is
            // stored from it.
            var dummy_for_0 =  new FenveLix.PATIENT_RGR_RGR();
            if ((this.IsRequired( "PATIENT",  options.Version ) || dummy_for_0.CanConsume(availableData, options))){
                return dummy_for_0.CanConsume(availableData, options); 
            }
            var dummy_for_1 =  new FenveLix.ORDER_RGR_RGR();
            if ((this.IsRequired( "ORDER",  options.Version ) || dummy_for_1.CanConsume(availableData, options))){
                return dummy_for_1.CanConsume(availableData, options); 
            }
            // Reached only when no member is required for this version and no member matches the
            // line.
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME {get { return "DEFINTION"; } }
        /// <summary>
        /// The type is passed so that SetupStaticPropertyMap fills the map for this class rather
        /// than for the base class.
        /// </summary>
        static DEFINTION_RGR_RGR() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DEFINTION_RGR_RGR));
        }
/// <summary>
/// Output follows member order, and array elements keep their index order. Empty or null pieces are
/// dropped, so no empty segment lines appear. If every member is null, the result is an empty
/// string.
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
