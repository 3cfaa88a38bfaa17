/*
 * Models an RSP^K25 response message as one property per segment or segment group, and converts it
 * to and from ER7 text. Attributes on each property record, for each HL7 version, its field
 * position, whether it repeats and whether it is required. The static constructor feeds those
 * attributes into one shared map, which the base class reads through MAP_OF_SEGMENT_TO_REQUIRED.
 * ConsumeTextSegments reads segments in a version-specific order and passes any leftover text to
 * Z-segment handling. GetER7 writes the properties back in one fixed order, joined by carriage
 * returns.
 */
namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using WelriFen.DataTypes;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    
    /// <summary>
    /// Marked for DataContractSerializer: all nine segment properties declared here (MSA, ERR, QAK,
    /// QPD, RCP, STAFF, DSC, SFT, UAC) carry DataMember, so each one takes part in serialization.
    /// </summary>
    [DataContract]
    public class RSP_K25 : AbstractMessage {
        
        /// <summary>
        /// The message type is set only when the base class has already supplied an MSH; if MSH is
        /// null at this point, it stays null and no type is recorded. Each instance gets its own
        /// new MSG object, with code "RSP" and trigger "K25".
        /// </summary>
        public RSP_K25() {
            if ((this.MSH != null)) {
                this.MSH.MessageType = new MSG();
                this.MSH.MessageType.MessageCode = "RSP";
                this.MSH.MessageType.TriggerEvent = "K25";
            }
        }
        
        /// <summary>
        /// Required in every listed version. Its field position moves from 2 in v2.4 to 3 in v2.5
        /// and v2.5.1, and to 4 from v2.6 on, as SFT and then UAC come before it.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("MSA", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }
        
        /// <summary>
        /// Optional in every version, but marked as repeating only from v2.5 on. Under v2.4 it is
        /// marked single, yet it is still parsed with the array helper and stored as an array.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("ERR", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }
        
        /// <summary>
        /// Required and single in every version; its position is 6 in v2.4, 5 in v2.5 and v2.5.1,
        /// and 6 again from v2.6 on.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("QAK", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        public QAK QAK { get; set; }
        
        /// <summary>
        /// Required and single in every version, read right after QAK in every parse branch.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("QPD", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        public QPD QPD { get; set; }
        
        /// <summary>
        /// Required and single in every version; it is the last single segment read before the
        /// STAFF groups.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("RCP", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "RCP")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "RCP")]
        public RCP RCP { get; set; }
        
        /// <summary>
        /// A repeating group rather than a segment, so it is typed STAFF_RSP_K25 and parsed with
        /// ProcessGroupArray instead of the segment helpers. Only the v2.5 attribute marks it
        /// required; every other version, v2.5.1 included, marks it optional.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("STAFF", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "STAFF_RSP_K25")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.True, "STAFF_RSP_K25")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "STAFF_RSP_K25")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "STAFF_RSP_K25")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "STAFF_RSP_K25")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "STAFF_RSP_K25")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "STAFF_RSP_K25")]
        public STAFF_RSP_K25[] STAFF { get; set; }
        
        /// <summary>
        /// Optional and single everywhere, with the widest spread of positions: 36 in v2.4, 17 in
        /// v2.5 and v2.5.1, 18 in v2.6, 20 in v2.7, and 21 in v2.8 and v2.8.1. It is the last named
        /// segment both read and written.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("DSC", 36)]
        [HL7Field(HL7Version.v24, 36, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        
        /// <summary>
        /// No v2.4 attribute, and only the parse branches from v2.5 on read it. Its classification
        /// value 2 is the same as MSA's.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        
        /// <summary>
        /// Attributes exist only from v2.6 on, and only those parse branches read it, between SFT
        /// and MSA.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// Each version has its own if block testing equality with one value, so at most one block
        /// runs. A version not listed runs no block, leaves every segment property as it was, and
        /// goes straight to leftover handling. Within a block, the order of calls is the segment
        /// order the parser expects, so moving a call changes which text each helper sees. The
        /// method returns the same stack object it received.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {
            if ((HL7Version.v24 == options.Version)) {
                // The v2.4 branch reads the same segments as v2.5 but without SFT, because SFT
                // and UAC have no v2.4 attributes.
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                // ERR uses the array helper because it may repeat; MSA, QAK, QPD, RCP and DSC use
                // the single-segment helper.
                this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                // The group helper sits between RCP and DSC, so DSC is read only after group
                // parsing returns; in this and every branch the property is assigned without
                // "this.".
                STAFF = ProcessGroupArray<STAFF_RSP_K25>(availableData, options, "STAFF");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if ((HL7Version.v25 == options.Version)) {
                // From v2.5 onward SFT is read first in this sequence, at its field position of 2.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                STAFF = ProcessGroupArray<STAFF_RSP_K25>(availableData, options, "STAFF");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // The v2.5.1 sequence is the same as the v2.5 one, call for call.
            if ((HL7Version.v251 == options.Version)) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                STAFF = ProcessGroupArray<STAFF_RSP_K25>(availableData, options, "STAFF");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // From v2.6 on, UAC is read between SFT and MSA; the v2.7, v2.8 and v2.8.1 blocks
            // repeat this same nine-call sequence.
            if ((HL7Version.v26 == options.Version)) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                STAFF = ProcessGroupArray<STAFF_RSP_K25>(availableData, options, "STAFF");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if ((HL7Version.v27 == options.Version)) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                STAFF = ProcessGroupArray<STAFF_RSP_K25>(availableData, options, "STAFF");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if ((HL7Version.v28 == options.Version)) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                STAFF = ProcessGroupArray<STAFF_RSP_K25>(availableData, options, "STAFF");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if ((HL7Version.v281 == options.Version)) {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                this.RCP = PopSegmentParseAndCheckRequired<RCP>(availableData, options, "RCP");
                STAFF = ProcessGroupArray<STAFF_RSP_K25>(availableData, options, "STAFF");
                this.DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // The null check comes before Count, so a null stack skips Z-segment parsing and is
            // returned as null. A non-empty stack, holding whatever the named segments left, is
            // passed to ConsumeZSegmentsFromText.
            if (((availableData != null) 
                        && (availableData.Count > 0))) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        
        /// <summary>
        /// Static, so one map serves every RSP_K25 instance; the static constructor fills it once.
        /// C# runs this initializer before the static constructor body, so the map already exists
        /// when SetupStaticPropertyMap receives it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
        
        /// <summary>
        /// Returns the shared static instance itself, not a copy, so any change made through this
        /// property is seen by every RSP_K25 message.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// Includes names that are not properties of this class (STF, PRA, ORG, AFF, LAN, EDU and
        /// later CER, NK1, ROL, PRT). SFT and UAC are listed after DSC, unlike the parse order, so
        /// this list is not a reading sequence. The counts are 13 for v2.4, 15 for v2.5 and v2.5.1
        /// (adding CER and SFT), 16 for v2.6 (UAC), 18 for v2.7 (NK1, ROL), and 19 for v2.8 and
        /// v2.8.1 (PRT).
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version) {
            if ((HL7Version.v24 == version)) {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "RCP",
                        "STF",
                        "PRA",
                        "ORG",
                        "AFF",
                        "LAN",
                        "EDU",
                        "DSC"};
            }
            if ((HL7Version.v25 == version)) {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "RCP",
                        "STF",
                        "PRA",
                        "ORG",
                        "AFF",
                        "LAN",
                        "EDU",
                        "CER",
                        "DSC",
                        "SFT"};
            }
            if ((HL7Version.v251 == version)) {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "RCP",
                        "STF",
                        "PRA",
                        "ORG",
                        "AFF",
                        "LAN",
                        "EDU",
                        "CER",
                        "DSC",
                        "SFT"};
            }
            if ((HL7Version.v26 == version)) {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "RCP",
                        "STF",
                        "PRA",
                        "ORG",
                        "AFF",
                        "LAN",
                        "EDU",
                        "CER",
                        "DSC",
                        "SFT",
                        "UAC"};
            }
            if ((HL7Version.v27 == version)) {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "RCP",
                        "STF",
                        "PRA",
                        "ORG",
                        "AFF",
                        "LAN",
                        "EDU",
                        "CER",
                        "NK1",
                        "ROL",
                        "DSC",
                        "SFT",
                        "UAC"};
            }
            if ((HL7Version.v28 == version)) {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "RCP",
                        "STF",
                        "PRA",
                        "ORG",
                        "AFF",
                        "LAN",
                        "EDU",
                        "CER",
                        "NK1",
                        "ROL",
                        "PRT",
                        "DSC",
                        "SFT",
                        "UAC"};
            }
            if ((HL7Version.v281 == version)) {
                return new string[] {
                        "MSH",
                        "MSA",
                        "ERR",
                        "QAK",
                        "QPD",
                        "RCP",
                        "STF",
                        "PRA",
                        "ORG",
                        "AFF",
                        "LAN",
                        "EDU",
                        "CER",
                        "NK1",
                        "ROL",
                        "PRT",
                        "DSC",
                        "SFT",
                        "UAC"};
            }
            // Any other version gets an empty array rather than null, so callers can loop over the
            // result without a null check. Every call builds a new array, so a caller that changes
            // one cannot affect another.
            return new string[] {
                };
        }
        
        /// <summary>
        /// The same constant is returned whatever version is in use.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "RSP_K25";
            }
        }
        
        /// <summary>
        /// Runs once, before the type is first used, which fills the required map before any
        /// instance reads it.
        /// </summary>
        static RSP_K25() {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K25));
        }
        
        /// <summary>
        /// Writes segments in a fixed order: MSH, SFTs, UAC, MSA, ERRs, QAK, QPD, RCP, STAFF groups,
        /// DSC, then Z segments. This order does not depend on options.Version. A null member
        /// is skipped without a check, so a missing required segment produces shorter output and no
        /// error.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> result = new List<string>();
            // MSH comes from the base class and is written first, only when present.
            if ((this.MSH != null)) {
                result.Add(this.MSH.GetER7(options));
            }
            // SFT is written right after MSH, mirroring the reading order above, so text written here
            // parses back in the same sequence.
            if (((this.SFT != null) 
                        && (this.SFT.Length > 0))) {
                // Each element is called directly, so a null entry inside a non-null SFT array
                // throws a NullReferenceException.
                for (int i = 0; (i < this.SFT.Length); i = (i + 1)) {
                    result.Add(this.SFT[i].GetER7(options));
                }
            }
            // Written whenever it is set, even with v2.4 options, since this method never checks
            // the version.
            if ((this.UAC != null)) {
                result.Add(this.UAC.GetER7(options));
            }
            if ((this.MSA != null)) {
                result.Add(this.MSA.GetER7(options));
            }
            if (((this.ERR != null) 
                        && (this.ERR.Length > 0))) {
                // Each ERR is written as its own entry, in array order, after MSA.
                for (int i = 0; (i < this.ERR.Length); i = (i + 1)) {
                    result.Add(this.ERR[i].GetER7(options));
                }
            }
            if ((this.QAK != null)) {
                result.Add(this.QAK.GetER7(options));
            }
            if ((this.QPD != null)) {
                result.Add(this.QPD.GetER7(options));
            }
            if ((this.RCP != null)) {
                result.Add(this.RCP.GetER7(options));
            }
            // Each STAFF group adds exactly one entry, whatever text its own GetER7 returns.
            if (((STAFF != null) 
                        && (STAFF.Length > 0))) {
                for (int i = 0; (i < STAFF.Length); i = (i + 1)) {
                    result.Add(STAFF[i].GetER7(options));
                }
            }
            // DSC closes the named segments, so continuation text stays after all STAFF groups.
            if ((this.DSC != null)) {
                result.Add(this.DSC.GetER7(options));
            }
            // Z segments are appended last, after DSC, matching the parse side, which handles them
            // only after the named segments.
            result.AddRange(GetZSegmentsER7(options));
            // Join places one carriage return between entries and none at the end; for example,
            // MSH, MSA and QAK entries give "MSH...\rMSA...\rQAK...". If the list is empty, the
            // result is an empty string.
            return String.Join("\r", result.ToArray());
        }
    }
}
