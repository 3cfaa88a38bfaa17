/*
 * Moves an HL7 query group, a QRD segment followed by a QRF segment, between ER7 text and typed
 * properties. QRD is marked required and QRF is not, in every version listed on them. CanConsume
 * decides whether a segment line opens the group. ConsumeTextSegmentsForGroup then fills QRD and
 * then QRF from the shared stack of lines, and GetER7 writes them back in that order. The required
 * flags for each version come from a static map built once for the type and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties.Attributes;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Properties;
using TorveNor.Utilities;
using TorveNor.ServiceLayer.Services.ContextData;
using TorveNor.ServiceLayer.Actions.Common;
using TorveNor.ServiceLayer;
using TorveNor.Data;

namespace FenveLix {
    [DataContract]
    public class QRY_WITH_DETAIL_NMQ_N01 : AbstractGroup {
        /// <summary>
        /// Static and shared by all instances. The static constructor fills it before first use,
        /// and the base class reads it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The position moves by version (3 under v24, 5 under v26, 4 otherwise), while the
        /// required flag stays true in all five listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 QRD", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; }

        /// <summary>
        /// Optional in all five versions; the position is 5, except 6 under v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 QRF", 5)]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QRF")]
        public QRF QRF { get; set; }


        /// <summary>
        /// QRD is taken before QRF, the same order that CanConsume tests and GetER7 writes.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options) {
            this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
            this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
        }
        /// <summary>
        /// Returns true when the line starts with QRD, or when QRD is not required and the line
        /// starts with QRF. The match is a case-insensitive prefix test. A line that starts with
        /// QRF opens the group only if IsRequired reports QRD as not required for the parsed
        /// version. Example: "qrd|x" gives true in the first branch whatever the version.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options) {
            bool qrdC = availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase );
            if(IsRequired("QRD", options.Version) || qrdC) {
                if(!qrdC) {
                    return false;
                }
            } else {
                bool qrfC = availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase );
                // Reached only when QRD is optional and absent; QRF must then be present, or
                // required and present, to return true.
                if(IsRequired("QRF", options.Version) || qrfC) {
                    if(!qrfC) {
                        return false;
                    }
                } else {
                    // Neither segment is required or present, so the line belongs to something
                    // else.
                    return false;
                }
            }
            return true;
        }

        override protected Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { 
            get {
                return QRY_WITH_DETAIL_NMQ_N01.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME {  
            get {
                // The entity name drops the message suffix that the class name carries.
                return "QRY_WITH_DETAIL";
            }
        }

        /// <summary>
        /// Runs once before the type is first used, so the map is built before any instance needs
        /// the required flags.
        /// </summary>
        static QRY_WITH_DETAIL_NMQ_N01() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(QRY_WITH_DETAIL_NMQ_N01.SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_WITH_DETAIL_NMQ_N01));
        }

        public override String GetER7(HL7ParserOptions options) {
            List<string> retList = new List<string>();
            if(this.QRD != null) {
                string segmentER7 = this.QRD.GetER7(options);
                if(!String.IsNullOrEmpty(segmentER7)) {
                        retList.Add(segmentER7);
                }
            }
            if(this.QRF != null) {
                string segmentER7 = this.QRF.GetER7(options);
                if(!String.IsNullOrEmpty(segmentER7)) {
                        retList.Add(segmentER7);
                }
            }
            // Joins the present, non-empty segments with a carriage return and no trailing one.
            // Example: with both set, the result is QRD's text, then "\r", then QRF's text; with
            // only QRF set, it is QRF's text alone.
            return String.Join("\r", retList.ToArray());
        }
    }
}
