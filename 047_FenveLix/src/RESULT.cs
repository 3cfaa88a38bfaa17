/*
 * Models one HL7 group holding an optional EVN segment, then PID, PV1 and TXA segments marked
 * required, any number of OBX segments and an optional DSC segment. It converts this group between
 * segment text and objects. ConsumeTextSegmentsForGroup pulls the segments off a shared stack in
 * that fixed order. CanConsume decides from the start of a text line whether the group begins
 * there, checking each segment against the version's required flags through IsRequired. GetER7
 * writes the segments back out in the same order, joined by carriage returns, and the DataMember
 * properties make the group serializable as a data contract.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class RESULT : AbstractGroup
    {
        /// <summary>
        /// One segment-to-required map shared by every RESULT instance; it is exposed through the
        /// MAP_OF_SEGMENT_TO_REQUIRED override further down rather than being filled per object.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        static RESULT()
        {
            // A static constructor runs once, before the first instance or static member is used,
            // so the shared map already holds its entries for this type by the time any RESULT
            // exists.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RESULT));
        }

        /// <summary>
        /// Backing store for EVN; GetER7 leaves EVN out of the output while this is null.
        /// </summary>
        private EVN evnSegment;

        /// <summary>
        /// E - [0..1] - .EVN
        /// </summary>
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "EVN")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "EVN")]
        [PropertyClassification(new string[] { "9 EVN" }, 9)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.False, "EVN")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "EVN")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "EVN")]
        [DataMember()]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "EVN")]
        public EVN EVN
        {
            get { return evnSegment; }
            set { evnSegment = value; }
        }
        /// <summary>
        /// The HL7Field attributes put PID at a different position per version: 11 in v23, 14 in
        /// v231 and v24, and 8 in v25, v251 and v26. Every version marks it required and
        /// non-repeating.
        /// </summary>
        private PID pidSegment;

        /// <summary>
        /// R - [1..1] - .PID
        /// </summary>
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 14, HL7Repeat.False, HL7Required.True, "PID")]
        [DataMember()]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [PropertyClassification(new string[] { "11 PID" }, 11)]
        [HL7Field(HL7Version.v23, 11, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID
        {
            get { return pidSegment; }
            set { pidSegment = value; }
        }
        private PV1 pv1Segment;

        /// <summary>
        /// R - [1..1] - .PV1
        /// </summary>
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [PropertyClassification(new string[] { "12 PV1" }, 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [DataMember()]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1
        {
            get { return pv1Segment; }
            set { pv1Segment = value; }
        }
        private TXA txaSegment;

        /// <summary>
        /// R - [1..1] - .TXA
        /// </summary>
        [PropertyClassification(new string[] { "13 TXA" }, 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "TXA")]
        [DataMember()]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "TXA")]
        public TXA TXA
        {
            get { return txaSegment; }
            set { txaSegment = value; }
        }
        /// <summary>
        /// Holds the repeating OBX segments in order; GetER7 treats a null array and a zero-length
        /// array the same and writes nothing for either.
        /// </summary>
        private OBX[] obxSegments;

        /// <summary>
        /// E - [0..*] - .OBX
        /// </summary>
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 19, HL7Repeat.True, HL7Required.False, "OBX")]
        [PropertyClassification(new string[] { "16 OBX" }, 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.True, HL7Required.False, "OBX")]
        [DataMember()]
        public OBX[] OBX
        {
            get { return obxSegments; }
            set { obxSegments = value; }
        }
        private DSC dscSegment;

        /// <summary>
        /// E - [0..1] - .DSC
        /// </summary>
        [HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.False, HL7Required.False, "DSC")]
        [DataMember()]
        [PropertyClassification(new string[] { "21 DSC" }, 21)]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "DSC")]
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
            // Every call reads from the same stack, so the order of these six lines fixes the
            // order in which the segments are taken: EVN, PID, PV1, TXA, OBX, DSC.
            this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            // OBX uses the Array variant because its attributes mark it repeating, and the
            // returned array replaces whatever the property held before.
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            this.DSC = this.PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
        }

        /// <summary>
        /// Returns true if this is the appropriate entity for the given text data.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // Only a three-letter, case-insensitive prefix is compared, so a line starting "evn|"
            // matches just as "EVN|" does.
            bool firstSegment = availableData.StartsWith("EVN", StringComparison.OrdinalIgnoreCase);
            // Each step settles the answer as soon as its segment is either required for this
            // version or present. For example, with text "PID|1" and EVN not required, this test
            // fails and control moves on to PID, which returns true. If EVN were required, the
            // same text would return false here.
            if (IsRequired("EVN", options.Version) || firstSegment)
            {
                return firstSegment;
            }
            bool startsWithPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || startsWithPID)
            {
                return startsWithPID;
            }
            bool startsWithPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || startsWithPV1)
            {
                return startsWithPV1;
            }
            bool startsWithTXA = availableData.StartsWith("TXA", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TXA", options.Version) || startsWithTXA)
            {
                return startsWithTXA;
            }
            bool startsWithOBX = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || startsWithOBX)
            {
                return startsWithOBX;
            }
            // Reaching DSC means every earlier segment was optional for this version and absent
            // from the text.
            bool startsWithDSC = availableData.StartsWith("DSC", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DSC", options.Version) || startsWithDSC)
            {
                return startsWithDSC;
            }
            // This line is reached only when no segment name matched and none was required for the
            // version.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returning the static map means all RESULT instances share one set of required
                // flags.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            // This name is fixed for the type and does not depend on the parsed content.
            get { return "RESULT"; }
        }
        public override String GetER7(HL7ParserOptions options)
        {
            // Collects one ER7 string per present segment, in the same order the parser reads
            // them.
            List<String> s = new List<string>();
            if (this.EVN != null)
            {
                var segmentER7 = EVN.GetER7(options);
                // Empty output is dropped so that the join below never puts two carriage returns
                // next to each other.
                if (! string.IsNullOrEmpty(segmentER7))
                {
                    s.Add(segmentER7);
                }
            }
            if (this.PID != null)
            {
                var segmentER7 = PID.GetER7(options);
                if (! string.IsNullOrEmpty(segmentER7))
                {
                    s.Add(segmentER7);
                }
            }
            if (this.PV1 != null)
            {
                var segmentER7 = PV1.GetER7(options);
                if (! string.IsNullOrEmpty(segmentER7))
                {
                    s.Add(segmentER7);
                }
            }
            if (this.TXA != null)
            {
                var segmentER7 = TXA.GetER7(options);
                if (! string.IsNullOrEmpty(segmentER7))
                {
                    s.Add(segmentER7);
                }
            }
            if (this.OBX != null && this.OBX.Length > 0)
            {
                // Each OBX element is written in array order and checked for empty output like the
                // single segments.
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    var segmentER7 = OBX[i].GetER7(options);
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
            // Example: with EVN and DSC null, PID giving "PID|1", PV1 "PV1|1", TXA "TXA|1" and two
            // OBX giving "OBX|1" and "OBX|2", the result is those five strings joined by "\r",
            // with no trailing separator. If nothing is present, the result is an empty string.
            return String.Join("\r", s.ToArray());
        }
    }
}
