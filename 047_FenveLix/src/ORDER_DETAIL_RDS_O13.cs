/*
 * Holds one order-detail group of an HL7 RDS_O13 message: an RXO segment followed by supplement
 * groups. CanConsume looks at the next raw segment line to decide whether the group can start
 * there. ConsumeTextSegmentsForGroup then fills RXO and the supplements, in that order, from one
 * shared stack of segment strings. GetER7 turns the filled members back into segment text. A
 * static map, built once for this type, is what the base class reads to learn which members each
 * version requires.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Linq;
using TorveNor.Design.Properties;
using TorveNor.Utilities;

namespace FenveLix
{
    /// <summary>
    /// (Source: http://hl7-definition.caristix.com/v2/HL7v2.6/Groups/RDS_O13.ORDER_DETAIL)
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_RDS_O13 : AbstractGroup
    {
        /// <summary>
        /// One map serves every instance of this class and is handed to the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED. Because it is static per class, each group type keeps its
        /// own required rules.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static ORDER_DETAIL_RDS_O13()
        { //Now we need to set up the static constructor
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The runtime runs a static constructor once, before the type is first used, so every
            // instance sees an already filled map. The helper is given this class's Type, which
            // carries the HL7Field attributes declared below.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RDS_O13));
        }
        /// <summary>
        /// RXO is marked required in every listed version, but its position number moves between
        /// versions: 32 in v2.4, 21 in v2.5 and v2.5.1, 22 in v2.6, 26 in v2.7, and 29 in v2.8 and
        /// v2.8.1.
        /// </summary>
        [DataMember]
        [PropertyClassification("32 RXO", 32)]
        [HL7Field(HL7Version.v24, 32, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { get; set; }
        /// <summary>
        /// The property is an array in every version and is always parsed with the array helper,
        /// although only the v2.4 and v2.6 attributes mark it as repeating.
        /// </summary>
        [DataMember]
        [PropertyClassification("33 ORDER_DETAIL_SUPPLEMENT", 33)]
        [HL7Field(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RDS_O13")]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RDS_O13")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RDS_O13")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RDS_O13")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RDS_O13")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RDS_O13")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RDS_O13")]
        public ORDER_DETAIL_SUPPLEMENT_RDS_O13[] ORDER_DETAIL_SUPPLEMENT { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Both calls read the same stack, so the order matters. RXO is taken before the
            // supplement groups, which matches the order in which these segments appear in the
            // group.
            RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            ORDER_DETAIL_SUPPLEMENT = ProcessGroupArray<ORDER_DETAIL_SUPPLEMENT_RDS_O13>(availableData, options,"ORDER_DETAIL_SUPPLEMENT");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The prefix test ignores case, so a line starting "rxo|" matches as well as one
            // starting "RXO|".
            var datarxo = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            // This returns as soon as RXO is either required for the version or present. The
            // attributes mark RXO required in every listed version, so for those versions a line
            // such as "NTE|..." gives false and the supplement check never runs.
            if (IsRequired("RXO", options.Version) || datarxo) return datarxo;
            // This is reached only when RXO is optional for the version and the line is not RXO. A
            // throwaway supplement instance then decides whether the line can open a supplement
            // group.
            var objectORDER_DETAIL_SUPPLEMENT = new ORDER_DETAIL_SUPPLEMENT_RDS_O13();
            var dataORDER_DETAIL_SUPPLEMENT = objectORDER_DETAIL_SUPPLEMENT.CanConsume(availableData, options);
            if (IsRequired("ORDER_DETAIL_SUPPLEMENT", options.Version) || dataORDER_DETAIL_SUPPLEMENT) return dataORDER_DETAIL_SUPPLEMENT;
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME => "ORDER_DETAIL";

        /// <summary>
        /// Builds the group's text with RXO first, then each supplement in array order. Null
        /// members and empty results are skipped so that no blank segment is written.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var allSegments = new List<string>();
            if (this.RXO != null) {
                var temp_RXO = this.RXO.GetER7(options);
                if (!string.IsNullOrEmpty(temp_RXO))
                {
                    allSegments.Add(temp_RXO);
                }
            }
            if (this.ORDER_DETAIL_SUPPLEMENT != null && this.ORDER_DETAIL_SUPPLEMENT.Length > 0)
            {
                for (int i_ORDER_DETAIL_SUPPLEMENT = 0; i_ORDER_DETAIL_SUPPLEMENT < this.ORDER_DETAIL_SUPPLEMENT.Length; i_ORDER_DETAIL_SUPPLEMENT++)
                {
                    var temp_ORDER_DETAIL_SUPPLEMENT = this.ORDER_DETAIL_SUPPLEMENT[i_ORDER_DETAIL_SUPPLEMENT].GetER7(options);
                    if (!string.IsNullOrEmpty(temp_ORDER_DETAIL_SUPPLEMENT))
                    {
                        allSegments.Add(temp_ORDER_DETAIL_SUPPLEMENT);
                    }
                }
            }
            // Carriage return is the HL7 ER7 segment separator. For example, RXO text "RXO|a" with
            // supplements giving "X" and "" produces "RXO|a\rX". With nothing set, the result is
            // an empty string.
            return string.Join("\r", allSegments.ToArray());
        }
    }
}
