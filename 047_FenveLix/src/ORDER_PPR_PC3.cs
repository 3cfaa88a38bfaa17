/*
 * Reads and writes an ORDER group holding one ORC segment and at most one ORDER_DETAIL_PPR_PC3
 * group, with attributes only for HL7 v23. CanConsume checks whether a line can start the group,
 * ConsumeTextSegmentsForGroup fills ORC and then the detail from a shared line stack, and GetER7
 * rebuilds the text.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    [DataContract]
    public class ORDER_PPR_PC3 : AbstractGroup
    {

        /// <summary>
        /// A per-type static map of required flags, filled once and handed to the base class
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static ORDER_PPR_PC3()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PPR_PC3));
        }

        [DataMember]
        [PropertyClassification("88 ORC", 88)]
        [HL7Field(HL7Version.v23, 88, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        [DataMember]
        [PropertyClassification("89 ORDER_DETAIL", 89)]
        [HL7Field(HL7Version.v23, 89, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPR_PC3")]
        public ORDER_DETAIL_PPR_PC3 ORDER_DETAIL { get; set; }

        /// <summary>
        /// Order matters: ORC is popped first, then the single detail group is built from whatever
        /// lines remain.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            ORDER_DETAIL = ProcessGroup<ORDER_DETAIL_PPR_PC3>(availableData, options, "ORDER_DETAIL");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool segmentResult;
            segmentResult = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            // If ORC is required, only a line beginning with "ORC" in any case can open the group.
            // If ORC is optional and the line doesn't match, the detail group gets a chance.
            if (IsRequired("ORC", options.Version) || segmentResult)
            {
                return segmentResult;
            }
            // A new detail instance judges the line, so an order can begin at its detail segments
            // when ORC is optional.
            segmentResult = new ORDER_DETAIL_PPR_PC3().CanConsume(availableData, options);
            if (IsRequired("ORDER_DETAIL", options.Version) || segmentResult)
            {
                return segmentResult;
            }
            return false;
        }
        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ORDER"; }
        }
        public override string GetER7(HL7ParserOptions options)
        {
            // Each child is included only if it is non-null and gives non-empty text. An empty
            // group produces an empty string.
            List<string> segmentStrings = new List<string>();
            if (this.ORC != null)
            {
                string child = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(child))
                {
                    segmentStrings.Add(child);
                }
            }
            if (this.ORDER_DETAIL != null)
            {
                string child = this.ORDER_DETAIL.GetER7(options);
                if (!string.IsNullOrEmpty(child))
                {
                    segmentStrings.Add(child);
                }
            }
            // The output is joined with carriage returns, so two children "ORC|1" and "D" become
            // "ORC|1\rD".
            return string.Join("\r", segmentStrings.ToArray());
        }

    }
}
