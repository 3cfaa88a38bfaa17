/*
 * Reads and writes an ORDER group made of one ORC segment followed by ORDER_DETAIL_PPR_PC1 groups,
 * with the rules for each HL7 version carried in attributes on the two properties. CanConsume
 * decides whether a segment line can open the group, then ConsumeTextSegmentsForGroup fills ORC
 * and the detail array from a shared stack of lines. GetER7 turns the properties back into segment
 * text.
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
    public class ORDER_PPR_PC1 : AbstractGroup
    {

        /// <summary>
        /// Built once in the static constructor and shared by all instances; the base class reads
        /// it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static ORDER_PPR_PC1()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The type argument ties the map's contents to this class.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PPR_PC1));
        }

        [DataMember]
        [PropertyClassification("88 ORC", 88)]
        [HL7Field(HL7Version.v23	, 88, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231	, 88, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v24	, 88, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25	, 38, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251	, 38, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26	, 39, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27    , 39, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28	, 41, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281	, 41, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        [DataMember]
        [PropertyClassification("89 ORDER_DETAIL", 89)]
        [HL7Field(HL7Version.v23, 89, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPR_PC1")]
        [HL7Field(HL7Version.v231, 89, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPR_PC1")]
        [HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPR_PC1")]
        [HL7Field(HL7Version.v25, 39, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPR_PC1")]
        [HL7Field(HL7Version.v251, 39, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPR_PC1")]
        [HL7Field(HL7Version.v26, 40, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPR_PC1")]
        [HL7Field(HL7Version.v27	, 40, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PPR_PC1")]
        [HL7Field(HL7Version.v28	, 42, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPR_PC1")]
        [HL7Field(HL7Version.v281	, 42, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPR_PC1")]
        public ORDER_DETAIL_PPR_PC1[] ORDER_DETAIL { get; set; }

        /// <summary>
        /// Both calls take lines from the same stack, so the order of the calls sets the order in
        /// which ORC and detail segments are expected.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            ORDER_DETAIL = ProcessGroupArray<ORDER_DETAIL_PPR_PC1>(availableData, options, "ORDER_DETAIL");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool segmentResult;
            // The match ignores case, so a line starting "orc|" counts the same as "ORC|".
            segmentResult = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            // If ORC is required for options.Version, the group can only start on an ORC line. If
            // ORC is optional, a match still settles the test and only a miss goes on to the
            // detail check. For example, with ORC required and a line starting "OBR", this returns
            // false without asking ORDER_DETAIL.
            if (IsRequired("ORC", options.Version) || segmentResult)
            {
                return segmentResult;
            }
            // A new, empty detail instance is asked whether it could start on this line, so an
            // order without ORC can still begin at its detail segments.
            segmentResult = new ORDER_DETAIL_PPR_PC1().CanConsume(availableData, options);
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
            // Children whose text is null or empty are skipped, so no blank segment lines appear.
            // If both properties are null, the result is an empty string.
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
                for (int index = 0; index < ORDER_DETAIL.Length; index++)
                {
                    string child = this.ORDER_DETAIL[index].GetER7(options);
                    if (!string.IsNullOrEmpty(child))
                    {
                        segmentStrings.Add(child);
                    }
                }
            }
            // Segments are joined with a carriage return. For example, ORC text "ORC|NW" and
            // detail texts "A" and "" give "ORC|NW\rA".
            return string.Join("\r", segmentStrings.ToArray());
        }

    }
}
