/*
 * Holds an order message with code "OMG" and trigger event "O19" as typed properties, and converts
 * between that form and ER7 text. ConsumeTextSegments runs the one block that matches
 * options.Version. That block fills properties in a fixed order from a single shared stack of
 * segment strings, then passes anything left over to the Z-segment reader. GetER7 walks the
 * properties in the order of their PropertyClassification numbers and joins their text with
 * carriage returns. The static constructor builds one per-type map, which
 * MAP_OF_SEGMENT_TO_REQUIRED exposes; GetSegmentListForVersion returns the segment names listed
 * for each version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class OMG_O19 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance of the class. The static constructor assigns it before any
        /// instance or static member is used, so the MAP_OF_SEGMENT_TO_REQUIRED getter never
        /// returns an unassigned field.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        public OMG_O19()
        {
            // Message code and trigger event are stamped onto the header only if MSH is already
            // non-null at this point; otherwise nothing is set here.
            if (MSH != null) MSH.MessageType = new MSG {MessageCode = "OMG", TriggerEvent = "O19"};
        }

        /// <summary>
        /// Each HL7Field gives that version's position, repeat flag and required flag. These
        /// positions reappear as the first number in the trailing notes of ConsumeTextSegments, for
        /// example 4 for v24 and 3 for v25.
        /// </summary>
        [DataMember]
		[PropertyClassification("NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// Holds repeating patient groups. GetER7 calls each element's own GetER7, so the group
        /// type decides its inner segment text.
        /// </summary>
        [DataMember]
		[PropertyClassification("PATIENT", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMG_O19))]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMG_O19))]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMG_O19))]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMG_O19))]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMG_O19))]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMG_O19))]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMG_O19))]
        public PATIENT_OMG_O19[] PATIENT { get; set; }

        /// <summary>
        /// GT1, AL1, PRIOR_RESULT, FT1, CTI and BLG carry an HL7Field only for v24, and only the
        /// v24 parse block assigns them. For any other version they keep their existing value,
        /// which is null on a new instance.
        /// </summary>
        [DataMember]
		[PropertyClassification("GT1", 35)]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        public GT1 GT1 { get; set; }

        [DataMember]
		[PropertyClassification("AL1", 39)]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 { get; set; }

        /// <summary>
        /// The required flag differs by version: true for v24, v251, v26 and v28, and false for
        /// v25, v27 and v281.
        /// </summary>
        [DataMember]
		[PropertyClassification("ORDER", 43)]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.True, nameof(ORDER_OMG_O19))]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, nameof(ORDER_OMG_O19))]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.True, nameof(ORDER_OMG_O19))]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.True, nameof(ORDER_OMG_O19))]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, nameof(ORDER_OMG_O19))]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.True, nameof(ORDER_OMG_O19))]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, nameof(ORDER_OMG_O19))]
        public ORDER_OMG_O19[] ORDER { get; set; }

        [DataMember]
		[PropertyClassification("PRIOR_RESULT", 69)]
        [HL7Field(HL7Version.v24, 69, HL7Repeat.True, HL7Required.False, nameof(PRIOR_RESULT_OMG_O19))]
        public PRIOR_RESULT_OMG_O19[] PRIOR_RESULT { get; set; }

        [DataMember]
		[PropertyClassification("FT1", 114)]
        [HL7Field(HL7Version.v24, 114, HL7Repeat.True, HL7Required.False, "FT1")]
        public FT1[] FT1 { get; set; }

        [DataMember]
		[PropertyClassification("CTI", 119)]
        [HL7Field(HL7Version.v24, 119, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI { get; set; }

        [DataMember]
		[PropertyClassification("BLG", 123)]
        [HL7Field(HL7Version.v24, 123, HL7Repeat.False, HL7Required.False, "BLG")]
        public BLG BLG { get; set; }

        /// <summary>
        /// SFT and UAC are the reverse case: they have no v24 attribute and no v24 parse step, so a
        /// v24 read leaves them unset. UAC is a single segment rather than an array, and exists
        /// from v26 on.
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

        [DataMember]
		[PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// The version blocks are separate if statements that test equality, so at most one runs,
        /// and a version with no block skips straight to the Z-segment step. Every reader call
        /// receives the same stack, so call order decides which segments each reader gets. Moving a
        /// line can hand a segment to the wrong property.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v24 == options.Version)
            {
                // v24 has no SFT or UAC step, so NTE is read first, ahead of the patient group.
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (4,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMG_O19>(availableData, options, "PATIENT"); // (7,*)
                // GT1 here and BLG below use the single-value helper, matching HL7Repeat.False on
                // their attributes.
                GT1 = PopSegmentParseAndCheckRequired<GT1>(availableData, options, "GT1"); // (35,0)
                AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1"); // (39,*)
                // ORDER is read after GT1 and AL1, mirroring its position 43 after 35 and 39.
                ORDER = ProcessGroupArray<ORDER_OMG_O19>(availableData, options, "ORDER"); // (43,1)
                PRIOR_RESULT = ProcessGroupArray<PRIOR_RESULT_OMG_O19>(availableData, options, "PRIOR_RESULT"); // (69,*)
                FT1 = PopSegmentParseAndCheckRequiredArray<FT1>(availableData, options, "FT1"); // (114,*) 
                CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI"); // (119,*) 
                BLG = PopSegmentParseAndCheckRequired<BLG>(availableData, options, "BLG"); // (123,0)
            }

            if (HL7Version.v25 == options.Version)
            {
                // From v25 on, SFT is read before NTE, matching positions 2 and 3.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (3,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMG_O19>(availableData, options, "PATIENT"); // (4,*)
                ORDER = ProcessGroupArray<ORDER_OMG_O19>(availableData, options, "ORDER"); // (21,*)
            }

            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (3,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMG_O19>(availableData, options, "PATIENT"); // (4,*)
                ORDER = ProcessGroupArray<ORDER_OMG_O19>(availableData, options, "ORDER"); // (21,1)
            }

            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*)
                // v26, v27, v28 and v281 read UAC between SFT and NTE, which moves NTE to position
                // 4 and PATIENT to 5.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); // (3,0)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (4,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMG_O19>(availableData, options, "PATIENT"); // (5,*)
                ORDER = ProcessGroupArray<ORDER_OMG_O19>(availableData, options, "ORDER"); // (22,1)
            }

            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*)
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); // (3,0)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (4,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMG_O19>(availableData, options, "PATIENT"); // (5,*)
                ORDER = ProcessGroupArray<ORDER_OMG_O19>(availableData, options, "ORDER"); // (24,*)
            }

            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*)
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); // (3,0)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (4,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMG_O19>(availableData, options, "PATIENT"); // (5,*)
                ORDER = ProcessGroupArray<ORDER_OMG_O19>(availableData, options, "ORDER"); // (25,1)
            }

            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*)
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); // (3,0)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (4,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMG_O19>(availableData, options, "PATIENT"); // (5,*)
                ORDER = ProcessGroupArray<ORDER_OMG_O19>(availableData, options, "ORDER"); // (25,*)
            }

            // Whatever the standard readers leave is passed to the Z-segment reader. The guard
            // skips that call when the stack is null or empty, for example when every line has
            // already been consumed.
            if (availableData != null && availableData.Count > 0)
                ConsumeZSegmentsFromText(availableData, options);
            // Returns the same stack instance, so the caller sees whatever entries remain.
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Every instance returns the one static dictionary built for this class.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Builds a new array on each call, so a caller can change the result without affecting
        /// later calls. The names include segments inside groups, such as PID and ORC, not only
        /// top-level properties.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // v24 has no NK1, SFT or UAC; v25 and v251 add NK1, TQ1, TQ2, SPM, SAC and SFT.
            if (version == HL7Version.v24) return new[] {"MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "OBR", "CTD", "DG1", "OBX", "FT1", "CTI", "BLG"};
            if (version == HL7Version.v25) return new[] {"MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "ORC", "OBR", "CTD", "DG1", "OBX", "TQ1", "TQ2", "SPM", "SAC", "FT1", "CTI", "BLG", "SFT"};
            if (version == HL7Version.v251) return new[] {"MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "ORC", "OBR", "CTD", "DG1", "OBX", "TQ1", "TQ2", "SPM", "SAC", "FT1", "CTI", "BLG", "SFT"};
            // v26 adds ROL and UAC. From v27, ROL is absent and PRT comes before ORC; v28 and v281
            // also add ARV after PRT.
            if (version == HL7Version.v26) return new[] {"MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "ORC", "OBR", "CTD", "DG1", "OBX", "TQ1", "TQ2", "SPM", "SAC", "FT1", "CTI", "BLG", "ROL", "SFT", "UAC"};
            if (version == HL7Version.v27) return new[] {"MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "PRT", "ORC", "OBR", "CTD", "DG1", "OBX", "TQ1", "TQ2", "SPM", "SAC", "FT1", "CTI", "BLG", "SFT", "UAC"};
            if (version == HL7Version.v28) return new[] {"MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "PRT", "ARV", "ORC", "OBR", "CTD", "DG1", "OBX", "TQ1", "TQ2", "SPM", "SAC", "FT1", "CTI", "BLG", "SFT", "UAC"};
            if (version == HL7Version.v281) return new[] {"MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "NK1", "GT1", "AL1", "PRT", "ARV", "ORC", "OBR", "CTD", "DG1", "OBX", "TQ1", "TQ2", "SPM", "SAC", "FT1", "CTI", "BLG", "SFT", "UAC"};
            // Any version without a branch gets an empty array rather than null.
            return new string[] { };
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // The literal matches the class name and the constructor's message code joined with
            // its trigger event.
            get { return "OMG_O19"; }
        }

        /// <summary>
        /// Runs once, before the type is first used. SetupStaticPropertyMap receives this class's
        /// Type and fills the shared map for it.
        /// </summary>
        static OMG_O19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OMG_O19));
        }

        #region ER7 Generation
        /// <summary>
        /// Emits MSH, SFT, UAC, NTE, PATIENT, GT1, AL1, ORDER, PRIOR_RESULT, FT1, CTI and BLG, then
        /// Z segments. This follows the PropertyClassification numbers from 2 to 123. Output
        /// includes whatever is set regardless of options.Version, and null or empty properties add
        /// nothing. Array elements are dereferenced directly, so each one must be non-null.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (MSH != null) segments.Add(MSH.GetER7(options));
            if (SFT != null && SFT.Length > 0) for (var i = 0; i < SFT.Length; i++) segments.Add(SFT[i].GetER7(options));
            if (UAC != null) segments.Add(UAC.GetER7(options));
            if (NTE != null && NTE.Length > 0) for (var i = 0; i < NTE.Length; i++) segments.Add(NTE[i].GetER7(options));
            if (PATIENT != null && PATIENT.Length > 0) for (var i = 0; i < PATIENT.Length; i++) segments.Add(PATIENT[i].GetER7(options));
            if (GT1 != null) segments.Add(GT1.GetER7(options));
            if (AL1 != null && AL1.Length > 0) for (var i = 0; i < AL1.Length; i++) segments.Add(AL1[i].GetER7(options));
            if (ORDER != null && ORDER.Length > 0) for (var i = 0; i < ORDER.Length; i++) segments.Add(ORDER[i].GetER7(options));
            if (PRIOR_RESULT != null && PRIOR_RESULT.Length > 0) for (var i = 0; i < PRIOR_RESULT.Length; i++) segments.Add(PRIOR_RESULT[i].GetER7(options));
            if (FT1 != null && FT1.Length > 0) for (var i = 0; i < FT1.Length; i++) segments.Add(FT1[i].GetER7(options));
            if (CTI != null && CTI.Length > 0) for (var i = 0; i < CTI.Length; i++) segments.Add(CTI[i].GetER7(options));
            if (BLG != null) segments.Add(BLG.GetER7(options));
            segments.AddRange(GetZSegmentsER7(options));
            // Joins with carriage returns and no trailing separator. MSH plus two NTE entries
            // yields "M\rN1\rN2"; with nothing set and no Z segments, the result is an empty
            // string.
            return string.Join("\r", segments.ToArray());
        }
        #endregion
    }
}
