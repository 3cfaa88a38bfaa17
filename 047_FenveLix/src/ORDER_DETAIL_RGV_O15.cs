/*
 * Holds one order-detail group of an HL7 RGV_O15 message: an RXO segment followed by a list of
 * supplement groups. CanConsume checks whether a raw segment line can open the group, testing RXO
 * first and then the supplement. ConsumeTextSegmentsForGroup fills RXO and then the supplements
 * from the shared segment stack in that order. GetER7 rebuilds the segment text in that same
 * order. A static required map, built once for the type, lets the base class know which members
 * each version requires.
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
    /// (Source: http://hl7-definition.caristix.com/v2/HL7v2.6/Groups/RGV_O15.ORDER_DETAIL)
    /// </summary>
    [DataContract]
    public class ORDER_DETAIL_RGV_O15 : AbstractGroup
    {
        /// <summary>
        /// This map is static, so every instance of this group shares it. The base class reaches it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static ORDER_DETAIL_RGV_O15()
        { //Now we need to set up the static constructor
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The runtime runs this once, before first use of the type. The helper receives this
            // class's Type, which carries the HL7Field attributes.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RGV_O15));
        }
        /// <summary>
        /// RXO is required in every listed version. Only its position changes, for example from 29
        /// in v2.4 to 20 in v2.5 and 25 in v2.8.
        /// </summary>
        [DataMember]
        [PropertyClassification("29 RXO", 29)]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { get; set; }
        /// <summary>
        /// The property is an array and is parsed as one in all versions. The attributes mark it as
        /// repeating only for v2.4, v2.6, v2.8 and v2.8.1.
        /// </summary>
        [DataMember]
        [PropertyClassification("30 ORDER_DETAIL_SUPPLEMENT", 30)]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RGV_O15")]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RGV_O15")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RGV_O15")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RGV_O15")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RGV_O15")]
        [HL7Field(HL7Version.v28, 27, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RGV_O15")]
        [HL7Field(HL7Version.v281, 27, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_SUPPLEMENT_RGV_O15")]
        public ORDER_DETAIL_SUPPLEMENT_RGV_O15[] ORDER_DETAIL_SUPPLEMENT { get; set; }
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            // This must follow the RXO call because both read the same stack. Any supplement
            // segments come after RXO within the group.
            ORDER_DETAIL_SUPPLEMENT = ProcessGroupArray<ORDER_DETAIL_SUPPLEMENT_RGV_O15>(availableData, options,"ORDER_DETAIL_SUPPLEMENT");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // This is a case-insensitive prefix match, so "rxo|1" and "RXO|1" both count as RXO.
            var datarxo = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
            // Any version that requires RXO stops here. The result is simply whether the line
            // starts with RXO, so the supplement never gets a chance to claim the line.
            if (IsRequired("RXO", options.Version) || datarxo) return datarxo;
            // This is reached only when RXO is optional and absent. A temporary supplement
            // instance judges the line, and its answer is returned when the supplement is required
            // or matches.
            var objectORDER_DETAIL_SUPPLEMENT = new ORDER_DETAIL_SUPPLEMENT_RGV_O15();
            var dataORDER_DETAIL_SUPPLEMENT = objectORDER_DETAIL_SUPPLEMENT.CanConsume(availableData, options);
            if (IsRequired("ORDER_DETAIL_SUPPLEMENT", options.Version) || dataORDER_DETAIL_SUPPLEMENT) return dataORDER_DETAIL_SUPPLEMENT;
            return false;
        }
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override string HL7ENTITY_TYPE_NAME => "ORDER_DETAIL";

        /// <summary>
        /// Collects RXO text first, then every supplement's text in array order. Null members and
        /// empty strings are skipped so that no blank segments appear.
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
            // The result uses carriage returns between segments. For example, RXO "RXO|a" plus
            // supplements "S1" and "S2" gives "RXO|a\rS1\rS2".
            return string.Join("\r", allSegments.ToArray());
        }
    }
}
