/*
 * Models a query definition group made of a QRD segment, an optional QRF segment and an optional
 * nested PATIENT group, and converts it between ER7 text and objects. CanConsume decides whether a
 * text line can open the group. ConsumeTextSegmentsForGroup reads the members from a shared stack
 * in the order QRD, QRF, PATIENT, and GetER7 writes them back in the same order. A static map,
 * filled once for this type, supplies the per-version required flags.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class DEFINITION : AbstractGroup
    {
	    /// <summary>
	    /// One map per type, shared by all instances and returned by MAP_OF_SEGMENT_TO_REQUIRED.
	    /// </summary>
	    private readonly static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private QRD qrd;
        private QRF qrf;
        private PATIENT patient;
        /// <summary>
        /// Attributes cover v23 through v26 with no v27 entry. QRD is at 7, then 6 in v25 and v251,
        /// then 7 again in v26, and is required in each.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [PropertyClassification("7 QRD", 7)]
        public QRD QRD 
        { 
            get { return qrd; } 
            set { qrd = value; }
        }
        [DataMember]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
        [PropertyClassification("9 QRF", 9)]
        public QRF QRF 
        { 
            get { return qrf; } 
            set { qrf = value; }
        }
        /// <summary>
        /// PATIENT is a nested group, not a segment, so it is read with ProcessGroup instead of the
        /// segment helper.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.False, "PATIENT")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.False, "PATIENT")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PATIENT")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PATIENT")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PATIENT")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PATIENT")]
        [PropertyClassification("11 PATIENT", 11)]
        public PATIENT PATIENT 
        { 
            get { return patient; } 
            set { patient = value; }
        }

        /// <summary>
        /// All three calls share one stack, so QRF and PATIENT see only what QRD left on top.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
	        QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
	        QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
	        PATIENT = ProcessGroup<PATIENT>(availableData, options, "PATIENT");
        }

        /// <summary>
        /// QRD is tested first. When it is required for options.Version, any line that does not
        /// start with "QRD" gives false at once. For example, under v25 "QRF|..." returns false if
        /// QRD is reported required.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
	        bool startsWithQRD = availableData.StartsWith("QRD", System.StringComparison.OrdinalIgnoreCase);
	        if (IsRequired("QRD", options.Version) || startsWithQRD)
	        {
		        return startsWithQRD;
	        }
	        bool startsWithQRF = availableData.StartsWith("QRF", System.StringComparison.OrdinalIgnoreCase);
	        if (IsRequired("QRF", options.Version) || startsWithQRF)
	        {
		        return startsWithQRF;
	        }
	        // A throwaway PATIENT instance answers for the nested group using that group's own
	        // rules.
	        PATIENT patientProbe = new PATIENT();
	        bool canConsumePatient = patientProbe.CanConsume(availableData, options);
	        if (IsRequired("PATIENT", options.Version) || canConsumePatient)
	        {
		        return canConsumePatient;
	        }
	        // Reached only when no member is required and none matches the line.
	        return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
	        get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
	        get { return "DEFINITION"; }
        }

        static DEFINITION()
        {
	        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
	        AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof (DEFINITION));
        }

        /// <summary>
        /// Joins the present, non-empty ER7 text of QRD, QRF and PATIENT with "\r". For example,
        /// QRD "Q" with the other two null gives "Q", and with nothing present it gives an empty
        /// string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
	        List<string> lst = new List<string>();
	        if (QRD != null)
	        {
		        var strV = QRD.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        if (QRF != null)
	        {
		        var strV = QRF.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        if (PATIENT != null)
	        {
		        var strV = PATIENT.GetER7(options);
		        if (!string.IsNullOrEmpty(strV))
		        {
			        lst.Add(strV);
		        }
	        }
	        return string.Join("\r", lst.ToArray());
        }
    }
}
