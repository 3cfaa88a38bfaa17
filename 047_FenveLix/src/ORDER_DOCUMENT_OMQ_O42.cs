/*
 * Represents an order-document group holding, in order, SGH, OBX, repeating PRT, TXA, repeating
 * NTE and SGT segments, and converts it between segment text and objects.
 * ConsumeTextSegmentsForGroup fills the members one after another from a shared stack of lines.
 * CanConsume inspects a single line to decide whether this group may begin there, and GetER7
 * writes the members back in the same order. Per-version required flags live in a static map built
 * when the type is first used.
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
    /// Order Document OMQ_O42 
    /// </summary>
    [DataContract]
    public class ORDER_DOCUMENT_OMQ_O42 : AbstractGroup
    {
        /// <summary>
        /// Filled once per type by SetupStaticPropertyMap in the static constructor and exposed to
        /// the base class through MAP_OF_SEGMENT_TO_REQUIRED; all instances share it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// SGH and SGT carry attributes only for v281, while the other four members also list v28.
        /// </summary>
        [DataMember]
        [PropertyClassification("34 SGH", 34)]
        [HL7Field(HL7Version.v281, 34, HL7Repeat.False, HL7Required.True, "SGH")]
        public SGH SGH { get; set; }


        [DataMember]
        [PropertyClassification("28 OBX", 28)]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX OBX { get; set; }


        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }


        [DataMember]
        [PropertyClassification("30 TXA", 30)]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.True, "TXA")]
        public TXA TXA { get; set; }


        [DataMember]
        [PropertyClassification("4 NTE", 4)]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }


        [DataMember]
        [PropertyClassification("39 SGT", 39)]
        [HL7Field(HL7Version.v281, 39, HL7Repeat.False, HL7Required.True, "SGT")]
        public SGT SGT { get; set; }



        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The six calls run in segment order because each reads from the same stack; moving
            // one would make it look for its segment at the wrong position.
            SGH = PopSegmentParseAndCheckRequired<SGH>(availableData, options, "SGH");
            OBX = PopSegmentParseAndCheckRequired<OBX>(availableData, options, "OBX");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            SGT = PopSegmentParseAndCheckRequired<SGT>(availableData, options, "SGT");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Each member is tried in order, and the first one that is either required for the
            // version or matches the line's leading three characters (case ignored) decides the
            // answer; optional non-matching members are passed over. For a "TXA|..." line where
            // SGH, OBX and PRT are optional, the first three tests fall through and the TXA test
            // returns true. If SGH is required, the same line returns false at once.
            bool beginnerStringMatches = availableData.StartsWith("SGH", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("SGH", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            beginnerStringMatches = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            beginnerStringMatches = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            beginnerStringMatches = availableData.StartsWith("TXA", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TXA", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            beginnerStringMatches = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            beginnerStringMatches = availableData.StartsWith("SGT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("SGT", options.Version) || beginnerStringMatches)
                return beginnerStringMatches;
            // Reached only when every member is optional and none matches the line.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "ORDER_DOCUMENT";


        /// <summary>
        /// Runs once before the first instance is created or any static member is used, so the map
        /// is filled before parsing starts.
        /// </summary>
        static ORDER_DOCUMENT_OMQ_O42()
        {

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DOCUMENT_OMQ_O42));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Builds the text in declared order, skipping null members and segments whose text is
            // empty, so no blank lines appear.
            List<string> segmentStrings = new List<string>();
            if (SGH != null)
            {
                string stringValue = SGH.GetER7(options);
                if (!string.IsNullOrEmpty(stringValue))
                {
                    segmentStrings.Add(stringValue);
                }
            }
            if (OBX != null)
            {
                string stringValue = OBX.GetER7(options);
                if (!string.IsNullOrEmpty(stringValue))
                {
                    segmentStrings.Add(stringValue);
                }
            }
            // Repeating members emit one line per element in array order; a null or empty array
            // adds nothing.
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
            if (NTE != null && NTE.Length > 0)
            {
                for (int index = 0; index < NTE.Length; index++)
                {
                    string stringValue = NTE[index].GetER7(options);
                    if (!string.IsNullOrEmpty(stringValue))
                    {
                        segmentStrings.Add(stringValue);
                    }
                }
            }
            if (SGT != null)
            {
                string stringValue = SGT.GetER7(options);
                if (!string.IsNullOrEmpty(stringValue))
                {
                    segmentStrings.Add(stringValue);
                }
            }
            // Lines are joined with a carriage return, the HL7 segment separator, with none after
            // the last one. A group with nothing set yields an empty string.
            return string.Join("\r", segmentStrings);
        }
    }
}
