/*
 * Represents one CRM message with trigger event C02, with the same layout as C01: an optional SFT
 * list, an optional UAC segment and repeating PATIENT groups, here typed PATIENT_CRM_C02.
 * ConsumeTextSegments takes the known elements off the shared segment stack in version order and
 * passes any remainder on as Z segments. GetER7 writes them back as carriage-return separated
 * text. A static segment-to-required map, filled once for the type, is given to the base class
 * through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix
{
    /// <summary>
    /// Each HL7Field attribute below gives, for one version, a position, a repeat flag, a required
    /// flag and the element name. The group's position moves from 2 to 4 at v25, after SFT and UAC.
    /// </summary>
    [DataContract]
    public class CRM_C02 : AbstractMessage
    {
        /// <summary>
        /// Static and shared by all CRM_C02 instances. It is filled in the static constructor
        /// before any instance exists.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Sets the message type to CRM/C02 only if the base constructor has already provided an
        /// MSH; otherwise the header stays as it is.
        /// </summary>
        public CRM_C02()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "CRM", TriggerEvent = "C02" };
            }
        }
        /// <summary>
        /// The property type is PATIENT_CRM_C02, and the parse calls below build that same type.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C02")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
        public PATIENT_CRM_C02[] PATIENT { get; set; }
        /// <summary>
        /// Present only from v25; for earlier versions it stays null after parsing.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// Non-repeating and only from v26, so it is read with the single-segment pop, not the
        /// array form.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        

        /// <summary>
        /// Each version reads SFT and UAC where the version has them, then PATIENT, in that order;
        /// a version not listed reads nothing before the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // For v23, v231 and v24 no SFT or UAC exists, so PATIENT is the first thing taken from
            // the stack.
            if (HL7Version.v23 == options.Version)
            {
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v25 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC must be popped after SFT and before the groups, because that is the order
                // these versions place them on the stack.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C02>(availableData, options, "PATIENT");
            }
            // Leftover segments are handled as Z segments only when the stack is non-null and
            // non-empty.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack object is returned, holding whatever the Z-segment step did not take.
            return availableData;
        }

        /// <summary>
        /// Gives the base class the static map shared by the type.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// For v23 the list includes the group's segments PID, PV1, CSR and CSP. From v25 it names
        /// only MSH, SFT and, from v26, UAC. Any version without a branch gets an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP" };
            }
            else
            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "SFT" };
            }
            else
            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "SFT" };
            }
            else
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "SFT", "UAC" };
            }
            else
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "SFT", "UAC" };
            }
            else
            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "SFT", "UAC" };
            }
            else
            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "SFT", "UAC" };
            }
            else return new string[0];
        }
        /// <summary>
        /// This fixed name identifies the message structure as CRM_C02.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "CRM_C02";
            }
        }

        /// <summary>
        /// Runs once for the type, creating the dictionary and letting SetupStaticPropertyMap fill
        /// it from typeof(CRM_C02).
        /// </summary>
        static CRM_C02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CRM_C02));
        }

        /// <summary>
        /// Writes MSH, then SFT, UAC and PATIENT, then Z segments, skipping anything null or empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Each entry is one element's ER7 text, added in output order.
            var l_strUpField = new List<string>();
            if (this.MSH != null)
            {
                l_strUpField.Add(this.MSH.GetER7(options));
            }
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (var i_var_SFT = 0; i_var_SFT < this.SFT.Length; i_var_SFT++)
                {
                    l_strUpField.Add(this.SFT[i_var_SFT].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                l_strUpField.Add(this.UAC.GetER7(options));
            }
            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for (var i_var_PATIENT = 0; i_var_PATIENT < this.PATIENT.Length; i_var_PATIENT++)
                {
                    l_strUpField.Add(this.PATIENT[i_var_PATIENT].GetER7(options));
                }
            }
            l_strUpField.AddRange(GetZSegmentsER7(options));
            // Joins with a single carriage return between entries. For example, an MSH plus one
            // PATIENT group and no Z segments gives "MSH…\rPATIENT…".
            return string.Join("\r", l_strUpField.ToArray());
        }
    }
}
