/*
 * Models the ADT message with trigger A49 as a set of segment properties, reads it from a stack of
 * text segments and writes it back as ER7 text. Attributes on each property record, per standard
 * version, the field position, whether it repeats and whether it is required. A static constructor
 * turns them into one map that every instance exposes to the base class. ConsumeTextSegments picks
 * a read order from options.Version and assigns properties in that order from the one stack it is
 * given, then hands any remainder to the Z-segment reader. GetSegmentListForVersion gives segment
 * names per version, and GetER7 serializes the set properties in one fixed order joined by
 * carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix {
    /// <summary>
    /// DataContract together with DataMember on each segment property lets the data-contract
    /// serializer write and read these properties; members without DataMember, such as the static
    /// map, are left out.
    /// </summary>
    [DataContract]
    public class ADT_A49 : AbstractMessage {

        /// <summary>
        /// Filled once by the static constructor and shared by all instances;
        /// MAP_OF_SEGMENT_TO_REQUIRED returns this same dictionary, so changing it through one
        /// instance changes it for every other instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps the header with code ADT and trigger A49 so a message built in code carries its
        /// type; when MSH is null at this point the stamp is skipped.
        /// </summary>
        public ADT_A49() {
            if (MSH != null) {
                MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A49" };
            }
        }


        /// <summary>
        /// Each HL7Field line binds the property for one version with its field position, repeat
        /// flag and required flag. EVN is required in every listed version, and its position moves
        /// from 2 (2.3 to 2.4) to 3 (2.5, 2.5.1) to 4 (2.6 onward).
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }

        /// <summary>
        /// PID has attributes only for 2.3 through 2.6, so no version binding is declared for it
        /// from 2.7 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// PD1 is optional in every version it is bound for; ConsumeTextSegments reads it after the
        /// PATIENT groups in 2.3 to 2.6.
        /// </summary>
        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// MRG is required in 2.3 to 2.6 and its position varies: 7 in 2.3 to 2.4, 6 in 2.5 and
        /// 2.5.1, 8 in 2.6. No attribute is given from 2.7 on, and ConsumeTextSegments does not
        /// read it there.
        /// </summary>
        [DataMember]
        [PropertyClassification("MRG", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        public MRG MRG { get; set; }

        /// <summary>
        /// SFT repeats, so it is held as an array; it is bound only from 2.5 onward, and versions
        /// before 2.5 do not read it.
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
        /// UAC is bound from 2.6 onward and is read right after SFT in each of those versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// ARV is bound and read for 2.6 only, so for any other version this property is not
        /// assigned by ConsumeTextSegments.
        /// </summary>
        [DataMember]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        /// <summary>
        /// The group array is marked required only in 2.3.1 and optional in every other listed
        /// version. Its position is 3 up to 2.4, 4 in 2.5 and 2.5.1, and 5 from 2.6 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_ADT_A43")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_ADT_A43")]
        public PATIENT_ADT_A43[] PATIENT { get; set; }


        /// <summary>
        /// The version blocks are separate ifs, but each tests a different version, so at most one
        /// runs. Every read is passed the same stack, so the order of calls is the order segments
        /// are expected in the text, and swapping two reads changes which segment each one sees. If
        /// no block matches, no property is assigned and the stack goes straight to the Z-segment
        /// step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // 2.3, 2.3.1 and 2.4 share one order: EVN, the PATIENT groups, then PD1 and MRG.
            if (HL7Version.v23 == options.Version) {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PATIENT = ProcessGroupArray<PATIENT_ADT_A43>(availableData, options, "PATIENT");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            if (HL7Version.v231 == options.Version) {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PATIENT = ProcessGroupArray<PATIENT_ADT_A43>(availableData, options, "PATIENT");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            if (HL7Version.v24 == options.Version) {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PATIENT = ProcessGroupArray<PATIENT_ADT_A43>(availableData, options, "PATIENT");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            if (HL7Version.v25 == options.Version) {
                // In 2.5 and 2.5.1 SFT is read first, ahead of EVN, as its field position is 2.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PATIENT = ProcessGroupArray<PATIENT_ADT_A43>(availableData, options, "PATIENT");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            if (HL7Version.v251 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PATIENT = ProcessGroupArray<PATIENT_ADT_A43>(availableData, options, "PATIENT");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            // 2.6 adds UAC after SFT and ARV after MRG, and it is the only version that reads ARV.
            if (HL7Version.v26 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PATIENT = ProcessGroupArray<PATIENT_ADT_A43>(availableData, options, "PATIENT");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // From 2.7 on, SFT and UAC come right before EVN and the PATIENT group is read last;
            // PD1, MRG and ARV are not read for these versions, so those properties are not set by
            // this method.
            if (HL7Version.v27 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PATIENT = ProcessGroupArray<PATIENT_ADT_A43>(availableData, options, "PATIENT");
            }
            if (HL7Version.v28 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PATIENT = ProcessGroupArray<PATIENT_ADT_A43>(availableData, options, "PATIENT");
            }
            if (HL7Version.v281 == options.Version) {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PATIENT = ProcessGroupArray<PATIENT_ADT_A43>(availableData, options, "PATIENT");
            }

            // The null and count guard skips the Z-segment step when nothing is left; otherwise
            // whatever the version reads did not take is handed over.
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack object that came in is returned, holding whatever the reads left
            // behind.
            return availableData;
        }

        /// <summary>
        /// Gives the base class the per-type map built in the static constructor.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns a new array on each call, so a caller may change it without affecting later
        /// calls. 2.3 to 2.4 list five names, 2.5 and 2.5.1 add SFT, 2.6 adds UAC and ARV, and 2.7
        /// to 2.8.1 list seven names with SFT and UAC placed after EVN.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if (HL7Version.v23 == version) {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG" };
            }
            if (HL7Version.v231 == version) {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG" };
            }
            if (HL7Version.v24 == version) {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG" };
            }
            if (HL7Version.v25 == version) {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "SFT" };
            }
            if (HL7Version.v251 == version) {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "SFT" };
            }
            if (HL7Version.v26 == version) {
                return new string[] { "MSH", "EVN", "PID", "PD1", "MRG", "SFT", "UAC", "ARV" };
            }
            if (HL7Version.v27 == version) {
                return new string[] { "MSH", "EVN", "SFT", "UAC", "PID", "PD1", "MRG" };
            }
            if (HL7Version.v28 == version) {
                return new string[] { "MSH", "EVN", "SFT", "UAC", "PID", "PD1", "MRG" };
            }
            if (HL7Version.v281 == version) {
                return new string[] { "MSH", "EVN", "SFT", "UAC", "PID", "PD1", "MRG" };
            }
            // An unknown version yields an empty array rather than null, so callers can loop over
            // the result without a null check.
            return new string[0];
        }
        /// <summary>
        /// Type name reported to the base class; it matches the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ADT_A49";

        /// <summary>
        /// Runs once before the type is first used, so the map exists before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED. The dictionary has to be created first because
        /// SetupStaticPropertyMap is handed it together with this type.
        /// </summary>
        static ADT_A49() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A49));
        }

        #region Write ER7 Version
        /// <summary>
        /// Writes segments in one fixed order whatever the version: MSH, SFT, UAC, EVN, PID, PD1,
        /// MRG, ARV, the PATIENT groups, and finally the Z-segments. That order differs from
        /// the read order of 2.3 to 2.6, so text that is parsed and then written back may come
        /// out with its segments rearranged.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // Each present segment adds one ER7 string; null segments and empty arrays add
            // nothing.
            var segmentsInMessageOrder = new List<string>();
            if (MSH != null) {
                segmentsInMessageOrder.Add(MSH.GetER7(options));
            }
            
            // The Length check only skips an empty array, which the loop alone would also do.
            if (SFT != null && SFT.Length > 0) {
                for (int i = 0; i < SFT.Length; i++) {
                    segmentsInMessageOrder.Add(SFT[i].GetER7(options));
                }
            }
            
            if (UAC != null) {
                segmentsInMessageOrder.Add(UAC.GetER7(options));
            }
            if (EVN != null) {
                segmentsInMessageOrder.Add(EVN.GetER7(options));
            }
            if (PID != null) {
                segmentsInMessageOrder.Add(PID.GetER7(options));
            }
            if (PD1 != null) {
                segmentsInMessageOrder.Add(PD1.GetER7(options));
            }
            if (MRG != null) {
                segmentsInMessageOrder.Add(MRG.GetER7(options));
            }
            
            if (ARV != null && ARV.Length > 0) {
                for (int i = 0; i < ARV.Length; i++) {
                    segmentsInMessageOrder.Add(ARV[i].GetER7(options));
                }
            }
            
            // Each group writes its own ER7 text as one entry, so the join below also puts a
            // carriage return between groups.
            if (PATIENT != null && PATIENT.Length > 0) {
                for (int i = 0; i < PATIENT.Length; i++) {
                    segmentsInMessageOrder.Add(PATIENT[i].GetER7(options));
                }
            }
            segmentsInMessageOrder.AddRange(GetZSegmentsER7(options));
            // Entries are separated by a single carriage return with none at the end. With MSH,
            // EVN and PID set and nothing else, the result is the MSH text, a carriage return, the
            // EVN text, a carriage return, then the PID text. With nothing set and no Z-segments,
            // the result is an empty string.
            return string.Join("\r", segmentsInMessageOrder.ToArray());
        }

#endregion Write ER7 version
    }
}
