/*
 * Models an HL7 RSP^K21 response message as a set of segment properties and converts it between
 * ER7 text and objects. Each property carries per-version HL7Field attributes that give its
 * position, repeat and required flags. The static constructor fills one shared segment-to-required
 * map by passing typeof(RSP_K21) to SetupStaticPropertyMap. Parsing goes through
 * ConsumeTextSegments, which pops segments off a stack in the fixed order for the chosen version
 * and then hands any leftovers to Z segment handling. GetER7 walks the same properties in message
 * order and joins their text with carriage returns, and GetSegmentListForVersion reports the
 * segment names each supported version may contain.
 */
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// DataContract together with DataMember on each segment property lets the message be
    /// serialized as a whole; the constructor only fills in the message type.
    /// </summary>
    [DataContract]
    public class RSP_K21 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance and filled once in the static constructor; the
        /// MAP_OF_SEGMENT_TO_REQUIRED override hands this same dictionary to the base class.
        /// </summary>
        private static readonly Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Stamps the message type as RSP with trigger K21.
        /// </summary>
        public RSP_K21()
        {
            // MSH is assigned here only when it is already non-null, so whatever state the base
            // class leaves MSH in decides whether the type code is written.
            if (this.MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "RSP", TriggerEvent = "K21" };
            }

        }


        /// <summary>
        /// The position shifts with the version because earlier segments appear: MSA is 2 in v24, 3
        /// in v25 and v251 once SFT comes first, and 4 from v26 on once UAC follows SFT.
        /// </summary>
        [DataMember]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }



        /// <summary>
        /// Optional in every version; its position moves from 4 to 5 at v26 for the same reason as
        /// MSA.
        /// </summary>
        [DataMember]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.False, "ERR")]
        public ERR ERR { get; set; }



        /// <summary>
        /// Required in every listed version; v24 places it at 6, v25 and v251 at 5, and later
        /// versions at 6 again.
        /// </summary>
        [DataMember]
        [PropertyClassification("QAK", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "QAK")]
        public QAK QAK { get; set; }



        /// <summary>
        /// Required query parameter segment; its position always follows QAK by one within each
        /// version.
        /// </summary>
        [DataMember]
        [PropertyClassification("QPD", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "QPD")]
        public QPD QPD { get; set; }



        /// <summary>
        /// A group rather than a single segment, held as an array and parsed through
        /// ProcessGroupArray instead of the single-segment pop used for its neighbours.
        /// </summary>
        [DataMember]
        [PropertyClassification("QUERY_RESPONSE", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K21")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K21")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K21")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "QUERY_RESPONSE_RSP_K21")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "QUERY_RESPONSE_RSP_K21")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "QUERY_RESPONSE_RSP_K21")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "QUERY_RESPONSE_RSP_K21")]
        public QUERY_RESPONSE_RSP_K21[] QUERY_RESPONSE { get; set; }



        /// <summary>
        /// Optional and last among the declared segments; v25 and v251 give it position 13, the
        /// other versions 15.
        /// </summary>
        [DataMember]
        [PropertyClassification("DSC", 15)]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.False, "DSC")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.False, "DSC")]
        public DSC DSC { get; set; }



        /// <summary>
        /// Absent from v24, so v24 parsing never sets this array and it keeps its prior value.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }



        /// <summary>
        /// Only v26 and later declare this segment, and in those versions it sits between SFT and
        /// MSA.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }



        /// <summary>
        /// Fills the segment properties from a stack whose top must be the next segment in message
        /// order, so each pop consumes the following segment. The order of calls inside each
        /// version block must match the wire order; swapping two calls would try to parse one
        /// segment as another. Returns the same stack with whatever was not consumed so the caller
        /// can continue with it.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {


                // The version blocks are separate ifs, not an else chain, but each compares
                // against a distinct value, so at most one runs; a version outside this list
                // parses nothing and leaves the whole stack for the Z segment step.
                if (HL7Version.v24 == options.Version) 
                {

                    MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                    QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    // The group parser is given the stack directly, so the segments it takes are
                    // gone before DSC is popped.
                    QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K21>(availableData, options, "QUERY_RESPONSE");
                    DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                }
                // Same sequence as v24 with the repeating SFT segments consumed first, right after
                // MSH.
                if (HL7Version.v25 == options.Version) 
                {
                    // SFT repeats, so the array variant is used and may take several consecutive
                    // SFT segments.
                    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

                    MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                    QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K21>(availableData, options, "QUERY_RESPONSE");
                    DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                }
                if (HL7Version.v251 == options.Version) 
                {
                    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");

                    MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                    QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K21>(availableData, options, "QUERY_RESPONSE");
                    DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                }
                // From v26 the single UAC segment follows the SFT run and precedes MSA.
                if (HL7Version.v26 == options.Version) 
                {
                    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    // UAC is optional in these versions, matching its HL7Field flags.
                    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

                    MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                    QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K21>(availableData, options, "QUERY_RESPONSE");
                    DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                }
                if (HL7Version.v27 == options.Version) 
                {
                    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

                    MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                    QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K21>(availableData, options, "QUERY_RESPONSE");
                    DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                }
                if (HL7Version.v28 == options.Version) 
                {
                    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

                    MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                    QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K21>(availableData, options, "QUERY_RESPONSE");
                    DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                }
                if (HL7Version.v281 == options.Version) 
                {
                    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");

                    MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                    ERR = PopSegmentParseAndCheckRequired<ERR>(availableData, options, "ERR");
                    QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
                    QPD = PopSegmentParseAndCheckRequired<QPD>(availableData, options, "QPD");
                    QUERY_RESPONSE = ProcessGroupArray<QUERY_RESPONSE_RSP_K21>(availableData, options, "QUERY_RESPONSE");
                    DSC = PopSegmentParseAndCheckRequired<DSC>(availableData, options, "DSC");
                }

            // Anything left after the known segments, or the whole stack when no version matched,
            // goes to Z segment handling; a null or empty stack skips this step.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The stack returned is the one passed in, possibly null, so the caller sees exactly
            // what remains.
            return availableData;
        }

        /// <summary>
        /// Lets shared base class logic look up whether a segment is required for this message type
        /// without rebuilding the map per instance.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }


        /// <summary>
        /// Each call builds a new array, so callers may change the result without affecting later
        /// calls. The lists are not in parse order: SFT and UAC come last even though they are
        /// parsed right after MSH.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                // PID and PD1 appear here although no property of this class holds them; they are
                // listed beside the top-level segments.
                return new string[] { "MSH",  "MSA",  "ERR",  "QAK",  "QPD",  "PID",  "PD1",  "DSC" };
            }
            else if (HL7Version.v25 == version)
            {
                // v25 adds NK1, QRI and SFT to the v24 list; v251 returns the same names.
                return new string[] { "MSH",  "MSA",  "ERR",  "QAK",  "QPD",  "PID",  "PD1",  "NK1",  "QRI",  "DSC",  "SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new string[] { "MSH",  "MSA",  "ERR",  "QAK",  "QPD",  "PID",  "PD1",  "NK1",  "QRI",  "DSC",  "SFT" };
            }
            else if (HL7Version.v26 == version)
            {
                // v26 adds ARV and UAC; v27, v28 and v281 return identical lists.
                return new string[] { "MSH",  "MSA",  "ERR",  "QAK",  "QPD",  "PID",  "PD1",  "NK1",  "QRI",  "ARV",  "DSC",  "SFT",  "UAC" };
            }
            else if (HL7Version.v27 == version)
            {
                return new string[] { "MSH",  "MSA",  "ERR",  "QAK",  "QPD",  "PID",  "PD1",  "NK1",  "QRI",  "ARV",  "DSC",  "SFT",  "UAC" };
            }
            else if (HL7Version.v28 == version)
            {
                return new string[] { "MSH",  "MSA",  "ERR",  "QAK",  "QPD",  "PID",  "PD1",  "NK1",  "QRI",  "ARV",  "DSC",  "SFT",  "UAC" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH",  "MSA",  "ERR",  "QAK",  "QPD",  "PID",  "PD1",  "NK1",  "QRI",  "ARV",  "DSC",  "SFT",  "UAC" };
            }
            // An unsupported version yields an empty array rather than null, so callers can
            // iterate the result without a null check.
            return new string[] {  };

        }

        /// <summary>
        /// Fixed name for the message structure, independent of the version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "RSP_K21"; }
        }

        /// <summary>
        /// Runs once before first use of the type, so the map is ready before any instance or
        /// MAP_OF_SEGMENT_TO_REQUIRED lookup.
        /// </summary>
        static RSP_K21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // The map is populated from typeof(RSP_K21), that is, from this class's own segment
            // properties.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RSP_K21));
        }

        /// <summary>
        /// Output order is MSH, SFT, UAC, MSA, ERR, QAK, QPD, the QUERY_RESPONSE groups, DSC and
        /// then Z segments. Null members and empty arrays are skipped, so optional segments leave
        /// no blank lines.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segment texts collect here in output order and are joined once at the end.
            List<string> segmentStrings = new List<string>();
            if (this.MSH != null)
            {
                segmentStrings.Add(this.MSH.GetER7(options));
            }
            // Each SFT element contributes its own entry, so three SFT segments give three lines.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    segmentStrings.Add(this.SFT[i].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                segmentStrings.Add(this.UAC.GetER7(options));
            }
            if (this.MSA != null)
            {
                segmentStrings.Add(this.MSA.GetER7(options));
            }
            if (this.ERR != null)
            {
                segmentStrings.Add(this.ERR.GetER7(options));
            }
            if (this.QAK != null)
            {
                segmentStrings.Add(this.QAK.GetER7(options));
            }
            if (this.QPD != null)
            {
                segmentStrings.Add(this.QPD.GetER7(options));
            }
            // Each group element contributes one entry produced by its own GetER7, which may span
            // several segments.
            if (this.QUERY_RESPONSE != null && this.QUERY_RESPONSE.Length > 0)
            {
                for (int i = 0; i < this.QUERY_RESPONSE.Length; i++)
                {
                    segmentStrings.Add(this.QUERY_RESPONSE[i].GetER7(options));
                }
            }
            if (this.DSC != null)
            {
                segmentStrings.Add(this.DSC.GetER7(options));
            }
            // Z segments are always appended after DSC, whatever the version in options.
            segmentStrings.AddRange(this.GetZSegmentsER7(options));
            // Entries are joined with a carriage return between them and none at the end; for
            // example MSH, MSA, QAK and QPD alone give four segments separated by three carriage
            // returns.
            return string.Join("\r", segmentStrings.ToArray());
        }
    }
}
