/*
 * Represents a QRY message with trigger Q01 and converts it between segment objects and ER7 text.
 * Parsing reads QRD, QRF and DSC from a stack of segment strings, plus SFT from v25 and UAC in
 * v26, in a sequence chosen by options.Version; leftover lines go to the base Z-segment reader.
 * GetER7 writes the same properties in the same sequence and then appends the Z segments. Versions
 * v23 to v26 are handled; v27 has no parse branch and gets an empty segment list. A per-type
 * static dictionary is filled once by the static constructor, shared by all instances and handed
 * to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class QRY_Q01 : AbstractMessage
    {
        /// <summary>
        /// Only QRD is flagged required. Its position shifts as segments are placed ahead of it: 2
        /// for v23 to v24, 3 for v25 and v251 with SFT at 2, and 4 for v26 with UAC at 3.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("QRD", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; }
        /// <summary>
        /// QRF is never required. It sits at position 4 through v251 and at 5 in v26, right after
        /// QRD moves to 4.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("QRF", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; }
        /// <summary>
        /// DSC is the last named segment in both parsing and output, and it is never required. Its
        /// position is 7 for v23 to v24, 5 for v25 and v251, and 6 for v26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("DSC", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        /// <summary>
        /// SFT is declared as an array because its attributes mark it as repeating. No attribute
        /// covers v23 to v24, and those branches never set it.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// UAC is present only in v26. For every other version it stays null after parsing, and
        /// GetER7 skips it.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Each branch pops SFT and UAC where the version has them, then QRD, QRF and DSC in that
        /// order. The call order must match the segment order in the incoming text.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // The if statements are independent, but each tests a different version, so at most
            // one branch runs. An unlisted version such as v27 reads no named segment here.
            if (HL7Version.v23 == options.Version)
            {
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v231 == options.Version)
            {
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v24 == options.Version)
            {
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v25 == options.Version)
            {
                // SFT is popped before QRD. Segments are taken in sequence, so moving this call
                // would hand a QRD line to the SFT parser or the other way round.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // After SFT, QRD comes next, followed by QRF and DSC. This is the same tail the
                // older versions use.
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }
            // v26 is the only version here with UAC. It is taken between SFT and QRD, matching the
            // output order in GetER7.
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            // Lines still on the stack after the named segments go to the base Z-segment reader. A
            // null or emptied stack skips that call.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Hands back the caller's own stack object rather than a new one.
            return availableData;
        }

        /// <summary>
        /// One dictionary per message type. It is static so that all Q01 instances share it, and
        /// its initializer creates it before the static constructor fills it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get => SEGMENT_VERSION_REQUIRED_MAP; }

        /// <summary>
        /// Gives the segment names each version may hold, MSH included. DSC is listed before SFT
        /// and UAC, unlike the order used for parsing and output; for example, v25 returns five
        /// names: MSH, QRD, QRF, DSC and SFT.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","DSC"
                };
            }
            if (HL7Version.v231 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","DSC"
                };
            }
            if (HL7Version.v24 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","DSC"
                };
            }
            if (HL7Version.v25 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","DSC","SFT"
                };
            }
            if (HL7Version.v251 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","DSC","SFT"
                };
            }
            // v26 adds UAC, giving six names in all.
            if (HL7Version.v26 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","DSC","SFT","UAC"
                };
            }
            // Any version past v26, v27 included, falls through to an empty array, not null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME { get => "QRY_Q01"; }
        /// <summary>
        /// Runs once before the type is first used. It loads this class's map so the base class can
        /// reach it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static QRY_Q01()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_Q01));
        }
        
        /// <summary>
        /// MSH comes from the base constructor, which has already run. When it is null, the message
        /// type is left unset.
        /// </summary>
        public QRY_Q01()
        {
            if (MSH != null)
            {
                // Sets code QRY and trigger Q01 on the header so serialized output is labeled as
                // this message.
                MSH.MessageType = new MSG()
                {
                    MessageCode = "QRY",
                    TriggerEvent = "Q01"
                };
            }
        }

        /// <summary>
        /// Segments are written in the order MSH, SFT, UAC, QRD, QRF, DSC, and null ones are
        /// omitted. This matches the parse order and the field position numbers.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one ER7 string for each segment that is present, and joins the list at the
            // end.
            List<string> M = new List<string>();
            if (MSH != null)
            {
                M.Add(MSH.GetER7(options));
            }
            // A null or zero-length SFT array adds no lines. Otherwise each element becomes its
            // own line, in array order.
            if (SFT != null && SFT.Length > 0)
            {
                for (int INDEX = 0;INDEX < SFT.Length;INDEX++)
                {
                    M.Add(SFT[INDEX].GetER7(options));
                }
            }
            if (UAC != null)
            {
                M.Add(UAC.GetER7(options));
            }
            if (QRD != null)
            {
                M.Add(QRD.GetER7(options));
            }
            if (QRF != null)
            {
                M.Add(QRF.GetER7(options));
            }
            // DSC comes last among the named segments, after QRF.
            if (DSC != null)
            {
                M.Add(DSC.GetER7(options));
            }

            // Z segments come from the base class and follow all the named ones.
            M.AddRange(GetZSegmentsER7(options));

            // A carriage return goes between segments and none at the end. For example, an
            // instance holding only MSH and QRD yields "MSH...\rQRD...".
            return string.Join("\r", M.ToArray());
        }

    }
}
