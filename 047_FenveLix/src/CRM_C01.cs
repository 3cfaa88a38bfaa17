/*
 * Represents one CRM message with trigger event C01 for HL7 versions v23 through v281: an optional
 * SFT list, an optional UAC segment and a repeating PATIENT group, alongside the MSH header from
 * AbstractMessage. Parsing enters through ConsumeTextSegments, which takes segment text off a
 * stack shared with the base parser, in the order the selected version lays out. Any segments
 * still on the stack go to the base class's Z-segment handling. GetER7 runs the other way and
 * writes everything back as one carriage-return separated string. A static map, filled once for
 * the type and exposed through MAP_OF_SEGMENT_TO_REQUIRED, is shared by every instance.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace FenveLix
{
    /// <summary>
    /// The DataMember properties below are the serialisable content. Each HL7Field attribute gives,
    /// for one version, a position, whether the element repeats, whether it is required, and the
    /// name of the element.
    /// </summary>
    [DataContract]
    public class CRM_C01 : AbstractMessage
    {
        /// <summary>
        /// Static, so one dictionary serves every CRM_C01 instance. It is null until the static
        /// constructor runs, and that constructor always runs before any instance or static member
        /// is used.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps the message type CRM/C01 into the header, but only when the base constructor has
        /// already created MSH; if MSH is null, nothing is set here.
        /// </summary>
        public CRM_C01()
        {
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG() { MessageCode = "CRM", TriggerEvent = "C01" };
            }
        }
        /// <summary>
        /// The position is 2 in v23 to v24 and 4 from v25 on, because SFT (2) and UAC (3) come
        /// before the group in later versions. It is marked required in v23, v231 and v27 onward,
        /// and optional in v24 to v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
        public PATIENT_CRM_C01[] PATIENT { get; set; }
        /// <summary>
        /// Only versions v25 and later carry SFT, so for earlier versions this stays null after
        /// parsing.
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
        /// A single segment rather than an array: UAC does not repeat, and it exists only from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        

        /// <summary>
        /// The branches are separate ifs, but options.Version matches at most one of them. Within a
        /// branch, the order of calls must follow the segment order in the message, because each
        /// call takes segments off the top of the same stack. For a version with no branch, nothing
        /// is read here and every remaining segment reaches the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // For v23, v231 and v24 the message body is the PATIENT group alone, so it is read
            // straight after the header.
            if (HL7Version.v23 == options.Version)
            {
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C01>(availableData, options, "PATIENT");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C01>(availableData, options, "PATIENT");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C01>(availableData, options, "PATIENT");
            }
            if (HL7Version.v25 == options.Version)
            {
                // SFT is read before PATIENT here, as its HL7Field position of 2 comes before
                // PATIENT's 4 for the same versions.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C01>(availableData, options, "PATIENT");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C01>(availableData, options, "PATIENT");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v26 the single optional UAC comes between the SFT list and the PATIENT
                // groups.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C01>(availableData, options, "PATIENT");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C01>(availableData, options, "PATIENT");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C01>(availableData, options, "PATIENT");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.PATIENT = ProcessGroupArray<PATIENT_CRM_C01>(availableData, options, "PATIENT");
            }
            // Runs only when segments are left over after the known elements, and passes them to
            // the base class as Z segments. A null or empty stack skips this step.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack instance it was given, so the caller can see what remains.
            return availableData;
        }

        /// <summary>
        /// Gives the base class this type's static segment-to-required map instead of a map per
        /// instance.
        /// </summary>
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Lists segment names for a version, including those nested inside the PATIENT group: PID,
        /// PV1, CSR and CSP in every version. SFT is added from v25, UAC from v26, PRT from v27 and
        /// ARV from v28. A version with no branch gets an empty array rather than null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP" };
            }
            else
            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP" };
            }
            else
            if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP" };
            }
            else
            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP", "SFT" };
            }
            else
            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP", "SFT" };
            }
            else
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP", "SFT", "UAC" };
            }
            else
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP", "PRT", "SFT", "UAC" };
            }
            else
            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP", "PRT", "ARV", "SFT", "UAC" };
            }
            else
            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "PID", "PV1", "CSR", "CSP", "PRT", "ARV", "SFT", "UAC" };
            }
            else return new string[0];
        }
        /// <summary>
        /// This fixed name identifies the message structure as CRM_C01.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "CRM_C01";
            }
        }

        /// <summary>
        /// Builds the map once for the whole type by passing this type to SetupStaticPropertyMap,
        /// so instance code can rely on it being filled in.
        /// </summary>
        static CRM_C01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CRM_C01));
        }

        /// <summary>
        /// Output order is MSH, SFT, UAC, PATIENT groups, then Z segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per written element. They are joined only at the end, so
            // elements that are skipped leave no empty entries.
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
            // Segments are separated by a carriage return, with none at the end. For example, an
            // MSH and two SFT entries with nothing else give "MSH…\rSFT…\rSFT…".
            return string.Join("\r", l_strUpField.ToArray());
        }
    }
}
