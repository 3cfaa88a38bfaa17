/*
 * Models an HL7 SIU^S15 message: its properties hold the SCH segment, notes, patient and resource
 * groups and, in v2.5 and later, TQ1 segments. ConsumeTextSegments fills these properties by
 * taking segment text off one shared stack, in an order picked by the parser options' version,
 * then passes what is left to Z-segment handling. GetER7 goes the other way and writes every set
 * property back out as segment text joined by carriage returns. A static map, filled once from
 * this type by SetupStaticPropertyMap, is handed to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED, and GetSegmentListForVersion reports the top-level segment names for
 * each version.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
namespace FenveLix
{
    /// <summary>
    /// DataContract limits serialization to the properties marked DataMember, so a new property
    /// must carry that attribute to be serialized.
    /// </summary>
    [DataContract]
    public class SIU_S15 : AbstractMessage
    {
        /// <summary>
        /// The message type is only set when the MSH property is already non-null when this
        /// constructor runs; if it is null, MSH is left as it is.
        /// </summary>
        public SIU_S15() {
            if (MSH != null)
            {
                // MessageCode "SIU" with TriggerEvent "S15" is the pair that marks the MSH as this
                // message type.
                MSH.MessageType = new MSG() { MessageCode = "SIU", TriggerEvent = "S15" };
            }
        }
        /// <summary>
        /// SCH is marked required and non-repeating at position 2 in every listed version, so it is
        /// the one segment the attributes demand in all of them.
        /// </summary>
        [DataMember]
        [PropertyClassification("SCH", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "SCH")]
        public SCH SCH { get; set; }

        /// <summary>
        /// The position changes with the version: 5 for v2.3 through v2.4, and 4 from v2.5 on. It
        /// is repeating and optional throughout, which is why it is an array.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// The attributes name the group PATIENT_SIU_S15 for v2.3 and PATIENT_SIU_S12 from v2.3.1
        /// on. The repeat flag is False for v2.3 and v2.4 and True elsewhere, while the property
        /// stays an array for all versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S15")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_SIU_S12")]
        public PATIENT_SIU_S15[] PATIENT { get; set; }

        /// <summary>
        /// The position moves between versions (29, 32, 14, 13). The required flag is True for v2.4
        /// and for v2.5.1 onward except v2.5, and False for v2.3, v2.3.1 and v2.5.
        /// </summary>
        [DataMember]
        [PropertyClassification("RESOURCES", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S15")]
        [HL7Field(HL7Version.v231, 32, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.True, "RESOURCES_SIU_S12")]
        public RESOURCES_SIU_S15[] RESOURCES { get; set; }

        /// <summary>
        /// Only v2.3, v2.3.1 and v2.4 attributes exist here, matching ConsumeTextSegments, which
        /// fills this group only in those three branches.
        /// </summary>
        [DataMember]
        [PropertyClassification("GENERAL_RESOURCE", 41)]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S15")]
        [HL7Field(HL7Version.v231, 44, HL7Repeat.True, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 44, HL7Repeat.False, HL7Required.False, "GENERAL_RESOURCE_SIU_S12")]
        public GENERAL_RESOURCE_SIU_S15[] GENERAL_RESOURCE { get; set; }

        /// <summary>
        /// As with GENERAL_RESOURCE, this group is described and parsed only for v2.3 through v2.4.
        /// </summary>
        [DataMember]
        [PropertyClassification("LOCATION_RESOURCE", 51)]
        [HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S15")]
        [HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 54, HL7Repeat.False, HL7Required.False, "LOCATION_RESOURCE_SIU_S12")]
        public LOCATION_RESOURCE_SIU_S15[] LOCATION_RESOURCE { get; set; }

        /// <summary>
        /// Same version range as the other resource groups; here the repeat flag is False for
        /// v2.3.1 and True for v2.3 and v2.4.
        /// </summary>
        [DataMember]
        [PropertyClassification("PERSONNEL_RESOURCE", 61)]
        [HL7Field(HL7Version.v23, 61, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S15")]
        [HL7Field(HL7Version.v231, 64, HL7Repeat.False, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        [HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "PERSONNEL_RESOURCE_SIU_S12")]
        public PERSONNEL_RESOURCE_SIU_S15[] PERSONNEL_RESOURCE { get; set; }
        /// <summary>
        /// TQ1 has attributes only from v2.5 on, at position 3, repeating and optional; older
        /// versions never fill it.
        /// </summary>
        [DataMember]
        [PropertyClassification("TQ1", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "TQ1")]
        public TQ1[] TQ1 { get; set; }

        /// <summary>
        /// Each version branch pops segments in message order from the same stack, so every call
        /// sees only what the earlier calls left on top. The order inside a branch therefore has to
        /// follow the segment order, or a call would meet the wrong segment. The version matches at
        /// most one branch. With an unlisted version no branch runs and only Z-segment handling
        /// happens. The stack is returned, so the caller can see what was not consumed.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            if (HL7Version.v23 == options.Version) {
                // SCH is read first, right after the MSH that the caller has already taken.
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                // NTE goes through the array variant because notes repeat; the result is stored
                // even if it holds no entries.
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // Groups go through ProcessGroupArray, which is given the group's property name
                // rather than a segment name.
                PATIENT = ProcessGroupArray<PATIENT_SIU_S15>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S15>(availableData, options, "RESOURCES");
                // GENERAL_RESOURCE, LOCATION_RESOURCE and PERSONNEL_RESOURCE are read only in the
                // v2.3, v2.3.1 and v2.4 branches, each after RESOURCES.
                GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S15>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S15>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S15>(availableData, options, "PERSONNEL_RESOURCE");
            }

            // Same sequence as v2.3; the branches are kept apart per version even where their
            // bodies match.
            if (HL7Version.v231 == options.Version) {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S15>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S15>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S15>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S15>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S15>(availableData, options, "PERSONNEL_RESOURCE");
            }

            if (HL7Version.v24 == options.Version) {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S15>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S15>(availableData, options, "RESOURCES");
                GENERAL_RESOURCE = ProcessGroupArray<GENERAL_RESOURCE_SIU_S15>(availableData, options, "GENERAL_RESOURCE");
                LOCATION_RESOURCE = ProcessGroupArray<LOCATION_RESOURCE_SIU_S15>(availableData, options, "LOCATION_RESOURCE");
                PERSONNEL_RESOURCE = ProcessGroupArray<PERSONNEL_RESOURCE_SIU_S15>(availableData, options, "PERSONNEL_RESOURCE");
            }

            // From v2.5 on, the three extra resource groups are not read, and TQ1 is read last,
            // after RESOURCES.
            if (HL7Version.v25 == options.Version) {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S15>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S15>(availableData, options, "RESOURCES");
                // TQ1 repeats, so it uses the array variant like NTE.
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v251 == options.Version) {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S15>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S15>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v26 == options.Version) {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S15>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S15>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v27 == options.Version) {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S15>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S15>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v28 == options.Version) {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S15>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S15>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            if (HL7Version.v281 == options.Version) {
                this.SCH = PopSegmentParseAndCheckRequired<SCH>(availableData, options, "SCH");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_SIU_S15>(availableData, options, "PATIENT");
                RESOURCES = ProcessGroupArray<RESOURCES_SIU_S15>(availableData, options, "RESOURCES");
                this.TQ1 = PopSegmentParseAndCheckRequiredArray<TQ1>(availableData, options, "TQ1");
            }

            // ConsumeZSegment
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack instance is returned, now holding whatever neither the version branch
            // nor the Z-segment step consumed.
            return availableData;
        }

        /// <summary>
        /// One dictionary shared by every SIU_S15 instance; it is filled once, in the static
        /// constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// The static constructor runs before the first use of the type, so the map is filled
        /// before any instance reads it.
        /// </summary>
        static SIU_S15() {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SIU_S15));
        }

        /// <summary>
        /// The base class reads the per-type map through this override.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// For v2.3 the list also names the segments inside the groups (PID, PV1, RGS, AIS and so
        /// on). Later versions list only MSH, SCH, NTE and, from v2.5, TQ1. An unknown version gets
        /// an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if (HL7Version.v23 == version) {
                return new String[] { "MSH", "SCH", "NTE", "PID", "PV1", "PV2", "OBX", "DG1", "RGS", "AIS", "AIG", "AIL", "AIP" };
            } else if (HL7Version.v231 == version) {
                return new String[] { "MSH", "SCH", "NTE" };
            } else if (HL7Version.v24 == version) {
                return new String[] { "MSH", "SCH", "NTE" };
            } else if (HL7Version.v25 == version) {
                return new String[] { "MSH", "SCH", "NTE", "TQ1" };
            } else if (HL7Version.v251 == version) {
                return new String[] { "MSH", "SCH", "NTE", "TQ1" };
            } else if (HL7Version.v26 == version) {
                return new String[] { "MSH", "SCH", "NTE", "TQ1" };
            } else if (HL7Version.v27 == version) {
                return new String[] { "MSH", "SCH", "NTE", "TQ1" };
            } else if (HL7Version.v28 == version) {
                return new String[] { "MSH", "SCH", "NTE", "TQ1" };
            } else if (HL7Version.v281 == version) {
                return new String[] { "MSH", "SCH", "NTE", "TQ1" };
            } else
                return new String[]{};
        }

        /// <summary>
        /// The name under which this message type identifies itself.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "SIU_S15";

        /// <summary>
        /// Output order is fixed: MSH, SCH, NTE, PATIENT, RESOURCES, the three extra resource
        /// groups, TQ1, then Z segments. It does not depend on options.Version, so any property
        /// that is set gets written, and null or empty arrays add nothing. For example, an MSH, an
        /// SCH and two NTE entries give four entries in segmentStrings before the Z segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<String> segmentStrings = new List<string>();
            if (this.MSH != null) {
                // Each segment or group renders itself with the same options, so the encoding
                // settings apply to all of them alike.
                segmentStrings.Add(this.MSH.GetER7(options));
            }

            if (this.SCH != null) {
                segmentStrings.Add(this.SCH.GetER7(options));
            }

            if (this.NTE != null && this.NTE.Length > 0) {
                for (int i = 0; i < this.NTE.Length; i++) {
                    segmentStrings.Add(this.NTE[i].GetER7(options));
                }
            }

            // Each group adds one entry, whatever that group's own GetER7 returns.
            if (PATIENT != null && PATIENT.Length > 0) {
                for (int i = 0; i < PATIENT.Length; i++) {
                    segmentStrings.Add(PATIENT[i].GetER7(options));
                }
            }

            if (RESOURCES != null && RESOURCES.Length > 0) {
                for (int i = 0; i < RESOURCES.Length; i++) {
                    segmentStrings.Add(RESOURCES[i].GetER7(options));
                }
            }

            if (GENERAL_RESOURCE != null && GENERAL_RESOURCE.Length > 0) {
                for (int i = 0; i < GENERAL_RESOURCE.Length; i++) {
                    segmentStrings.Add(GENERAL_RESOURCE[i].GetER7(options));
                }
            }

            if (LOCATION_RESOURCE != null && LOCATION_RESOURCE.Length > 0) {
                for (int i = 0; i < LOCATION_RESOURCE.Length; i++) {
                    segmentStrings.Add(LOCATION_RESOURCE[i].GetER7(options));
                }
            }

            if (PERSONNEL_RESOURCE != null && PERSONNEL_RESOURCE.Length > 0) {
                for (int i = 0; i < PERSONNEL_RESOURCE.Length; i++) {
                    segmentStrings.Add(PERSONNEL_RESOURCE[i].GetER7(options));
                }
            }

            // TQ1 comes last among the typed properties, after all groups, matching its place in
            // the parse order of the v2.5+ branches.
            if (this.TQ1 != null && this.TQ1.Length > 0) {
                for (int i = 0; i < this.TQ1.Length; i++) {
                    segmentStrings.Add(this.TQ1[i].GetER7(options));
                }
            }

            // Z segments are always appended after every typed segment and group.
            segmentStrings.AddRange(GetZSegmentsER7(options));
            // Entries are joined with a single "\r" between them and none after the last one; if
            // nothing was set and there are no Z segments, the result is an empty string.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
}
