/*
 * Models a CRM message with trigger C04 as an object with a message header, optional software
 * segments, an optional user authentication segment and a repeating patient group. Parsing pops
 * segment text off a stack in the order the chosen HL7 version defines, stores each part in a
 * property, and passes any leftover segments to Z-segment handling. The HL7Field attributes record
 * each property's position and its repeat and required flags per version. The static constructor
 * reads them once into a map the base class consults, and GetER7 rebuilds the segment text in the
 * same order.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    using WelriFen.DataTypes;

    using TorveNor.Design.Properties;
    using TorveNor.Data;

        [DataContract]
        public class CRM_C04 : AbstractMessage
        {
            #region CONSTRUCTORS

            public CRM_C04()
            {
                // The message type is set only when MSH already exists at this point; if it is
                // null, the message keeps no CRM/C04 type.
                if (MSH != null)
                {
                    MSH.MessageType = new MSG { MessageCode = "CRM", TriggerEvent = "C04" };
                }
            }

            #endregion

            #region PROPERTIES
            /// <summary>
            /// The element type is PATIENT_CRM_C04 in every version, even where the attribute names
            /// PATIENT_CRM_C01. Its position moves from 2 to 4 at v25, after SFT (2) and UAC (3).
            /// It is required in v23, v231 and v27 onward, and optional in v24 through v26.
            /// </summary>
            [PropertyClassification("PATIENT", 2)]
            [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C04")]
            [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [DataMember]
            public PATIENT_CRM_C04[] PATIENT { get; set; }

            /// <summary>
            /// Repeating and optional, and declared only from v25 on, so parsing under older
            /// versions never sets it.
            /// </summary>
            [PropertyClassification("SFT", 2)]
            [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
            [DataMember]
            public SFT[] SFT { get; set; }

            /// <summary>
            /// A single optional segment declared from v26 on; parsing leaves it null for older
            /// versions.
            /// </summary>
            [PropertyClassification("UAC", 3)]
            [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
            [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
            [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
            [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
            [DataMember]
            public UAC UAC { get; set; }

            #endregion
            #region OVERRIDE ABSTRACT METHODS
            /// <summary>
            /// At most one version test matches, because each compares against a different value.
            /// Within a branch the call order must follow the segment order: SFT, then UAC, then
            /// the patient group, since each call takes segments from the top of the stack. Under
            /// v26, for example, SFT and UAC are taken before the rest reaches the patient group.
            /// An unlisted version runs no branch.
            /// </summary>
            internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
            {
                if (HL7Version.v23 == options.Version) { PATIENT = ProcessGroupArray<PATIENT_CRM_C04>(availableData, options, "PATIENT"); }
                if (HL7Version.v231 == options.Version) { PATIENT = ProcessGroupArray<PATIENT_CRM_C04>(availableData, options, "PATIENT"); }
                if (HL7Version.v24 == options.Version) { PATIENT = ProcessGroupArray<PATIENT_CRM_C04>(availableData, options, "PATIENT"); }
                if (HL7Version.v25 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); PATIENT = ProcessGroupArray<PATIENT_CRM_C04>(availableData, options, "PATIENT"); }
                if (HL7Version.v251 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); PATIENT = ProcessGroupArray<PATIENT_CRM_C04>(availableData, options, "PATIENT"); }
                if (HL7Version.v26 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C04>(availableData, options, "PATIENT"); }
                if (HL7Version.v27 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C04>(availableData, options, "PATIENT"); }
                if (HL7Version.v28 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C04>(availableData, options, "PATIENT"); }
                if (HL7Version.v281 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C04>(availableData, options, "PATIENT"); }
                // Runs after whichever branch matched, or none. Anything still on the stack goes
                // to Z-segment handling, and the null and empty check guards only this step.
                if (availableData != null && availableData.Count > 0) { ConsumeZSegmentsFromText(availableData, options); }
                return availableData;
            }

            /// <summary>
            /// One map per message class, shared by all its instances and filled once by the static
            /// constructor.
            /// </summary>
            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

            /// <summary>
            /// Only v23 lists its group segments. From v25 on, the list holds only MSH and the
            /// top-level SFT and UAC. v231 and v24 match no branch and, like any unlisted version,
            /// get a new empty array.
            /// </summary>
            public override string[] GetSegmentListForVersion(HL7Version version)
            {
                if (HL7Version.v23 == version) { return new string[] { "MSH", "PID", "PV1", "CSR", "CSP" }; }
                else if (HL7Version.v25 == version) { return new string[] { "MSH", "SFT" }; }
                else if (HL7Version.v251 == version) { return new string[] { "MSH", "SFT" }; }
                else if (HL7Version.v26 == version) { return new string[] { "MSH", "SFT", "UAC" }; }
                else if (HL7Version.v27 == version) { return new string[] { "MSH", "SFT", "UAC" }; }
                else if (HL7Version.v28 == version) { return new string[] { "MSH", "SFT", "UAC" }; }
                else if (HL7Version.v281 == version) { return new string[] { "MSH", "SFT", "UAC" }; }
                return new string[] { };
            }

            public override string HL7ENTITY_TYPE_NAME { get { return "CRM_C04"; } }

            /// <summary>
            /// Runs once before the class is first used, so the map is filled before any instance
            /// reads MAP_OF_SEGMENT_TO_REQUIRED.
            /// </summary>
            static CRM_C04() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CRM_C04)); }
            #endregion

            /// <summary>
            /// Writes MSH, SFT, UAC, the patient groups and then Z segments, in that order. Null or
            /// empty parts are skipped. Segments are joined by carriage returns with no trailing
            /// one: MSH plus one UAC gives "MSH…\rUAC…".
            /// </summary>
            public override string GetER7(HL7ParserOptions options)
            {
                var segments = new List<string>();
                if (MSH != null) { segments.Add(MSH.GetER7(options)); }
				// Each SFT entry becomes its own segment, in array order.
				if (this.SFT != null && this.SFT.Length > 0) { for (int j = 0; j < this.SFT.Length; j++) { segments.Add(this.SFT[j].GetER7(options)); } }
                if (this.UAC != null) { segments.Add(this.UAC.GetER7(options)); }
				// Patient groups follow UAC in array order, and each group renders its own text.
				if (PATIENT != null && PATIENT.Length > 0) { for (int i = 0; i < PATIENT.Length; i++) { segments.Add(PATIENT[i].GetER7(options)); } }
                // Z segments always come last, after every patient group.
                segments.AddRange(GetZSegmentsER7(options));
                return String.Join("\r", segments.ToArray());
            }
        }
}
