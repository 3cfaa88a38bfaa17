/*
 * Holds an order message with code "OMI" and trigger event "O23" as typed properties, and converts
 * between that form and ER7 text. ConsumeTextSegments picks one block by options.Version and fills
 * SFT, then UAC where the version has it, then NTE, PATIENT and ORDER from one shared stack. Any
 * leftovers go to the Z-segment reader. No block handles v24, so a v24 read assigns only Z
 * segments. GetER7 writes the properties back in the same order, and the static constructor builds
 * the per-type map that MAP_OF_SEGMENT_TO_REQUIRED returns.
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
    public class OMI_O23 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance and assigned once in the static constructor, before any
        /// instance can read it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        public OMI_O23()
        {
            // Sets message code "OMI" and trigger event "O23" only if the header already exists at
            // this point.
            if (MSH != null) MSH.MessageType = new MSG {MessageCode = "OMI", TriggerEvent = "O23"};
        }

        /// <summary>
        /// SFT keeps position 2 and HL7Repeat.True in every listed version.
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
        /// NTE moves from position 3 to 4 at v26, once UAC takes position 3.
        /// </summary>
        [DataMember]
		[PropertyClassification("NTE", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// PATIENT likewise moves from 4 to 5 at v26. Each group element writes its own text in
        /// GetER7.
        /// </summary>
        [DataMember]
		[PropertyClassification("PATIENT", 4)]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMI_O23))]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMI_O23))]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMI_O23))]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMI_O23))]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMI_O23))]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, nameof(PATIENT_OMI_O23))]
        public PATIENT_OMI_O23[] PATIENT { get; set; }

        /// <summary>
        /// Required in every listed version except v251. Its position shifts from 20 through 21 and
        /// 23 to 24 as earlier segments are added.
        /// </summary>
        [DataMember]
		[PropertyClassification("ORDER", 20)]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.True, nameof(ORDER_OMI_O23))]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, nameof(ORDER_OMI_O23))]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.True, nameof(ORDER_OMI_O23))]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.True, nameof(ORDER_OMI_O23))]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.True, nameof(ORDER_OMI_O23))]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.True, nameof(ORDER_OMI_O23))]
        public ORDER_OMI_O23[] ORDER { get; set; }

        /// <summary>
        /// Present only from v26 on, and single-valued, so it is read with the non-array helper.
        /// </summary>
        [DataMember]
		[PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// At most one version block runs, because each tests equality with options.Version. All
        /// readers share one stack, so the order of calls determines which segments each property
        /// receives.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v25 == options.Version)
            {
                // SFT is read first here, which matches its position 2 ahead of NTE at 3.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*) 
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (3,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMI_O23>(availableData, options, "PATIENT"); // (4,*)
                // The first trailing number tracks the ORDER attribute position for this version,
                // here 20.
                ORDER = ProcessGroupArray<ORDER_OMI_O23>(availableData, options, "ORDER"); // (20,1)
            }

            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*) 
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (3,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMI_O23>(availableData, options, "PATIENT"); // (4,*)
                ORDER = ProcessGroupArray<ORDER_OMI_O23>(availableData, options, "ORDER"); // (20,*)
            }

            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*) 
                // In v26 and later, UAC is read after SFT and before NTE, matching positions 2, 3
                // and 4.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); // (3,0)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (4,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMI_O23>(availableData, options, "PATIENT"); // (5,*)
                ORDER = ProcessGroupArray<ORDER_OMI_O23>(availableData, options, "ORDER"); // (21,1)
            }

            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*) 
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); // (3,0)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (4,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMI_O23>(availableData, options, "PATIENT"); // (5,*)
                ORDER = ProcessGroupArray<ORDER_OMI_O23>(availableData, options, "ORDER"); // (23,1)
            }

            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*) 
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); // (3,0)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (4,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMI_O23>(availableData, options, "PATIENT"); // (5,*)
                ORDER = ProcessGroupArray<ORDER_OMI_O23>(availableData, options, "ORDER"); // (24,1)
            }

            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT"); // (2,*) 
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC"); // (3,0)
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE"); // (4,*) 
                PATIENT = ProcessGroupArray<PATIENT_OMI_O23>(availableData, options, "PATIENT"); // (5,*)
                ORDER = ProcessGroupArray<ORDER_OMI_O23>(availableData, options, "ORDER"); // (24,1)
            }

            // Leftover entries go to the Z-segment reader only when the stack is non-null and
            // non-empty.
            if (availableData != null && availableData.Count > 0)
                ConsumeZSegmentsFromText(availableData, options);
            // The caller gets back the same stack, including any entries still left in it.
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            // Returns the single static dictionary shared by all instances of this class.
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns a new array on each call, and an empty one for versions without a branch. The
        /// names cover group contents such as PID, ORC and OBX, not only top-level properties.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // v25 and v251 list identical names, ending with IPC.
            if (version == HL7Version.v25) return new[] {"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "TQ1", "TQ2", "OBR", "CTD", "DG1", "OBX", "IPC"};
            if (version == HL7Version.v251) return new[] {"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "TQ1", "TQ2", "OBR", "CTD", "DG1", "OBX", "IPC"};
            // v26 adds ROL and UAC. v27 drops ROL and places PRT before ORC, and v28 and v281 add
            // ARV after PRT.
            if (version == HL7Version.v26) return new[] {"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "TQ1", "TQ2", "OBR", "CTD", "DG1", "OBX", "IPC", "ROL", "UAC"};
            if (version == HL7Version.v27) return new[] {"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ORC", "TQ1", "TQ2", "OBR", "CTD", "DG1", "OBX", "IPC", "UAC"};
            if (version == HL7Version.v28) return new[] {"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "TQ1", "TQ2", "OBR", "CTD", "DG1", "OBX", "IPC", "UAC"};
            if (version == HL7Version.v281) return new[] {"MSH", "SFT", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "TQ1", "TQ2", "OBR", "CTD", "DG1", "OBX", "IPC", "UAC"};
            return new string[] { };
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "OMI_O23"; }
        }

        static OMI_O23()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Runs once, before first use of the type, filling the shared map for this class's
            // Type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(OMI_O23));
        }

        #region ER7 Generation
        /// <summary>
        /// Writes MSH, SFT, UAC, NTE, PATIENT and then ORDER, followed by the Z segments, joined
        /// with "\r". Null or empty properties produce no output.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (MSH != null) segments.Add(MSH.GetER7(options));
            if (SFT != null && SFT.Length > 0) for (var i = 0; i < SFT.Length; i++) segments.Add(SFT[i].GetER7(options));
            // UAC is written between SFT and NTE, the same place the v26 and later parse reads it.
            if (UAC != null) segments.Add(UAC.GetER7(options));
            if (NTE != null && NTE.Length > 0) for (var i = 0; i < NTE.Length; i++) segments.Add(NTE[i].GetER7(options));
            if (PATIENT != null && PATIENT.Length > 0) for (var i = 0; i < PATIENT.Length; i++) segments.Add(PATIENT[i].GetER7(options));
            // Each ORDER element writes its own group text; elements must be non-null, since they
            // are dereferenced directly.
            if (ORDER != null && ORDER.Length > 0) for (var i = 0; i < ORDER.Length; i++) segments.Add(ORDER[i].GetER7(options));
            segments.AddRange(GetZSegmentsER7(options));
            // Joins with carriage returns and no trailing separator. MSH plus one ORDER gives
            // "M\rO".
            return string.Join("\r", segments.ToArray());
        }
        #endregion
    }
}
