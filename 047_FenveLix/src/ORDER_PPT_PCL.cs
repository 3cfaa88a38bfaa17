/*
 * Reads and writes an ORDER group of one ORC segment followed by ORDER_DETAIL_PPT_PCL groups, with
 * per-version rules in attributes on the two properties. CanConsume decides whether a line can
 * start the group, ConsumeTextSegmentsForGroup fills ORC and then the detail array from a shared
 * stack of lines, and GetER7 writes them back as carriage-return-separated text.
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
    public class ORDER_PPT_PCL : AbstractGroup
    {

        /// <summary>
        /// Filled once by the static constructor and shared by all instances; the base class reads
        /// it via MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static ORDER_PPT_PCL()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing this class's type makes the map describe this class's properties.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_PPT_PCL));
        }

        [DataMember]
        [PropertyClassification("107 ORC", 107)]
        [HL7Field(HL7Version.v23, 107, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v231	, 110, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v24	, 110, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v25	, 47, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v251	, 47, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v26	, 48, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v27    , 48, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// The property is an array for every listed version. The repeat flag in the attributes
        /// still varies from version to version.
        /// </summary>
        [DataMember]
        [PropertyClassification("108 ORDER_DETAIL", 108)]
        [HL7Field(HL7Version.v23, 108, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PPT_PCL")]
        [HL7Field(HL7Version.v231	, 111, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PPT_PCL")]
        [HL7Field(HL7Version.v24	, 111, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPT_PCL")]
        [HL7Field(HL7Version.v25	, 48, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPT_PCL")]
        [HL7Field(HL7Version.v251	, 48, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPT_PCL")]
        [HL7Field(HL7Version.v26	, 49, HL7Repeat.True, HL7Required.False, "ORDER_DETAIL_PPT_PCL")]
        [HL7Field(HL7Version.v27	, 49, HL7Repeat.False, HL7Required.False, "ORDER_DETAIL_PPT_PCL")]
        public ORDER_DETAIL_PPT_PCL[] ORDER_DETAIL { get; set; }

        /// <summary>
        /// Both calls draw on the same stack, so ORC is expected before the detail segments.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            ORDER_DETAIL = ProcessGroupArray<ORDER_DETAIL_PPT_PCL>(availableData, options, "ORDER_DETAIL");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool segmentResult;
            // The comparison ignores case, so "orc|" and "ORC|" both match.
            segmentResult = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            // When ORC is required for options.Version, the answer is decided here: true only on
            // an ORC line. When ORC is optional, a matching line also returns here, while a miss
            // moves on to ask ORDER_DETAIL.
            if (IsRequired("ORC", options.Version) || segmentResult)
            {
                return segmentResult;
            }
            // A new, empty detail instance tests the line, so an order with no ORC can open at its
            // detail segments.
            segmentResult = new ORDER_DETAIL_PPT_PCL().CanConsume(availableData, options);
            if (IsRequired("ORDER_DETAIL", options.Version) || segmentResult)
            {
                return segmentResult;
            }
            // Reached only when neither part is required and neither matches the line.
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
            // Null children and children with empty text are skipped, so no blank segments are
            // written. If nothing is set, an empty string is returned.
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
            // For example, ORC text "ORC|NW" plus detail texts "" and "B" joins to "ORC|NW\rB".
            return string.Join("\r", segmentStrings.ToArray());
        }

    }
}
