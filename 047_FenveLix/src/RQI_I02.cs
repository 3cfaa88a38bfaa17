/*
 * Models an HL7 RQI^I02 message. It parses a stack of ER7 segment lines into typed segments and
 * groups, and writes them back as text joined with carriage returns. ConsumeTextSegments picks a
 * read order from the parser options' version and fills the properties declared here, then passes
 * any remaining lines to the Z-segment reader. GetER7 walks the same properties in one fixed order
 * for every version and adds Z segments last. A required-segment map is built once in the static
 * constructor, shared by all instances and given to the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix {
    using WelriFen;
    using WelriFen.DataTypes;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;

    /// <summary>
    /// DataContract plus a DataMember on each segment property makes instances serializable. The
    /// HL7Field attributes on each property record, per version, its position, whether it repeats,
    /// whether it is required and the entity name used for that version.
    /// </summary>
    [DataContract()]
    public class RQI_I02 : AbstractMessage {
        
        /// <summary>
        /// Sets the header's message type to code RQI with trigger I02, but only when MSH is
        /// already non-null at this point. If it is null, nothing is set and no header is created
        /// here.
        /// </summary>
        public RQI_I02() {
            // Without this check, a message whose MSH is not yet present would throw here instead
            // of constructing.
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG() { MessageCode = "RQI", TriggerEvent = "I02" };
            }
        }

        /// <summary>
        /// PROVIDER group array. Its position depends on the version: 2 for v2.3 to v2.4, 3 for
        /// v2.5 and v2.5.1, and 4 from v2.6 on. It is marked required in every listed version
        /// except v2.6, v2.7 and v2.8.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PROVIDER", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I02")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I02")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        public PROVIDER_RQI_I02[] PROVIDER { get; set; }

        /// <summary>
        /// The single PID segment is marked required in every listed version. Its position is 10
        /// for v2.3 to v2.4, 7 for v2.5 and v2.5.1, and 8 from v2.6 on.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PID", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// Optional, repeating NK1 segments. The position is 13, then 8, then 9, across the same
        /// version bands as PID.
        /// </summary>
        [DataMember()]
        [PropertyClassification("NK1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// GUARANTOR_INSURANCE is marked non-repeating up to v2.5.1 and repeating from v2.6. The
        /// property is an array in every version, and the parser fills it through ProcessGroupArray
        /// in all branches.
        /// </summary>
        [DataMember()]
        [PropertyClassification("GUARANTOR_INSURANCE", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I02")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I02")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        public GUARANTOR_INSURANCE_RQI_I02[] GUARANTOR_INSURANCE { get; set; }

        /// <summary>
        /// NTE is optional and repeating, at position 34 for v2.3 to v2.4, 17 in v2.5 and v2.5.1,
        /// and 18 from v2.6 on. It is the last standard segment the parser reads before the
        /// Z-segment pass.
        /// </summary>
        [DataMember()]
        [PropertyClassification("NTE", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// SFT has attributes only from v2.5 on, always at position 2 and optional. In earlier
        /// versions ConsumeTextSegments never assigns it, so it keeps whatever value it already
        /// had.
        /// </summary>
        [DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC has attributes only from v2.6 on, at position 3, single and optional. Before v2.6
        /// the parser never reads it.
        /// </summary>
        [DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Fills this message from availableData. The same stack is handed to each reader in turn,
        /// so the call order within a branch is the order the segments must appear in. Swapping two
        /// calls would make each reader meet the other's segment. A version that matches no branch
        /// sets no property, and only the Z-segment pass runs.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            // v2.3, v2.3.1 and v2.4 share one order: PROVIDER group, PID, NK1, GUARANTOR_INSURANCE
            // group, NTE. SFT and UAC are not read for these versions.
            if (HL7Version.v23 == options.Version) {
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQI_I02>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I02>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // Same five reads in the same order as the v2.3 branch.
            if (HL7Version.v231 == options.Version) {
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQI_I02>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I02>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // Same order again. The segment list for v2.4 no longer names the group members, but
            // parsing still reads the groups here.
            if (HL7Version.v24 == options.Version) {
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQI_I02>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I02>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // Apart from the leading SFT read, the v2.5 and v2.5.1 branches match the three
            // earlier ones.
            if (HL7Version.v25 == options.Version) {
                // From v2.5, SFT is read first, matching where GetER7 writes it.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQI_I02>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I02>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v251 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQI_I02>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I02>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // v2.6 through v2.8.1 share the order SFT, UAC, PROVIDER, PID, NK1,
            // GUARANTOR_INSURANCE, NTE. This is the same order GetER7 writes them in.
            if (HL7Version.v26 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read right after SFT from v2.6 on.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQI_I02>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I02>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v27 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQI_I02>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I02>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v28 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQI_I02>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I02>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v281 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = this.ProcessGroupArray<PROVIDER_RQI_I02>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = this.ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I02>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            // Any lines still on the stack after the version reads go to ConsumeZSegmentsFromText.
            // The null and Count checks skip that call when the stack is missing or already empty.
            if ((availableData != null) 
                        && (availableData.Count > 0)) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack instance that came in, with whatever is left on it, so the
            // caller can go on from there.
            return availableData;
        }

        /// <summary>
        /// Required-segment map shared by every RQI_I02 instance. It is written only in the static
        /// constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// A static constructor runs once per type before first use, so the map is built from
        /// typeof(RQI_I02) a single time rather than for each message.
        /// </summary>
        static RQI_I02() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP,typeof(RQI_I02));
        }

        /// <summary>
        /// Gives the base class the one shared dictionary, not a per-instance copy, so a change
        /// made through this property reaches every RQI_I02.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Lists segment IDs for a version. v2.3 and v2.3.1 spell out the group
        /// members (PRD, CTD, GT1, IN1 to IN3). From v2.4 on, only top-level segments are listed.
        /// For example, v2.6 gives MSH, PID, NK1, NTE, SFT, UAC.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            
            // Each branch builds a new array on every call, so a caller may change the result
            // without affecting later calls.
            if (HL7Version.v23 == version) {
                return new string[] {
                        "MSH",
                        "PRD",
                        "CTD",
                        "PID",
                        "NK1",
                        "GT1",
                        "IN1",
                        "IN2",
                        "IN3",
                        "NTE"};
            }
            else
            if (HL7Version.v231 == version) {
                return new string[] {
                        "MSH",
                        "PRD",
                        "CTD",
                        "PID",
                        "NK1",
                        "GT1",
                        "IN1",
                        "IN2",
                        "IN3",
                        "NTE"};
            }
            else
            if (HL7Version.v24 == version) {
                return new string[] {
                        "MSH",
                        "PID",
                        "NK1",
                        "NTE"};
            }
            else
            if (HL7Version.v25 == version) {
                return new string[] {
                        "MSH",
                        "PID",
                        "NK1",
                        "NTE",
                        "SFT"};
            }
            else
            if (HL7Version.v251 == version) {
                return new string[] {
                        "MSH",
                        "PID",
                        "NK1",
                        "NTE",
                        "SFT"};
            }
            else
            if (HL7Version.v26 == version) {
                return new string[] {
                        "MSH",
                        "PID",
                        "NK1",
                        "NTE",
                        "SFT",
                        "UAC"};
            }
            else
            if (HL7Version.v27 == version) {
                return new string[] {
                        "MSH",
                        "PID",
                        "NK1",
                        "NTE",
                        "SFT",
                        "UAC"};
            }
            else
            if (HL7Version.v28 == version) {
                return new string[] {
                        "MSH",
                        "PID",
                        "NK1",
                        "NTE",
                        "SFT",
                        "UAC"};
            }
            else
            if (HL7Version.v281 == version) {
                return new string[] {
                        "MSH",
                        "PID",
                        "NK1",
                        "NTE",
                        "SFT",
                        "UAC"};
            }
            // Any version not matched above gets an empty array rather than null, so callers can
            // iterate the result without a null check.
            return new string[0];
        }

        /// <summary>
        /// Fixed name of this message structure, the same for every version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "RQI_I02";
            }
        }

        /// <summary>
        /// Writes in one fixed order: MSH, SFT, UAC, PROVIDER, PID, NK1, GUARANTOR_INSURANCE, NTE,
        /// then Z segments. The order does not depend on options.Version, so SFT or UAC are written
        /// whenever they are set, even under v2.3 options. options is only passed on to each part's
        /// own GetER7.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            
            // Holds one string per segment or group, in output order. The entries are joined at
            // the end.
            List<string> segments = new List<string>();
            if (this.MSH != null)
            {
                segments.Add(this.MSH.GetER7(options));
            }
            // A null array and an empty array are both skipped, so neither adds an entry or a
            // blank line.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int SFTKey = 0; SFTKey < this.SFT.Length; SFTKey++) {
                    segments.Add(this.SFT[SFTKey].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                segments.Add(this.UAC.GetER7(options));
            }
            // Each PROVIDER group adds the whole string its own GetER7 returns as a single entry.
            if (PROVIDER!=null && PROVIDER.Length > 0)
            {
                for (int PROVIDERKey = 0; PROVIDERKey < PROVIDER.Length; PROVIDERKey++) {
                    segments.Add(PROVIDER[PROVIDERKey].GetER7(options));
                }
            }
            if (this.PID != null)
            {
                segments.Add(this.PID.GetER7(options));
            }
            if (this.NK1 != null && this.NK1.Length > 0)
            {
                for (int NK1Key = 0; NK1Key < this.NK1.Length; NK1Key++) {
                    segments.Add(this.NK1[NK1Key].GetER7(options));
                }
            }
            if (GUARANTOR_INSURANCE!=null && GUARANTOR_INSURANCE.Length > 0)
            {
                for (int GUARANTOR_INSURANCEKey = 0; GUARANTOR_INSURANCEKey < GUARANTOR_INSURANCE.Length; GUARANTOR_INSURANCEKey++) {
                    segments.Add(GUARANTOR_INSURANCE[GUARANTOR_INSURANCEKey].GetER7(options));
                }
            }
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int NTEKey = 0; NTEKey < this.NTE.Length; NTEKey++) {
                    segments.Add(this.NTE[NTEKey].GetER7(options));
                }
            }

            // Z segments are added after NTE, matching the parser, which handles them only after
            // the standard segments.
            segments.AddRange(GetZSegmentsER7(options));
            // Joins with a carriage return between entries and none at the end. For example, MSH,
            // one PID and two NTE give "MSH…\rPID…\rNTE…\rNTE…". When every part is null and
            // GetZSegmentsER7 yields nothing, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
