/*
 * Represents an order-document group of repeating OBX segments, repeating PRT segments and a
 * single TXA segment, and converts it between segment text and objects. Parsing fills the three
 * members from a shared stack of lines. CanConsume checks one line to decide whether the group can
 * start there, and GetER7 writes the members back in the same order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// ORDER Document OUL_R24
    /// </summary>
    [DataContract]
    public class ORDER_DOCUMENT_OUL_R24 : AbstractGroup
    {
        /// <summary>
        /// Filled once by the static constructor via SetupStaticPropertyMap and returned to the
        /// base class through MAP_OF_SEGMENT_TO_REQUIRED; shared by all instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// OBX is an array for every version, though the attributes mark it repeating only in v25,
        /// v251 and v26, and required only in v27, v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 OBX", 9)]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v25, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 30, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }


        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }


        /// <summary>
        /// TXA carries attributes only for v28 and v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("31 TXA", 31)]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.False, HL7Required.True, "TXA")]
        public TXA TXA { get; set; }



        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // OBX, then PRT, then TXA: the calls share one stack, so this order is the order the
            // segments must appear.
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The first member that is required for the version or matches the line's leading
            // three characters (case ignored) decides the result. For "PRT|..." with OBX optional,
            // the OBX test fails without returning and the PRT test returns true. With OBX
            // required, the same line returns false.
            bool beginnerStringMatches = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            beginnerStringMatches = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            beginnerStringMatches = availableData.StartsWith("TXA", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TXA", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "ORDER_DOCUMENT";


        static ORDER_DOCUMENT_OUL_R24()
        {

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DOCUMENT_OUL_R24));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Null or empty arrays and members whose text is empty are skipped, so no blank lines
            // appear between segments.
            List<string> segmentStrings = new List<string>();
            if (OBX != null && OBX.Length > 0)
            {
                for (int index = 0; index < OBX.Length; index++)
                {
                    string stringValue = OBX[index].GetER7(options);
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        segmentStrings.Add(stringValue);
                    }
                }
            }
            if (PRT != null && PRT.Length > 0)
            {
                for (int index = 0; index < PRT.Length; index++)
                {
                    string stringValue = PRT[index].GetER7(options);
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        segmentStrings.Add(stringValue);
                    }
                }
            }
            if (TXA != null)
            {
                string stringValue = TXA.GetER7(options);
                if (!string.IsNullOrEmpty(stringValue))
                {
                    segmentStrings.Add(stringValue);
                }
            }
            // Joined with carriage returns, the HL7 segment separator.
            return string.Join("\r", segmentStrings);
        }
    }
}
