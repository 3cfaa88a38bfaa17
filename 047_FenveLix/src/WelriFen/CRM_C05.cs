/*
 * Represents a CRM message with trigger C05: a header, optional software segments, an optional
 * user authentication segment and a repeating patient group. ConsumeTextSegments pops segments off
 * a text stack in the order the active HL7 version lays them out, then hands the remainder to
 * Z-segment parsing. Per-version positions and flags sit in HL7Field attributes, which the static
 * constructor loads once into a map used by the base class. GetER7 walks the same parts in the
 * same order to produce segment text.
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
        public class CRM_C05 : AbstractMessage
        {
            #region CONSTRUCTORS

            public CRM_C05()
            {
                // MSH.MessageType is set only if MSH is non-null here; otherwise the message has
                // no CRM/C05 type.
                if (MSH != null)
                {
                    MSH.MessageType = new MSG { MessageCode = "CRM", TriggerEvent = "C05" };
                }
            }

            #endregion

            #region PROPERTIES
            /// <summary>
            /// Items are PATIENT_CRM_C05 for all versions, although v231 onward names
            /// PATIENT_CRM_C01 in the attribute. The position is 2 up to v24 and 4 from v25, once
            /// SFT and UAC occupy 2 and 3. Required in v23, v231 and v27 onward.
            /// </summary>
            [PropertyClassification("PATIENT", 2)]
            [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C05")]
            [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01")]
            [DataMember]
            public PATIENT_CRM_C05[] PATIENT { get; set; }

            /// <summary>
            /// Optional and repeating, declared for v25 onward only.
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
            /// Optional single segment, declared for v26 onward; it stays null when parsing earlier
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
            /// The tests compare against distinct versions, so at most one branch runs. Each call
            /// pops from the top of the stack, so SFT must be read before UAC and both before the
            /// patient group; reordering them would let a group read the wrong segments.
            /// </summary>
            internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
            {
                if (HL7Version.v23 == options.Version) { PATIENT = ProcessGroupArray<PATIENT_CRM_C05>(availableData, options, "PATIENT"); }
                if (HL7Version.v231 == options.Version) { PATIENT = ProcessGroupArray<PATIENT_CRM_C05>(availableData, options, "PATIENT"); }
                if (HL7Version.v24 == options.Version) { PATIENT = ProcessGroupArray<PATIENT_CRM_C05>(availableData, options, "PATIENT"); }
                if (HL7Version.v25 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); PATIENT = ProcessGroupArray<PATIENT_CRM_C05>(availableData, options, "PATIENT"); }
                if (HL7Version.v251 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); PATIENT = ProcessGroupArray<PATIENT_CRM_C05>(availableData, options, "PATIENT"); }
                if (HL7Version.v26 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C05>(availableData, options, "PATIENT"); }
                if (HL7Version.v27 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C05>(availableData, options, "PATIENT"); }
                if (HL7Version.v28 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C05>(availableData, options, "PATIENT"); }
                if (HL7Version.v281 == options.Version) { this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); PATIENT = ProcessGroupArray<PATIENT_CRM_C05>(availableData, options, "PATIENT"); }
                // Always reached after the version branches. Leftover segments are parsed as Z
                // segments, but only when the stack is non-null and non-empty.
                if (availableData != null && availableData.Count > 0) { ConsumeZSegmentsFromText(availableData, options); }
                return availableData;
            }

            /// <summary>
            /// Static and per class: all CRM_C05 instances share this one map.
            /// </summary>
            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

            /// <summary>
            /// v23 lists the group's own segments, while v25 and later list only MSH plus SFT, and
            /// UAC from v26. v231, v24 and unlisted versions fall through to an empty array.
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

            public override string HL7ENTITY_TYPE_NAME { get { return "CRM_C05"; } }

            /// <summary>
            /// The map is filled before the first CRM_C05 is constructed or its static members are
            /// used.
            /// </summary>
            static CRM_C05() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CRM_C05)); }
            #endregion

            /// <summary>
            /// Output order is MSH, each SFT, UAC, each patient group, then Z segments, joined with
            /// "\r" and no trailing separator. With MSH and two SFT entries the result is
            /// "MSH…\rSFT…\rSFT…". Null parts and empty arrays add nothing.
            /// </summary>
            public override string GetER7(HL7ParserOptions options)
            {
                var segments = new List<string>();
                if (MSH != null) { segments.Add(MSH.GetER7(options)); }
				if (this.SFT != null && this.SFT.Length > 0) { for (int j = 0; j < this.SFT.Length; j++) { segments.Add(this.SFT[j].GetER7(options)); } }
                if (this.UAC != null) { segments.Add(this.UAC.GetER7(options)); }
				if (PATIENT != null && PATIENT.Length > 0) { for (int i = 0; i < PATIENT.Length; i++) { segments.Add(PATIENT[i].GetER7(options)); } }
                // Z segments are appended after all patient groups, whatever the version.
                segments.AddRange(GetZSegmentsER7(options));
                return String.Join("\r", segments.ToArray());
            }
        }
}
