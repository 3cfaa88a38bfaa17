/*
 * Holds one order-detail group of an HL7 RGV_O01 message for v2.3 and v2.3.1: a required RXO
 * segment and a single optional supplement group. CanConsume decides from one raw segment line
 * whether the group can start there. ConsumeTextSegmentsForGroup then takes RXO and then the
 * supplement from the shared segment stack, and GetER7 writes them back out. The static required
 * map is built once for the type and is read by the base class through MAP_OF_SEGMENT_TO_REQUIRED.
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
    /// (Source: http://hl7-definition.caristix.com/v2/HL7v2.3/Groups/RGV_O01.ORDER_DETAIL)
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_RGV_O01 : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The runtime runs this once, before the type's first use, so the shared map is already
        /// filled when any instance parses.
        /// </summary>
        static ORDER_DETAIL_RGV_O01()
        { //Now we need to set up the static constructor
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RGV_O01));
        }
        [DataMember]
        [PropertyClassification("28 RXO", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v231, 29, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { get; set; }
        /// <summary>
        /// Here the supplement is a single object rather than an array, so it is parsed with
        /// ProcessGroup instead of the array helper.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 ORDER_DETAIL_SUPPLEMENT", 29)]
        [HL7Field(HL7Version.v23, 29, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RGV_O01")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RGV_O01")]
        public ORDER_DETAIL_SUPPLEMENT_RGV_O01 ORDER_DETAIL_SUPPLEMENT { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            // This runs after RXO has been taken from the same stack, which keeps the segments in
            // group order.
            ORDER_DETAIL_SUPPLEMENT = ProcessGroup<ORDER_DETAIL_SUPPLEMENT_RGV_O01>(availableData, options,"ORDER_DETAIL_SUPPLEMENT");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var datarxo = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            // Because both listed versions mark RXO required, this line settles the result for
            // them: it is true only for a line starting with RXO, in any letter case.
            if (IsRequired("RXO", options.Version) || datarxo) return datarxo;
            // This is reached only if the version's map does not mark RXO required and the line is
            // not RXO.
            var objectORDER_DETAIL_SUPPLEMENT = new ORDER_DETAIL_SUPPLEMENT_RGV_O01();
            var dataORDER_DETAIL_SUPPLEMENT = objectORDER_DETAIL_SUPPLEMENT.CanConsume(availableData, options);
            if (IsRequired("ORDER_DETAIL_SUPPLEMENT", options.Version) || dataORDER_DETAIL_SUPPLEMENT) return dataORDER_DETAIL_SUPPLEMENT;
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME => "ORDER_DETAIL";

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
            // There is only one supplement to write, so no loop is needed. An empty result is
            // dropped so the join adds no blank segment.
            if (this.ORDER_DETAIL_SUPPLEMENT != null)
            {
                var temp_ORDER_DETAIL_SUPPLEMENT = this.ORDER_DETAIL_SUPPLEMENT.GetER7(options);
                if (!string.IsNullOrEmpty(temp_ORDER_DETAIL_SUPPLEMENT))
                {
                    allSegments.Add(temp_ORDER_DETAIL_SUPPLEMENT);
                }
            }
            // The segments are joined with carriage returns. RXO alone yields just its own text,
            // with no trailing separator.
            return string.Join("\r", allSegments.ToArray());
        }
    }
}
