/*
 * Converts a QRY message with trigger PC4 between ER7 text and typed segment properties for HL7
 * versions v23 through v27. The static constructor passes the class-wide required-segment map to
 * SetupStaticPropertyMap, and MAP_OF_SEGMENT_TO_REQUIRED hands that same map back to the base
 * class. ConsumeTextSegments fills SFT, UAC, QRD and QRF from a stack of text lines. GetER7 writes
 * MSH and then those properties back in the same order. The HL7Field attributes and
 * GetSegmentListForVersion record, for each version, which segments exist, where each one sits and
 * which one is required.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Flow;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// An instance holds at most one QRD, QRF and UAC and any number of SFT segments. MSH is
    /// inherited, not declared here.
    /// </summary>
    [DataContract()]
    public class QRY_PC4 : AbstractMessage
    {

        /// <summary>
        /// C# runs the field initializer for SEGMENT_VERSION_REQUIRED_MAP before this body, so the
        /// dictionary passed here already exists even though it is declared further down. This body
        /// runs once per type, before the first instance is created or a static member is used.
        /// </summary>
        static QRY_PC4()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_PC4));
        }
        public QRY_PC4()
        {
            // The base constructor has already run at this point. If it left MSH unset, no message
            // type is stamped and construction still succeeds.
            if (this.MSH != null)
            {
                // A new MSG replaces any message type the base set, so a fresh instance that has
                // an MSH reports QRY with trigger PC4.
                this.MSH.MessageType = new MSG() { MessageCode = "QRY", TriggerEvent = "PC4" };
            }
        }

        /// <summary>
        /// QRD is the only segment marked required in any version. Its position moves from 2 to 3
        /// in v25 and v251, where SFT takes position 2. It moves to 4 in v26 and v27, where UAC
        /// takes position 3.
        /// </summary>
        [DataMember()]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [PropertyClassification("QRD", 2)]
        public QRD QRD { get; set; }

        /// <summary>
        /// QRF is optional. Its position is 4 through v251 and 5 in v26 and v27.
        /// </summary>
        [DataMember()]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [PropertyClassification("QRF", 4)]
        public QRF QRF { get; set; }

        /// <summary>
        /// SFT appears only from v25 on and is the one repeating segment, so it is held as an
        /// array. GetER7 writes nothing for either null or an empty array.
        /// </summary>
        [DataMember()]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [PropertyClassification("SFT", 2)]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC is defined only for v26 and v27, so earlier versions never parse it. GetER7 does not
        /// check the version and writes UAC whenever it is set.
        /// </summary>
        [DataMember()]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [PropertyClassification("UAC", 3)]
        public UAC UAC { get; set; }


        /// <summary>
        /// Segments are popped from the stack in the fixed order SFT, UAC, QRD, QRF, limited to the
        /// ones the version defines. Swapping two calls changes which text line each property is
        /// parsed from. The version checks are separate ifs rather than else-ifs. For a version not
        /// listed here, nothing is popped, and all remaining lines fall through to Z-segment
        /// handling.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                // In v23, v231 and v24 the top of the stack is read as QRD. SFT and UAC are not
                // assigned, so any values they already hold survive the parse.
                this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            if (HL7Version.v25 == options.Version)
            {
                // SFT is taken with the array variant because the segment repeats, and it must
                // come off the stack before QRD.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // In v26 and v27, UAC sits between SFT and QRD, matching its field position 3.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            }
            // The null and count check guards only this Z-segment step. The pops above receive
            // availableData unchecked.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            
            // The same stack object is returned, so the caller sees every pop made above.
            return availableData;
        }

        /// <summary>
        /// One dictionary is shared by all instances of this class. It is reached only through the
        /// static constructor and MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }


        /// <summary>
        /// The list gives MSH first and then the other segments in alphabetical order, not in wire
        /// order. For v26 it is MSH, QRD, QRF, SFT, UAC, while GetER7 writes SFT and UAC before
        /// QRD. Use it for membership, not position. An unknown version yields an empty array, not
        /// null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "QRD", "QRF" };
            } else if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "QRD", "QRF" };
            } else if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "QRD", "QRF" };
            } else if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "QRD", "QRF", "SFT" };
            } else if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "QRD", "QRF", "SFT" };
            } else if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "QRD", "QRF", "SFT", "UAC" };
            } else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "QRD", "QRF", "SFT", "UAC" };
            }
            else
                return new string[0];
        }
        /// <summary>
        /// This literal matches the class name and the message code plus trigger stamped in the
        /// constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "QRY_PC4"; } }


        /// <summary>
        /// Writes segments in the order MSH, each SFT, UAC, QRD, QRF, and then the custom segments,
        /// joined by carriage returns. Null segments are left out entirely rather than written as
        /// empty lines. For example, MSH plus QRD alone produce "MSH...\rQRD...", with no trailing
        /// separator. If every segment is null and there are no Z segments, the result is an empty
        /// string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> m = new List<string>();
            if (MSH != null)
            {
                m.Add(MSH.GetER7(options));
            }
            // Elements are read without their own null check, so the array must hold no null
            // entries.
            if (SFT != null && SFT.Length > 0)
            {
                for (var i = 0; i < SFT.Length; i++) {
                        m.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null)
            {
                m.Add(UAC.GetER7(options));
            }
            if (QRD != null)
            {
                m.Add(QRD.GetER7(options));
            }
            if (QRF != null)
            {
                m.Add(QRF.GetER7(options));
            }
            // Z segments always follow every standard segment.
            m.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", m.ToArray());
        }
    }
}
