/*
 * Models the common-order group of an OUL_R24 message: an ORC segment, repeating PRT segments and
 * repeating ORDER_DOCUMENT_OUL_R24 groups. CanConsume tests one text line against the members in
 * declaration order, ConsumeTextSegmentsForGroup fills them from a shared stack in that order, and
 * GetER7 writes them back in it. Required flags per version sit in one static map, built once for
 * the type and returned by MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix 
{
    /// <summary>
    /// Common order Segments (COMMON_ORDER_OUL_R24)
    /// </summary>
    [DataContract]
    public class COMMON_ORDER_OUL_R24 : AbstractGroup
    {
        /// <summary>
        /// Static and shared by all instances; filled once in the static constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The position moves between versions (19, 18, 23, then 26). The attributes mark ORC
        /// required only for v28 and v281, so in earlier versions CanConsume can fall through to
        /// the PRT test.
        /// </summary>
        [DataMember]
        [PropertyClassification("19 ORC", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC { get; set; }

        /// <summary>
        /// Attributes exist only for v27 and later, and for ORDER_DOCUMENT below only for v28 and
        /// later.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        [DataMember]
        [PropertyClassification("28 ORDER_DOCUMENT", 28)]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "ORDER_DOCUMENT_OUL_R24")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "ORDER_DOCUMENT_OUL_R24")]
        public ORDER_DOCUMENT_OUL_R24[] ORDER_DOCUMENT { get; set; }

        /// <summary>
        /// The stack is shared across the three calls, so their order is the expected segment
        /// order; GetER7 writes the members back in this same order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            ORC = PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
             ORDER_DOCUMENT = ProcessGroupArray<ORDER_DOCUMENT_OUL_R24>(availableData, options, "ORDER_DOCUMENT");
        }

        /// <summary>
        /// Members are tested in declaration order, and the first one that is required or present
        /// settles the result. With ORC optional, a line starting "PRT" fails the first test and
        /// returns true at the second. With ORC required, the same line returns false immediately.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool hasSegment = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("ORC", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            hasSegment = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PRT", options.Version) || hasSegment)
            {
                return hasSegment;
            }
            // A fresh nested-group instance is built only to run its own start test on the line.
            ORDER_DOCUMENT_OUL_R24  retObjectORDER_DOCUMENT = new ORDER_DOCUMENT_OUL_R24 ();
            bool canConsumeORDER_DOCUMENT = retObjectORDER_DOCUMENT.CanConsume(availableData, options);
            if (IsRequired("ORDER_DOCUMENT", options.Version) || canConsumeORDER_DOCUMENT)
            {
                return canConsumeORDER_DOCUMENT;
            }
            // Reached only when all three members are optional and none matched.
            return false;
        }


        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "COMMON_ORDER"; }
        }

        /// <summary>
        /// Runs once before first use of the type, so every instance sees a filled map.
        /// </summary>
        static COMMON_ORDER_OUL_R24()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(COMMON_ORDER_OUL_R24));
        }

        /// <summary>
        /// Renders the non-null members in parse order, rendering array elements in index order and
        /// skipping empty pieces. It joins the rest with "\r", so a group whose members are all
        /// null or empty yields an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            System.Collections.Generic.List<string> retLines = new System.Collections.Generic.List<string>();
            if (ORC != null)
            {
                string ORCSegment = ORC.GetER7(options);
                if(!string.IsNullOrEmpty(ORCSegment))
                {
                    retLines.Add(ORCSegment);
                }
            }
            if (PRT != null && PRT.Length > 0)
            {
                for (int i = 0; i < PRT.Length; i++)
                {
                    string PRTSegment = PRT[i].GetER7(options);
                    if(!string.IsNullOrEmpty(PRTSegment))
                    {
                        retLines.Add(PRTSegment);
                    }
                }
            }
            if (ORDER_DOCUMENT != null && ORDER_DOCUMENT.Length > 0)
            {
                for (int i = 0; i < ORDER_DOCUMENT.Length; i++)
                {
                    string ORDER_DOCUMENTSegment = ORDER_DOCUMENT[i].GetER7(options);
                    if(!string.IsNullOrEmpty(ORDER_DOCUMENTSegment))
                    {
                        retLines.Add(ORDER_DOCUMENTSegment);
                    }
                }
            }
            return string.Join("\r", retLines.ToArray());
        }
    }
}
