/*
 * Models an RSP message with trigger event E03 for HL7 versions v26, v27, v28 and v281, and
 * converts it between ER7 text and typed properties. ConsumeTextSegments pulls SFT, UAC, MSA, ERR,
 * QAK and QPD from a shared segment stack in that fixed order. What comes next depends on the
 * version: the INVOICE_PROCESSING_RESULTS_INFO groups for v26 and v27, or bare IPR segments for
 * v28 and v281. Whatever then remains goes to Z-segment handling. GetER7 writes MSH and the same
 * properties back in that order, separated by carriage returns, and required flags come from a
 * static map built once per type.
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
    public class RSP_E03 : AbstractMessage
    {
        /// <summary>
        /// One map serves all instances. It is created and filled in the static constructor, and
        /// MAP_OF_SEGMENT_TO_REQUIRED returns this same object, so a change made through it affects
        /// every RSP_E03 message.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        public RSP_E03() : base()
        {
            // MSH is stamped with code RSP and event E03 only when the base constructor supplied
            // one; a null MSH leaves nothing to stamp, so the message has no type.
            if (this.MSH != null){
                this.MSH.MessageType = new MSG(){ MessageCode = "RSP", TriggerEvent = "E03" };
            }
        }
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
        /// MSA is the only single, required segment ahead of the query part. The SFT, UAC and ERR
        /// segments around it are optional and repeat, so they are read with the array helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 4)]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA
        { get; set; }

        [DataMember]
        [PropertyClassification("ERR", 5)]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR
        { get; set; }

        /// <summary>
        /// QAK and QPD keep PropertyClassification 7 and 8 in every version, but their HL7Field
        /// positions move to 8 and 9 for v28 and v281. Only the HL7Field entries carry the
        /// per-version number.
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
        /// This group is declared only for v26 and v27. ConsumeTextSegments assigns it only in
        /// those two versions, so parsing a v28 or v281 message leaves it as it was.
        /// </summary>
        [DataMember]
        [PropertyClassification("INVOICE_PROCESSING_RESULTS_INFO", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING_RESULTS_INFO_RSP_E03")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "INVOICE_PROCESSING_RESULTS_INFO_RSP_E03")]
        public INVOICE_PROCESSING_RESULTS_INFO_RSP_E03[] INVOICE_PROCESSING_RESULTS_INFO
        { get; set; }

        /// <summary>
        /// This is the v28 and v281 counterpart of the invoice group: plain repeating IPR segments
        /// at position 10, read with the array pop helper instead of a group parser.
        /// </summary>
        [DataMember]
        [PropertyClassification("IPR", 10)]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "IPR")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "IPR")]
        public IPR[] IPR
        { get; set; }

        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            {
                // There are four independent blocks, each a straight sequence of calls on the same
                // stack, so their order fixes which segment each property may claim.
                // options.Version matches at most one block; for any other version no property is
                // read and only the Z-segment step runs. options must be non-null, since Version
                // is read before anything else.
                if (HL7Version.v26 == options.Version) {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                    this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    // In v26 and v27 the typed fields end with repeating invoice groups parsed by
                    // ProcessGroupArray.
                    INVOICE_PROCESSING_RESULTS_INFO = ProcessGroupArray<INVOICE_PROCESSING_RESULTS_INFO_RSP_E03>(availableData, options, "INVOICE_PROCESSING_RESULTS_INFO");
                }
                if (HL7Version.v27 == options.Version) {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                    this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    INVOICE_PROCESSING_RESULTS_INFO = ProcessGroupArray<INVOICE_PROCESSING_RESULTS_INFO_RSP_E03>(availableData, options, "INVOICE_PROCESSING_RESULTS_INFO");
                }
                if (HL7Version.v28 == options.Version) {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                    this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    // Here IPR segments take the invoice group's place. After a v28 or v281 parse,
                    // INVOICE_PROCESSING_RESULTS_INFO is not touched.
                    this.IPR = PopSegmentParseAndCheckRequiredArray<IPR>(availableData, options, "IPR");
                }
                if (HL7Version.v281 == options.Version) {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequiredArray<UAC>(availableData, options, "UAC");
                    this.MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    this.ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                    this.QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    this.QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    this.IPR = PopSegmentParseAndCheckRequiredArray<IPR>(availableData, options, "IPR");
                }
                // Segments left after the typed fields go to the Z-segment handler. A null or
                // empty stack skips that call and comes back unchanged.
                if (availableData != null && availableData.Count > 0) {
                    ConsumeZSegmentsFromText(availableData, options);
                }
                return availableData;
            }
        }
        /// <summary>
        /// This gives the base class the per-type static map rather than a per-instance one.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return RSP_E03.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Each call returns a new array. All four versions list the same eight names, including
        /// IPR for v26 and v27, where ConsumeTextSegments reads invoice groups instead. Any other
        /// version gives an empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            {
                if (HL7Version.v26 == version) {
                    return new string[] {
                            "MSH",
                            "SFT",
                            "UAC",
                            "MSA",
                            "ERR",
                            "QAK",
                            "QPD",
                            "IPR"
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
                            "IPR"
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
                            "IPR"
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
                            "IPR"
                        };
                } else return new string[0];
            }
        }

        /// <summary>
        /// This is a fixed entity type name equal to the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RSP_E03";
            }
        }
        /// <summary>
        /// It runs once, before the type is first used, so the map is filled before any instance
        /// can reach it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static RSP_E03()
        {
            RSP_E03.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            RSP_E03.SetupStaticPropertyMap(RSP_E03.SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_E03));
        }
        public override string GetER7(HL7ParserOptions options)
        {
            {
                // Output order is MSH, SFT, UAC, MSA, ERR, QAK, QPD, the invoice groups, IPR, then
                // Z segments. Null properties and empty arrays are skipped, but array elements are
                // not checked, so each entry must be non-null.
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
                // The invoice groups and IPR are both written if both are set. A parsed message
                // fills only the one its version reads.
                if ((INVOICE_PROCESSING_RESULTS_INFO != null) && (INVOICE_PROCESSING_RESULTS_INFO.Length > 0)){
                    for(int i = 0; i < INVOICE_PROCESSING_RESULTS_INFO.Length; ++i)
                    {
                        m.Add(INVOICE_PROCESSING_RESULTS_INFO[i].GetER7(options));
                    }
                }
                if ((this.IPR != null) && (this.IPR.Length > 0)){
                    for(int i = 0; i < this.IPR.Length; ++i)
                    {
                        m.Add(this.IPR[i].GetER7(options));
                    }
                }
                m.AddRange(GetZSegmentsER7(options));
                // Items are joined by carriage returns with none after the last. For example, MSH,
                // MSA, QAK, QPD and one IPR give five items and four separators.
                return string.Join("\r", m.ToArray());
            }
        }
    }
}
