/*
 * Represents a query group made of a QRD segment, an optional QRF segment and a repeating
 * CLOCK_AND_STATISTICS subgroup, and moves it between HL7 segment text and typed properties.
 * CanConsume decides whether a segment line can open the group. ConsumeTextSegmentsForGroup pops
 * the three members off the shared stack in declaration order, and GetER7 writes them back in that
 * same order.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class QRY_WITH_DETAIL : AbstractGroup
    {
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// A static constructor runs once per type, after the field initializer has created the
        /// empty dictionary, so the map that every instance shares through
        /// MAP_OF_SEGMENT_TO_REQUIRED is filled only once.
        /// </summary>
        static QRY_WITH_DETAIL()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QRY_WITH_DETAIL));
        }

        /// <summary>
        /// QRD is single and required in all five listed versions; only the integer argument
        /// differs by version: 3 in v2.4, 5 in v2.6 and 4 in the others.
        /// </summary>
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "QRD")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("4 QRD", 4)]
        public QRD QRD { get; set; }

        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QRF")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QRF")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("5 QRF", 5)]
        public QRF QRF { get; set; }

        /// <summary>
        /// CLOCK_AND_STATISTICS is repeating and required, and unlike QRD and QRF it has no v2.3.1
        /// entry.
        /// </summary>
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATISTICS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATISTICS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATISTICS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.True, "CLOCK_AND_STATISTICS")]
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("8 CLOCK_AND_STATISTICS", 8)]
        public CLOCK_AND_STATISTICS[] CLOCK_AND_STATISTICS { get; set; }

        /// <summary>
        /// The order of these calls decides which stack entries each member receives: QRD is taken
        /// first, then QRF, then the CLOCK_AND_STATISTICS groups that ProcessGroupArray assembles.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
            this.QRF = PopSegmentParseAndCheckRequired<QRF>(availableData, options, "QRF");
            this.CLOCK_AND_STATISTICS = ProcessGroupArray<CLOCK_AND_STATISTICS>(availableData, options, "CLOCK_AND_STATISTICS");
        }

        /// <summary>
        /// Returns at the first member that is required for options.Version or whose three-letter
        /// prefix matches, using an ordinal, case-insensitive test. With QRD required, 'qrd|...'
        /// gives true, while 'QRF|...' gives false before QRF is ever tested. A null line throws on
        /// StartsWith.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isQRDSegment = availableData.StartsWith("QRD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("QRD", options.Version) || isQRDSegment)
            {
                return isQRDSegment;
            }

            bool isQRFSegment = availableData.StartsWith("QRF", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("QRF", options.Version) || isQRFSegment)
            {
                return isQRFSegment;
            }

            // CLOCK_AND_STATISTICS is a nested group rather than one segment, so the CanConsume of
            // a throwaway instance judges the line.
            CLOCK_AND_STATISTICS tmpCLOCK_AND_STATISTICS = new CLOCK_AND_STATISTICS();
            bool isCLOCK_AND_STATISTICSSegment = tmpCLOCK_AND_STATISTICS.CanConsume(availableData, options);
            if (IsRequired("CLOCK_AND_STATISTICS", options.Version) || isCLOCK_AND_STATISTICSSegment)
            {
                return isCLOCK_AND_STATISTICSSegment;
            }


            return false;
        }
        /// <summary>
        /// Writes the non-null members in consume order, drops any null or empty text, and joins
        /// the rest with carriage returns, the HL7 segment separator. No separator trails the last
        /// segment, and an empty group yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) 
        {
        List<string> segmentList = new List<string>();
            string segmentText;
            if (this.QRD != null)
            {
                segmentText = this.QRD.GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
            if (this.QRF != null)
            {
                segmentText = this.QRF.GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
            if (this.CLOCK_AND_STATISTICS != null && (this.CLOCK_AND_STATISTICS.Length > 0))
                    {
            for (int i = 0; i < this.CLOCK_AND_STATISTICS.Length; i++)
            {
                    segmentText = this.CLOCK_AND_STATISTICS[i].GetER7(options);
                if (!string.IsNullOrEmpty(segmentText))
                {
                    segmentList.Add(segmentText);
                }
            }
                }
            return string.Join("\r", segmentList.ToArray());
        }

        public override string HL7ENTITY_TYPE_NAME { get { return "QRY_WITH_DETAIL"; } }
    }
}
