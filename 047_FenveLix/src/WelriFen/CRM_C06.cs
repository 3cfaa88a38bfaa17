/*
 * Represents a CRM message with trigger C06: a header, optional software segments, an optional
 * user authentication segment and a repeating patient group. Text parsing pops segments from a
 * stack in the version-specific order, fills the matching properties, and then treats the rest as
 * Z segments. HL7Field attributes give each property's per-version position, repeat and required
 * flags, and the static constructor records them once in a map the base class uses. GetER7 emits
 * the parts back in the order the parser reads them.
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
        public class CRM_C06 : AbstractMessage
        {
            #region CONSTRUCTORS

            public CRM_C06()
            {
                // The type is assigned only when an MSH exists at this point; a null MSH leaves it
                // unset.
                if (MSH != null)
                {
                    MSH.MessageType = new MSG { MessageCode = "CRM", TriggerEvent = "C06" };
                }
            }

            #endregion

            #region PROPERTIES
            /// <summary>
            /// The element type is PATIENT_CRM_C06 throughout, though v231 and later name
            /// PATIENT_CRM_C01 in the attribute. Position 2 applies through v24 and position 4 from
            /// v25, after SFT and UAC. The group is optional only in v24, v25, v251 and v26.
            /// </summary>
            [PropertyClassification("PATIENT", 2)]
            [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C06")]
            [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [DataMember]
            public PATIENT_CRM_C06[] PATIENT { get; set; }

            /// <summary>
            /// Repeating and optional from v25; older versions have no SFT here.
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
            /// Non-repeating and optional, present from v26; parsing older versions leaves it null.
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
            /// Versions are distinct, so no more than one branch executes. The sequence SFT, UAC,
            /// patient group mirrors the segment layout; because each call pops from the top of the
            /// stack, swapping two calls would hand a segment to the wrong reader. Any version not
            /// listed skips straight to the Z-segment step.
            /// </summary>
            internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
            {
                if (HL7Version.v23 == options.Version) { PATIENT = ProcessGroupArray<PATIENT_CRM_C06>(availableData, options, "PATIENT"); }
                if (HL7Version.v231 == options.Version) { PATIENT = ProcessGroupArray<PATIENT_CRM_C06>(availableData, options, "PATIENT"); }
                if (HL7Version.v24 == options.Version) { PATIENT = ProcessGroupArray<PATIENT_CRM_C06>(availableData, options, "PATIENT"); }
                if (HL7Version.v25 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); PATIENT = ProcessGroupArray<PATIENT_CRM_C06>(availableData, options, "PATIENT"); }
                if (HL7Version.v251 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); PATIENT = ProcessGroupArray<PATIENT_CRM_C06>(availableData, options, "PATIENT"); }
                if (HL7Version.v26 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C06>(availableData, options, "PATIENT"); }
                if (HL7Version.v27 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C06>(availableData, options, "PATIENT"); }
                if (HL7Version.v28 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C06>(availableData, options, "PATIENT"); }
                if (HL7Version.v281 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C06>(availableData, options, "PATIENT"); }
                // Any segment not consumed above is parsed as a Z segment; the null and count
                // check covers only this call.
                if (availableData != null && availableData.Count > 0) { ConsumeZSegmentsFromText(availableData, options); }
                // The same stack instance is returned, holding whatever parsing left.
                return availableData;
            }

            /// <summary>
            /// Shared by every CRM_C06 instance and filled once by the static constructor.
            /// </summary>
            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

            /// <summary>
            /// The v23 list includes the group's segments, while v25 and later list only top-level
            /// ones. For v24, no branch matches and the result is an empty array, as for any
            /// unlisted version.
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

            public override string HL7ENTITY_TYPE_NAME { get { return "CRM_C06"; } }

            /// <summary>
            /// The static constructor runs before first use of the class, so the required-segment
            /// map is ready for every instance.
            /// </summary>
            static CRM_C06() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CRM_C06)); }
            #endregion

            /// <summary>
            /// Emits MSH, SFT, UAC, patients, then Z segments, joined by "\r". Parts that are null
            /// or have zero length contribute nothing, so an all-empty message yields an empty
            /// string.
            /// </summary>
            public override string GetER7(HL7ParserOptions options)
            {
                var segments = new List<string>();
                if (MSH != null) { segments.Add(MSH.GetER7(options)); }
				// One segment per SFT entry, in array order.
				if (this.SFT != null && this.SFT.Length > 0) { for (int j = 0; j < this.SFT.Length; j++) { segments.Add(this.SFT[j].GetER7(options)); } }
                // UAC sits between the SFT entries and the patient groups, matching the order
                // parsing reads them.
                if (this.UAC != null) { segments.Add(this.UAC.GetER7(options)); }
				// Each patient group renders its own text, in array order.
				if (PATIENT != null && PATIENT.Length > 0) { for (int i = 0; i < PATIENT.Length; i++) { segments.Add(PATIENT[i].GetER7(options)); } }
                // Z segments are added after everything else.
                segments.AddRange(GetZSegmentsER7(options));
                return String.Join("\r", segments.ToArray());
            }
        }
}
