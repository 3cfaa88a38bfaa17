/*
 * Models a QRY message with trigger PCK as a set of segment properties and converts it between
 * that object form and ER7 text in both directions. ConsumeTextSegments picks a sequence by
 * options.Version and fills QRD and QRF from a stack of segment strings, plus SFT and UAC for
 * newer versions, then passes any leftover lines to the base Z-segment reader. GetER7 walks the
 * same properties in a fixed order and joins their text with carriage returns. The static
 * constructor fills a static dictionary once per type; all instances share it, and the base class
 * reads it through MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class QRY_PCK : AbstractMessage
    {
        /// <summary>
        /// QRD is the only property flagged required in its attributes. Its position number moves
        /// as segments are placed before it: 2 in v23 to v24, 3 in v25 and v251 where SFT holds 2,
        /// and 4 in v26 and v27 where UAC holds 3.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("QRD", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; }
        /// <summary>
        /// QRF is optional in every listed version, at position 4 through v251 and 5 in v26 and
        /// v27.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("QRF", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; }
        /// <summary>
        /// SFT is an array because its attributes mark it as repeating. It has no attribute for v23
        /// to v24, and those parse branches never set it.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// UAC is defined only for v26 and v27, so for earlier versions it stays null after parsing
        /// and GetER7 writes nothing for it.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Works on the caller's stack rather than a copy, so whatever the parse calls and the
        /// Z-segment step do to it is visible through both the argument and the return value.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // Each if compares options.Version with a different version, so at most one branch
            // runs. A version not listed here sets no named property and goes straight to the
            // Z-segment step.
            if (HL7Version.v23 == options.Version)
            {
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            if (HL7Version.v231 == options.Version)
            {
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            if (HL7Version.v24 == options.Version)
            {
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            // From v25 on, SFT is taken first because it comes before QRD in the text. It uses the
            // array variant of the parse call because SFT repeats.
            if (HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            // v26 and v27 add UAC between SFT and QRD, which matches the order GetER7 writes them.
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            // v27 makes the same four calls in the same order as v26.
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }

            // The base Z-segment reader runs only when the stack exists and still holds lines
            // after the named segments were taken. A null or empty stack skips it.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack instance that was passed in, not a new one.
            return availableData;
        }

        /// <summary>
        /// Static, so one dictionary serves every QRY_PCK instance. The field initializer runs
        /// before the static constructor body, so the dictionary exists when SetupStaticPropertyMap
        /// receives it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Gives the base class this type's own static map, so each message class keeps a separate
        /// dictionary.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get => SEGMENT_VERSION_REQUIRED_MAP; }

        /// <summary>
        /// Lists the segment names a version may carry, MSH included. The order is not the wire
        /// order: SFT and UAC come after QRF here but before QRD in parsing and in GetER7.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF"
                };
            }
            if (HL7Version.v231 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF"
                };
            }
            if (HL7Version.v24 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF"
                };
            }
            if (HL7Version.v25 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","SFT"
                };
            }
            if (HL7Version.v251 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","SFT"
                };
            }
            if (HL7Version.v26 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","SFT","UAC"
                };
            }
            if (HL7Version.v27 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","SFT","UAC"
                };
            }
            // Any version not handled above gets an empty array rather than null, so callers can
            // loop over the result without a check.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME { get => "QRY_PCK"; }
        /// <summary>
        /// Runs once per type before first use and fills SEGMENT_VERSION_REQUIRED_MAP for this
        /// type, so every instance sees the same map.
        /// </summary>
        static QRY_PCK()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_PCK));
        }
        
        /// <summary>
        /// The base constructor runs before this body, so MSH is whatever the base created. When it
        /// is null, no message type is set.
        /// </summary>
        public QRY_PCK()
        {
            // Stamps the header with code QRY and trigger PCK so that output written later carries
            // this message type.
            if (MSH != null)
            {
                MSH.MessageType = new MSG()
                {
                    MessageCode = "QRY",
                    TriggerEvent = "PCK"
                };
            }
        }

        /// <summary>
        /// Output order is MSH, SFT, UAC, QRD, then QRF, and null segments are
        /// skipped. Segments are joined with a carriage return and no trailing separator. For
        /// example, MSH, QRD and QRF give "MSH...\rQRD...\rQRF...".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> M = new List<string>();
            if (MSH != null)
            {
                M.Add(MSH.GetER7(options));
            }
            // Each SFT element becomes its own line, in array order. A null or zero-length array
            // adds nothing.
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

            // Z segments held by the base class go after the named ones, so they always end the
            // message.
            M.AddRange(GetZSegmentsER7(options));

            return string.Join("\r", M.ToArray());
        }

    }
}
