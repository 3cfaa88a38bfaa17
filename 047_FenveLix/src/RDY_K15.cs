/*
 * Reads one message's segments from a stack of segment text, some single and some repeating, and
 * writes them back as text separated by carriage returns. ConsumeTextSegments chooses one branch
 * by options.Version and pops the segments in a fixed order. It uses the single checking pop for
 * MSA, ERR, QAK, QPD, DSC and UAC, and the array form for DSP and SFT, then passes whatever is
 * left to the Z-segment reader. HL7Field attributes give each property's position and required
 * flag per version. The static constructor builds this class's required map from those attributes,
 * and MAP_OF_SEGMENT_TO_REQUIRED returns that map. GetER7 needs no version and writes every
 * property that is set.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
namespace FenveLix
{
    [System.Runtime.Serialization.DataContract]
    public class RDY_K15 : WelriFen.DataTypes.AbstractMessage
    {

        /// <summary>
        /// This is the required map for this class only. It is separate from RDS_O13's because each
        /// class declares its own private static field, and only the static constructor below
        /// assigns it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// The message type is set to RDY and K15 only if the inherited MSH already exists when
        /// this runs; otherwise it stays unset here.
        /// </summary>
        public RDY_K15()
        {
            if (this.MSH != null)
                this.MSH.MessageType = new MSG() { MessageCode = "RDY", TriggerEvent = "K15" };

        }


        /// <summary>
        /// MSA is single and required in every listed version. Its position moves from 2 in v2.4 to
        /// 3 in v2.5 and v2.5.1, then to 4 from v2.6 on, as SFT and then UAC are placed ahead of
        /// it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "MSA" }, 2)]
        [WelriFen.HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [WelriFen.HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }

        /// <summary>
        /// ERR is single and optional in every version. Its position is 4 from v2.4 through v2.5.1
        /// and 5 from v2.6 on.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "ERR" }, 4)]
        [WelriFen.HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [WelriFen.HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; }

        /// <summary>
        /// QAK is required in every version. In v2.6, for example, the positions are SFT 2, UAC 3,
        /// MSA 4, ERR 5, QAK 6, QPD 7, DSP 8 and DSC 9, which is also the pop order in that branch.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "QAK" }, 6)]
        [WelriFen.HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [WelriFen.HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [WelriFen.HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [WelriFen.HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [WelriFen.HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [WelriFen.HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [WelriFen.HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        public QAK QAK { get; set; }

        /// <summary>
        /// QPD is single and required. Its position is 7 in v2.4, 6 in v2.5 and v2.5.1, and 7 again
        /// from v2.6 on, where UAC takes a slot ahead of it.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "QPD" }, 7)]
        [WelriFen.HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [WelriFen.HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [WelriFen.HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [WelriFen.HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [WelriFen.HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [WelriFen.HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [WelriFen.HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        public QPD QPD { get; set; }

        /// <summary>
        /// Apart from SFT, DSP is the only repeating segment, so it is the only one in the body of
        /// the message read with the array pop and written in a loop. Its PropertyClassification
        /// order of 10 matches its v2.4 position.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "DSP" }, 10)]
        [WelriFen.HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "DSP")]
        [WelriFen.HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "DSP")]
        [WelriFen.HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "DSP")]
        [WelriFen.HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "DSP")]
        [WelriFen.HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "DSP")]
        [WelriFen.HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "DSP")]
        [WelriFen.HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "DSP")]
        public DSP[] DSP { get; set; }

        /// <summary>
        /// DSC is single and optional, and every branch reads it last, so GetER7 also writes it as
        /// the last typed segment. Its position is 14 in v2.4, 8 in v2.5 and v2.5.1, and 9 from
        /// v2.6 on.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "DSC" }, 14)]
        [WelriFen.HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [WelriFen.HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }

        /// <summary>
        /// SFT is repeating and optional and has attributes for v2.5 and later only, always at
        /// position 2, ahead of MSA.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "SFT" }, 2)]
        [WelriFen.HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC is single and optional and exists for v2.6 and later only, at position 3, between
        /// SFT and MSA.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "UAC" }, 3)]
        [WelriFen.HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [WelriFen.HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [WelriFen.HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [WelriFen.HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Every known version reads MSA through DSC in the same order. v2.5 and later first read
        /// SFT, and v2.6 and later also read UAC. A missing optional segment is expected to leave
        /// its property unset, and a missing required one is handled by the checking pop according
        /// to the map.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // The v2.4 branch reads six segments and never touches SFT or UAC, so those properties
            // keep whatever value they already had.
            if (HL7Version.v24 == options.Version)
            {
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<FenveLix.QPD>(availableData, options, "QPD");
                // DSP is the only array pop in this branch; all the others take a single segment.
                this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
            }

            if (HL7Version.v25 == options.Version)
            {
                // SFT is read first here, at its declared position 2.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<FenveLix.QPD>(availableData, options, "QPD");
                this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
            }

            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<FenveLix.QPD>(availableData, options, "QPD");
                this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
            }

            // From v2.6 on, one UAC is read right after SFT and before MSA. The v2.7, v2.8 and
            // v2.8.1 blocks below are identical copies, as v2.5.1 is of v2.5, so a change to the
            // order must be made in each block separately.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<FenveLix.QPD>(availableData, options, "QPD");
                this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
            }

            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<FenveLix.QPD>(availableData, options, "QPD");
                this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
            }

            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<FenveLix.QPD>(availableData, options, "QPD");
                this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
            }

            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.MSA = this.PopSegmentParseAndCheckRequired<FenveLix.MSA>(availableData, options, "MSA");
                this.ERR = this.PopSegmentParseAndCheckRequired<FenveLix.ERR>(availableData, options, "ERR");
                this.QAK = this.PopSegmentParseAndCheckRequired<FenveLix.QAK>(availableData, options, "QAK");
                this.QPD = this.PopSegmentParseAndCheckRequired<FenveLix.QPD>(availableData, options, "QPD");
                this.DSP = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DSP>(availableData, options, "DSP");
                this.DSC = this.PopSegmentParseAndCheckRequired<FenveLix.DSC>(availableData, options, "DSC");
            }

            // Whatever the matched branch left on the stack goes to the Z-segment reader; when no
            // version matched, that is the whole stack. A null or empty stack skips this step.
            if (availableData != null && availableData.Count > 0)
                this.ConsumeZSegmentsFromText(availableData, options);
            // The same stack instance the caller passed in is returned, so the caller sees what
            // remains after the Z-segment step.
            return availableData;
        }

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // This hands out the shared static dictionary itself, not a copy, so a change made
                // through it reaches every RDY_K15 instance.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// The allowed segment names per version. v2.5 and v2.5.1 match, and v2.6
        /// through v2.8.1 match. An unknown version returns an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // MSH heads each list even though ConsumeTextSegments never pops it. Later versions
            // append SFT and then UAC at the end even though parsing reads them first, so this
            // list gives membership, not order. For example, the v2.6 list has nine names.
            if (HL7Version.v24 == version)
                return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSP", "DSC" };

            if (HL7Version.v25 == version)
                return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSP", "DSC", "SFT" };

            if (HL7Version.v251 == version)
                return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSP", "DSC", "SFT" };

            if (HL7Version.v26 == version)
                return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSP", "DSC", "SFT", "UAC" };

            if (HL7Version.v27 == version)
                return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSP", "DSC", "SFT", "UAC" };

            if (HL7Version.v28 == version)
                return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSP", "DSC", "SFT", "UAC" };

            if (HL7Version.v281 == version)
                return new string[] { "MSH", "MSA", "ERR", "QAK", "QPD", "DSP", "DSC", "SFT", "UAC" };
            // This fallback covers any version value other than the seven compared above.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // The name is fixed and does not depend on the parse version or on what MSH holds.
                return "RDY_K15";
            }
        }

        /// <summary>
        /// This runs once, before the type is first used, so the map is filled before any instance
        /// reads it.
        /// </summary>
        static RDY_K15()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            // The dictionary created on the line above is empty, so every entry comes from this
            // call, which is given RDY_K15's type.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.RDY_K15));
        }


        /// <summary>
        /// Writes the segments in parse order: MSH, SFT, UAC, MSA, ERR, QAK, QPD, every DSP, DSC,
        /// then Z-segments. A null property is skipped, including required ones, so the
        /// output can lack MSA or QAK without any error here.
        /// </summary>
        public override string GetER7(WelriFen.HL7ParserOptions options)
        {
            // One string is collected per written segment, and they are joined once at the end.
            System.Collections.Generic.List<string> messageSegmentsAsER7 = new System.Collections.Generic.List<string>();

            // MSH is written first only when present; without it, the text begins with the first
            // other property that is set.
            if (this.MSH != null)
                messageSegmentsAsER7.Add(this.MSH.GetER7(options));

            // Each SFT element becomes its own string, in array order, before UAC.
            if (this.SFT != null && this.SFT.Length > 0)
                for (int i = 0; i < this.SFT.Length; i++)
                    messageSegmentsAsER7.Add(this.SFT[i].GetER7(options));

            if (this.UAC != null)
                messageSegmentsAsER7.Add(this.UAC.GetER7(options));

            if (this.MSA != null)
                messageSegmentsAsER7.Add(this.MSA.GetER7(options));

            if (this.ERR != null)
                messageSegmentsAsER7.Add(this.ERR.GetER7(options));

            if (this.QAK != null)
                messageSegmentsAsER7.Add(this.QAK.GetER7(options));

            if (this.QPD != null)
                messageSegmentsAsER7.Add(this.QPD.GetER7(options));

            // DSP elements are written in array order, one string each, so a parse followed by a
            // write keeps their sequence.
            if (this.DSP != null && this.DSP.Length > 0)
                for (int i = 0; i < this.DSP.Length; i++)
                    messageSegmentsAsER7.Add(this.DSP[i].GetER7(options));

            if (this.DSC != null)
                messageSegmentsAsER7.Add(this.DSC.GetER7(options));

            // Z-segments always come after DSC, matching the parse, which reads them only after
            // the typed segments.
            messageSegmentsAsER7.AddRange(this.GetZSegmentsER7(options));

            // For example, MSH, MSA, QAK, QPD, two DSP and DSC give seven strings joined by six
            // carriage returns, with none after the last. An empty list yields an empty string.
            return string.Join("\r", messageSegmentsAsER7.ToArray());
        }

    }
}
