/*
 * Models an RSP message with trigger event E22 for HL7 versions v26, v27, v28 and v281, and
 * converts it between ER7 text and typed properties. ConsumeTextSegments reads SFT, UAC, MSA, ERR,
 * QAK and QPD from a shared segment stack in fixed order, then the repeating AUTHORIZATION_INFO
 * groups, and gives any remainder to Z-segment handling. The sequence is the same in all four
 * versions. GetER7 emits MSH and the same properties in that order, joined by carriage returns. A
 * static map built once supplies the per-segment required flags to every instance.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using WelriFen.DataTypes;
using System.Linq;

namespace FenveLix
{
    [DataContract]
    public class RSP_E22 : AbstractMessage
    {
        /// <summary>
        /// There is a single map for the whole type, set up in the static constructor. Every
        /// instance sees this one object through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        public RSP_E22() : base()
        {
            // Code RSP and event E22 are stamped only if the base constructor produced an MSH; a
            // null MSH leaves the message without a type.
            if (this.MSH != null){
                this.MSH.MessageType = new MSG(){ MessageCode = "RSP", TriggerEvent = "E22" };
            }
        }
        /// <summary>
        /// SFT and UAC are optional and repeating in all four versions, so they are read with the
        /// array pop helper and may come back empty or null.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT
        { get; set; }

        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "UAC")]
        public UAC[] UAC
        { get; set; }

        /// <summary>
        /// MSA is single and required, and it sits between the repeating UAC and ERR segments.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA
        { get; set; }

        /// <summary>
        /// ERR repeats here, so several error segments in a row are collected into one array rather
        /// than only the first being kept.
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR
        { get; set; }

        /// <summary>
        /// From v28 on, QAK and QPD move to HL7Field positions 8 and 9, while their
        /// PropertyClassification stays at 7 and 8.
        /// </summary>
        [DataMember]
        [PropertyClassification("QAK", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "QAK")]
        public QAK QAK
        { get; set; }

        [DataMember]
        [PropertyClassification("QPD", 8)]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "QPD")]
        public QPD QPD
        { get; set; }

        /// <summary>
        /// The group sits at position 9 for v26 and v27 and at 10 for v28 and v281, in step with
        /// the shift of QAK and QPD. It is repeating and optional in every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("AUTHORIZATION_INFO", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_INFO_RSP_E22")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_INFO_RSP_E22")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_INFO_RSP_E22")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "AUTHORIZATION_INFO_RSP_E22")]
        public AUTHORIZATION_INFO_RSP_E22[] AUTHORIZATION_INFO
        { get; set; }

        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            {
                // The four blocks are identical call sequences, each behind its own if. Since
                // options.Version equals at most one value, at most one block runs. Other versions
                // parse no property and fall through to the Z-segment step, and options must be
                // non-null because Version is read first.
                if (HL7Version.v26 == options.Version) {
                    // All calls share one stack, so their order decides which segment each
                    // property may claim. Moving a line changes which segments end up in which
                    // property.
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                    this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    // The authorization groups come last among the typed fields, so anything they
                    // leave on the stack is handled as Z segments below.
                    AUTHORIZATION_INFO = ProcessGroupArray<AUTHORIZATION_INFO_RSP_E22>(availableData, options, "AUTHORIZATION_INFO");
                }
                if (HL7Version.v27 == options.Version) {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                    this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    AUTHORIZATION_INFO = ProcessGroupArray<AUTHORIZATION_INFO_RSP_E22>(availableData, options, "AUTHORIZATION_INFO");
                }
                if (HL7Version.v28 == options.Version) {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                    this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    AUTHORIZATION_INFO = ProcessGroupArray<AUTHORIZATION_INFO_RSP_E22>(availableData, options, "AUTHORIZATION_INFO");
                }
                if (HL7Version.v281 == options.Version) {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                    this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    AUTHORIZATION_INFO = ProcessGroupArray<AUTHORIZATION_INFO_RSP_E22>(availableData, options, "AUTHORIZATION_INFO");
                }
                // Remaining segments go to the Z-segment handler. A null or empty stack skips that
                // call and is returned as passed in.
                if (availableData != null && availableData.Count > 0) {
                    ConsumeZSegmentsFromText(availableData, options);
                }
                return availableData;
            }
        }
        /// <summary>
        /// This returns the type-wide static map itself, not a copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return RSP_E22.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// IVC, BRANEREX and PSL are listed for every version; they come from the authorization group
        /// and are not fields of this class, and an unlisted version gives an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            {
                // Every call allocates a new array. The four lists are identical, so adding a
                // segment for one version means editing each list that should include it.
                if (HL7Version.v26 == version) {
                    return new string[] {
                            "MSH",
                            "SFT",
                            "UAC",
                            "MSA",
                            "ERR",
                            "QAK",
                            "QPD",
                            "IVC",
                            "BRANEREX",
                            "PSL"
                        };
                } else if (HL7Version.v27 == version) {
                    return new string[] {
                            "MSH",
                            "SFT",
                            "UAC",
                            "MSA",
                            "ERR",
                            "QAK",
                            "QPD",
                            "IVC",
                            "BRANEREX",
                            "PSL"
                        };
                } else if (HL7Version.v28 == version) {
                    return new string[] {
                            "MSH",
                            "SFT",
                            "UAC",
                            "MSA",
                            "ERR",
                            "QAK",
                            "QPD",
                            "IVC",
                            "BRANEREX",
                            "PSL"
                        };
                } else if (HL7Version.v281 == version) {
                    return new string[] {
                            "MSH",
                            "SFT",
                            "UAC",
                            "MSA",
                            "ERR",
                            "QAK",
                            "QPD",
                            "IVC",
                            "BRANEREX",
                            "PSL"
                        };
                } else return new string[0];
            }
        }

        /// <summary>
        /// This is a constant entity type name, equal to the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RSP_E22";
            }
        }
        /// <summary>
        /// It runs once, before first use of the type, so the map is filled before any instance
        /// reads it.
        /// </summary>
        static RSP_E22()
        {
            RSP_E22.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            RSP_E22.SetupStaticPropertyMap(RSP_E22.SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_E22));
        }
        public override string GetER7(HL7ParserOptions options)
        {
            {
                // Output order is MSH, SFT, UAC, MSA, ERR, QAK, QPD, the authorization groups,
                // then Z segments. Null properties and empty arrays add nothing, but elements
                // inside the arrays are not null-checked, so each must be non-null.
                List<string> m = new List<string>();
                if (this.MSH != null){
                    m.Add(this.MSH.GetER7(options));
                }
                if ((this.SFT != null) && (this.SFT.Length > 0)){
                    for(int i = 0; i < this.SFT.Length; ++i)
                    {
                        m.Add(this.SFT[i].GetER7(options));
                    }
                }
                if ((this.UAC != null) && (this.UAC.Length > 0)){
                    for(int i = 0; i < this.UAC.Length; ++i)
                    {
                        m.Add(this.UAC[i].GetER7(options));
                    }
                }
                if (this.MSA != null){
                    m.Add(this.MSA.GetER7(options));
                }
                if ((this.ERR != null) && (this.ERR.Length > 0)){
                    for(int i = 0; i < this.ERR.Length; ++i)
                    {
                        m.Add(this.ERR[i].GetER7(options));
                    }
                }
                if (this.QAK != null){
                    m.Add(this.QAK.GetER7(options));
                }
                if (this.QPD != null){
                    m.Add(this.QPD.GetER7(options));
                }
                // The groups are written after QPD in array order, which is where
                // ConsumeTextSegments read them. Each group is converted by its own GetER7 and
                // added as one item.
                if ((AUTHORIZATION_INFO != null) && (AUTHORIZATION_INFO.Length > 0)){
                    for(int i = 0; i < AUTHORIZATION_INFO.Length; ++i)
                    {
                        m.Add(AUTHORIZATION_INFO[i].GetER7(options));
                    }
                }
                m.AddRange(GetZSegmentsER7(options));
                // Items are joined by carriage returns with none after the last. For example, MSH,
                // MSA, QAK, QPD and two authorization groups give six items and five separators.
                return string.Join("\r", m.ToArray());
            }
        }
    }
}
