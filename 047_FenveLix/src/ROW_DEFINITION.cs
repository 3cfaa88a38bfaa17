/*
 * Models a group of one RDF segment marked required, any number of RDT segments and an optional
 * DSC segment, for v24 and v25. ConsumeTextSegmentsForGroup reads them from a shared stack in that
 * order. CanConsume checks a text line against each segment until one is required or present.
 * GetER7 joins the non-empty segment texts with carriage returns, and the required flags live in a
 * static map built once for the type.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class ROW_DEFINITION : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances and filled by the static constructor below.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static ROW_DEFINITION()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ROW_DEFINITION));
        }

        /// <summary>
        /// Both versions place RDF at position 9 and mark it required; RDT sits at 12 and DSC at 17
        /// in each.
        /// </summary>
        private RDF rdfSegment;

        /// <summary>
        /// R - [1..1] - .RDF
        /// </summary>
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "RDF")]
        [DataMember()]
        [PropertyClassification(new string[] { "9 RDF" }, 9)]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "RDF")]
        public RDF RDF
        {
            get { return rdfSegment; }
            set { rdfSegment = value; }
        }
        /// <summary>
        /// Holds the repeated RDT segments in order; GetER7 writes nothing when the array is null
        /// or empty.
        /// </summary>
        private RDT[] rdtSegments;

        /// <summary>
        /// E - [0..*] - .RDT
        /// </summary>
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "RDT")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "RDT")]
        [DataMember()]
        [PropertyClassification(new string[] { "12 RDT" }, 12)]
        public RDT[] RDT
        {
            get { return rdtSegments; }
            set { rdtSegments = value; }
        }
        private DSC dscSegment;

        /// <summary>
        /// E - [0..1] - .DSC
        /// </summary>
        [PropertyClassification(new string[] { "17 DSC" }, 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "DSC")]
        [DataMember()]
        public DSC DSC
        {
            get { return dscSegment; }
            set { dscSegment = value; }
        }
        /// <summary>
        /// Parses the input String (which is an HL7 message),
        /// and sets all the internal fields to the appropriate values.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The three calls share one stack, so they run RDF, RDT, DSC, matching the order
            // GetER7 writes.
            this.RDF = this.PopSegmentParseAndCheckRequired<RDF>(availableData, options, "RDF");
            // RDT uses the Array variant because its attributes mark it repeating.
            this.RDT = this.PopSegmentParseAndCheckRequiredArray<RDT>(availableData, options, "RDT");
            this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }

        /// <summary>
        /// Returns true if this is the appropriate entity for the given text data.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // A case-insensitive three-letter prefix test. For example, "rdt|1" with RDF optional
            // fails here and is accepted by the RDT check, while the same line with RDF required
            // returns false here.
            bool firstSegment = availableData.StartsWith("RDF", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RDF", options.Version) || firstSegment)
            {
                return firstSegment;
            }
            bool startsWithRDT = availableData.StartsWith("RDT", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("RDT", options.Version) || startsWithRDT)
            {
                return startsWithRDT;
            }
            // Reached only when RDF and RDT are both optional and absent. As the last check, it
            // returns true only for a line starting with "DSC".
            bool startsWithDSC = availableData.StartsWith("DSC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DSC", options.Version) || startsWithDSC)
            {
                return startsWithDSC;
            }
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
            get { return "ROW_DEFINITION"; }
        }
        public override String GetER7(HL7ParserOptions options)
        {
            // One entry is added per non-empty segment text, so skipped segments leave no blank
            // lines.
            List<String> s = new List<string>();
            if (this.RDF != null)
            {
                var segmentER7 = RDF.GetER7(options);
                if (! string.IsNullOrEmpty(segmentER7))
                {
                    s.Add(segmentER7);
                }
            }
            if (this.RDT != null && this.RDT.Length > 0)
            {
                for (int i = 0; i < this.RDT.Length; i++)
                {
                    var segmentER7 = RDT[i].GetER7(options);
                    if (! string.IsNullOrEmpty(segmentER7))
                    {
                        s.Add(segmentER7);
                    }
                }
            }
            if (this.DSC != null)
            {
                var segmentER7 = DSC.GetER7(options);
                if (! string.IsNullOrEmpty(segmentER7))
                {
                    s.Add(segmentER7);
                }
            }
            // Example: RDF giving "RDF|1", two RDT giving "RDT|a" and "RDT|b", and a null DSC
            // yields "RDF|1\rRDT|a\rRDT|b". With every part absent, the result is an empty string.
            return String.Join("\r", s.ToArray());
        }
    }
}
