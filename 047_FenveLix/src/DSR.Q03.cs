/*
 * Models the DSR^Q03 message as one object per segment for HL7 versions 2.3 through 2.6. The
 * static constructor fills a segment-to-required map from this type, and the base class reads that
 * map through MAP_OF_SEGMENT_TO_REQUIRED. ConsumeTextSegments pops segment text off a shared stack
 * into the properties in a version-specific order, then hands any leftovers to Z-segment handling.
 * GetER7 goes the other way: it writes the set properties back in one fixed order, separated by
 * carriage returns. The HL7Field attributes give each property's position, repeat flag and
 * required flag per version, and each version's pop order follows those positions in ascending
 * order.
 */
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

using TorveNor.Design.Properties;

using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenveLix
{
    [DataContract()]
    public class DSR_Q03 : AbstractMessage
    {
        /// <summary>
        /// Runs once per type before first use, so every DSR_Q03 instance shares one map; the map
        /// is filled by SetupStaticPropertyMap from typeof(DSR_Q03).
        /// </summary>
        static DSR_Q03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DSR_Q03));
        }
        /// <summary>
        /// Stamps MSH with message code DSR and trigger event Q03 when the base constructor has
        /// left an MSH in place; if MSH is null, no message type is set and nothing is raised.
        /// </summary>
        public DSR_Q03() : base()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "DSR", TriggerEvent = "Q03" };
            }
        }

        /// <summary>
        /// Static and shared by all instances; C# runs the static constructor before any instance
        /// is built or static member used, so this is filled by the time an instance reads it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// Optional single segment at position 3 in 2.3 through 2.5.1, moving to 4 in 2.6, where
        /// UAC takes position 3.
        /// </summary>
        [DataMember()]
        [PropertyClassification("MSA", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.False, "MSA")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.False, "MSA")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.False, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.False, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.False, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "MSA")]
        public MSA MSA { get;set;  }


        /// <summary>
        /// Optional; its positions are 4, 6, 6, 4, 4 and 5 for 2.3, 2.3.1, 2.4, 2.5, 2.5.1 and 2.6,
        /// so position numbers are only comparable within one version.
        /// </summary>
        [DataMember()]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get;set;  }


        [DataMember()]
        [PropertyClassification("QAK", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
        public QAK QAK { get;set;  }


        /// <summary>
        /// The only single segment marked required in every version; the repeating DSP is the other
        /// required one.
        /// </summary>
        [DataMember()]
        [PropertyClassification("QRD", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get;set;  }


        [DataMember()]
        [PropertyClassification("QRF", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get;set;  }


        /// <summary>
        /// Repeating and required in every version, so it is held as an array; GetER7 writes its
        /// elements in array order.
        /// </summary>
        [DataMember()]
        [PropertyClassification("DSP", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.True, "DSP")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.True, HL7Required.True, "DSP")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.True, "DSP")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.True, "DSP")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.True, "DSP")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.True, "DSP")]
        public DSP[] DSP { get;set;  }


        /// <summary>
        /// Optional trailing segment; in every version its position is the highest of all, after
        /// DSP.
        /// </summary>
        [DataMember()]
        [PropertyClassification("DSC", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get;set;  }


        /// <summary>
        /// Declared only for 2.5, 2.5.1 and 2.6, and ConsumeTextSegments pops it only in those
        /// three branches.
        /// </summary>
        [DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get;set;  }


        /// <summary>
        /// Declared for 2.6 only, and popped only in the 2.6 branch.
        /// </summary>
        [DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get;set;  }


        /// <summary>
        /// One branch per version; the branches test distinct versions, so at most one runs, and a
        /// version outside 2.3 to 2.6 goes straight to Z-segment handling. Within a branch each
        /// call works on the stack as the previous call left it, so the call order is the expected
        /// segment order. Properties outside the chosen branch keep whatever values they already
        /// held.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // 2.3, 2.3.1 and 2.4 run the same seven calls; they differ only in the positions their
            // attributes assign.
            if (HL7Version.v23 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                // DSP uses the array variant because it repeats, and it is read before DSC because
                // DSC follows it in every version's positions.
                DSP = PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v231 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSP = PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v24 == options.Version)
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSP = PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v25 == options.Version)
            {
                // SFT is read right after MSH here, as the attributes place it at position 2;
                // moving this line changes which text segments it can match.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSP = PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSP = PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is popped after SFT in 2.6, as its position attribute is 3.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSP = PopSegmentParseAndCheckRequiredArray<DSP>(availableData, options, "DSP");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // Whatever the version branch left on the stack goes to ConsumeZSegmentsFromText; a
            // null or empty stack skips that step.
            if ((availableData != null) && (availableData.Count > 0))
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack reference that was passed in, with the segments consumed here
            // removed.
            return availableData;
        }

        /// <summary>
        /// Exposes the static map built in the static constructor to code in the base class.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Lists the segment names this message can carry for a version, MSH included. SFT and UAC
        /// are appended at the end, so this array's order is not the order GetER7 writes. Any other
        /// version gets an empty array, never null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { @"MSH", @"MSA", @"ERR", @"QAK", @"QRD", @"QRF", @"DSP", @"DSC" };
            }
            else if (HL7Version.v231 == version)
            {
                return new string[] { @"MSH", @"MSA", @"ERR", @"QAK", @"QRD", @"QRF", @"DSP", @"DSC" };
            }
            else if (HL7Version.v24 == version)
            {
                return new string[] { @"MSH", @"MSA", @"ERR", @"QAK", @"QRD", @"QRF", @"DSP", @"DSC" };
            }
            else if (HL7Version.v25 == version)
            {
                return new string[] { @"MSH", @"MSA", @"ERR", @"QAK", @"QRD", @"QRF", @"DSP", @"DSC", @"SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new string[] { @"MSH", @"MSA", @"ERR", @"QAK", @"QRD", @"QRF", @"DSP", @"DSC", @"SFT" };
            }
            else if (HL7Version.v26 == version)
            {
                return new string[] { @"MSH", @"MSA", @"ERR", @"QAK", @"QRD", @"QRF", @"DSP", @"DSC", @"SFT", @"UAC" };
            }
            else
            {
                return new string[] { } as string[];
            }
        }
        /// <summary>
        /// Fixed structure name, the same for every version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return @"DSR_Q03"; } }
        /// <summary>
        /// Writes MSH, SFT, UAC, MSA, ERR, QAK, QRD, QRF, DSP, DSC and then Z segments, skipping
        /// null properties and empty arrays. options is passed to each segment, but the order never
        /// depends on the version. For example, with MSH, QRD and two DSP set, the result is
        /// MSH\rQRD\rDSP\rDSP; with nothing set and no Z segments, it is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var segments = new List<string>();
            if (MSH != null)
            {
                segments.Add(MSH.GetER7(options));
            }
            // Array elements are called directly, so each element must be non-null.
            if ((SFT != null)
                && (SFT.Length > 0))
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    segments.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null)
            {
                segments.Add(UAC.GetER7(options));
            }
            if (MSA != null)
            {
                segments.Add(MSA.GetER7(options));
            }
            if (ERR != null)
            {
                segments.Add(ERR.GetER7(options));
            }
            if (QAK != null)
            {
                segments.Add(QAK.GetER7(options));
            }
            if (QRD != null)
            {
                segments.Add(QRD.GetER7(options));
            }
            if (QRF != null)
            {
                segments.Add(QRF.GetER7(options));
            }
            if ((DSP != null)
                && (DSP.Length > 0))
            {
                for (int i = 0; i < DSP.Length; i++)
                {
                    segments.Add(DSP[i].GetER7(options));
                }
            }
            if (DSC != null)
            {
                segments.Add(DSC.GetER7(options));
            }
            // Z segments always come last, after DSC.
            segments.AddRange(GetZSegmentsER7(options));
            // Carriage return separates segments rather than ending each one, so the result has no
            // trailing \r.
            return string.Join("\r", segments.ToArray());
        }
    }
}
