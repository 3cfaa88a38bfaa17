/*
 * Represents a QRY message with trigger Q02 and moves it between segment objects and ER7 text.
 * ConsumeTextSegments picks a sequence by options.Version and reads QRD, QRF and DSC from a stack
 * of segment strings, with SFT from v25 and UAC in v26. It then passes any leftovers to the base
 * Z-segment reader. GetER7 writes the present segments in that same order, with MSH first and Z
 * segments last. Versions v23 through v26 are covered, and a static per-type dictionary filled by
 * the static constructor is shared by all instances and read by the base class.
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
    public class QRY_Q02 : AbstractMessage
    {
        /// <summary>
        /// QRD is the single required segment. Its position depends on what comes before it: 2 in
        /// v23 to v24, 3 in v25 and v251 after SFT, and 4 in v26 after UAC.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("QRD", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; }
        /// <summary>
        /// QRF is optional, at position 4 up to v251 and 5 in v26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("QRF", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; }
        /// <summary>
        /// DSC is the optional closing segment, at position 7 in v23 to v24, 5 in v25 and v251, and
        /// 6 in v26.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("DSC", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }
        /// <summary>
        /// SFT repeats, hence the array. It stays unset in v23 to v24, which have no SFT attribute
        /// or parse step.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// Only v26 defines UAC; other versions leave it null.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// The pop order in each branch is the newer segments, then QRD, QRF, DSC. It must follow
        /// the text order, because each call takes the next segment from the stack.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // Each if tests a distinct version, so at most one block runs. For a version not
            // listed, no named segment is read and only the Z-segment step can apply.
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
            // From v25, SFT is read first as an array. Then comes the same QRD, QRF, DSC sequence
            // as in the older versions.
            if (HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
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
            // v26 inserts UAC after SFT and before QRD, the same place GetER7 writes it.
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
                DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
            }

            // Skips the base Z-segment reader when the stack is null or has nothing left on it.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }

        /// <summary>
        /// Static and private to this type, so Q02 instances share one map kept apart from the
        /// other message classes. Its initializer runs before the static constructor uses it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get => SEGMENT_VERSION_REQUIRED_MAP; }

        /// <summary>
        /// Returns the segment names allowed for a version, including MSH. SFT and UAC are listed
        /// after DSC even though they come before QRD in the message.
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
            if (HL7Version.v26 == version)
            {
                return new string[]
                {
                    "MSH","QRD","QRF","DSC","SFT","UAC"
                };
            }
            // Unlisted versions, v27 among them, return an empty array instead of null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME { get => "QRY_Q02"; }
        /// <summary>
        /// Fills SEGMENT_VERSION_REQUIRED_MAP once, before the first instance or static use of
        /// QRY_Q02.
        /// </summary>
        static QRY_Q02()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_Q02));
        }
        
        /// <summary>
        /// The base constructor runs first. If it leaves MSH null, no message type is set here.
        /// </summary>
        public QRY_Q02()
        {
            if (MSH != null)
            {
                // Labels the header with code QRY and trigger Q02 for later output.
                MSH.MessageType = new MSG()
                {
                    MessageCode = "QRY",
                    TriggerEvent = "Q02"
                };
            }
        }

        /// <summary>
        /// Builds the ER7 text as MSH, each SFT, UAC, QRD, QRF and DSC, then Z segments, skipping
        /// any that are null. Segments are joined by carriage returns with nothing after the last;
        /// for example, MSH, QRD and DSC alone give "MSH...\rQRD...\rDSC...".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> M = new List<string>();
            if (MSH != null)
            {
                M.Add(MSH.GetER7(options));
            }
            // An empty or null SFT array contributes no lines. Otherwise each element is written
            // in array order.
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
            // DSC is the last named segment written.
            if (DSC != null)
            {
                M.Add(DSC.GetER7(options));
            }

            // Z segments from the base class always follow the named ones.
            M.AddRange(GetZSegmentsER7(options));

            // No carriage return follows the last segment.
            return string.Join("\r", M.ToArray());
        }

    }
}
