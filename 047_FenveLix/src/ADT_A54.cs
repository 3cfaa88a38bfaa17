/*
 * Models one ADT A54 HL7 message as typed segment properties, reading them from a stack of segment
 * text and writing them back out as carriage-return-separated text. ConsumeTextSegments takes
 * segments in a fixed order chosen by the parser options' version, then hands any leftover data to
 * Z-segment handling; GetER7 writes the same order back. Each property's per-version attributes
 * give its position and whether it is required. For example, EVN sits at 2 in v24, at 3 in v25 and
 * v251, and at 4 from v26, because SFT and then UAC come in ahead of it. A static dictionary,
 * built once in the static constructor, is shared by all instances and exposed through
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Runtime.Serialization;

namespace FenveLix
{
    // ADT_A54
    //  [MSH MessageHeader]:1R [{SFT SoftwareSegment}] [UAC UserAuthenticationCredentialSegment] 
    //  [EVN EventTypeSegment]:R [PID PatientIdentification]:R [PD1 AdditionalDemographics]:O [{ROL Role}]:O [PV1 PatientVisit]:R [PV2 PatientVisitAdditional]:O 
    [DataContract]
    public class ADT_A54 : AbstractMessage
    {

        /// <summary>
        /// Shared by every instance: the static constructor fills it once and
        /// MAP_OF_SEGMENT_TO_REQUIRED hands out this same object, so a change made through that
        /// property is seen by all ADT_A54 objects.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// base() runs before this body, so MSH here is whatever the base constructor left; if it
        /// is null, the message type stays unset.
        /// </summary>
        public ADT_A54() : base()
        {
            if (MSH != null)
            {
                // Sets code ADT and trigger A54, which joined with an underscore give the same
                // text that HL7ENTITY_TYPE_NAME returns.
                MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A54" };
            }
        }


        /// <summary>
        /// EVN
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }

        /// <summary>
        /// PID
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// PD1
        /// </summary>
        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// ROL
        /// </summary>
        [DataMember]
        [PropertyClassification("ROL", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }

        /// <summary>
        /// PV1
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 12)]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }

        /// <summary>
        /// PV2
        /// </summary>
        [DataMember]
        [PropertyClassification("PV2", 14)]
        [HL7Field(HL7Version.v24, 14, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// SFT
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
        /// UAC
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }



        /// <summary>
        /// Reads this message's body segments off availableData and returns that stack; MSH is not
        /// read here. Each version block tests equality with options.Version, so at most one can
        /// match. For a version none of them lists, no segment is read by name and any remaining
        /// data goes straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // v24 has neither SFT nor UAC, so its sequence starts at EVN. The calls run in message
            // order and each one works on the stack as the previous calls left it, so swapping two
            // lines changes which segment each property receives.
            if (HL7Version.v24 == options.Version)
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                // ROL, and SFT from v25 on, use the array form because they may repeat; the single
                // form is used for segments that occur at most once.
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                // PV1 is requested after the ROL array, so ROL segments have to precede PV1 in the
                // text to be taken as ROL.
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            }
            // v25 and v251 read the same sequence: SFT, then the v24 order.
            if (HL7Version.v25 == options.Version)
            {
                // From v25 on, SFT is read first in this sequence. GetER7 writes it in the
                // same place, so text produced here parses back the same way.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            }
            // v26, v27, v28 and v281 all read SFT, then UAC, then the v24 order. A change to one
            // of these blocks has to be matched in the others and in GetER7 to keep the read and
            // write orders in step.
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read only for v26 and later, right after SFT.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            }
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            }
            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            }
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            }

            // If availableData is null, ?.Count yields null and the comparison is false, so the Z
            // step is skipped and null is returned.
            if (availableData?.Count > 0)
            {
                // our catch all for explicit Z segments, they are optional
                // but if they exist then they will be the left over data in available data list
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object that was passed in, not a copy.
            return availableData;
        }


        /// <summary>
        /// Gives the base class the static map filled in the static constructor; no per-instance
        /// copy is made.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Lists the segment names a version allows, always starting with MSH. For
        /// example, v24 gives 7 names, v25 and v251 add SFT for 8, and v26 through v281 add UAC for
        /// 9. Any other version gets an empty array, never null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each branch builds a fresh array, so a caller may change the result without
            // affecting later calls. The order is not the wire order: SFT and UAC come last here,
            // though they are read before EVN.
            if (HL7Version.v24 == version)
            {
                return new string[] { "MSH","EVN","PID","PD1","ROL","PV1","PV2"};
            }
            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH","EVN","PID","PD1","ROL","PV1","PV2","SFT"};
            }
            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH","EVN","PID","PD1","ROL","PV1","PV2","SFT"};
            }
            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH","EVN","PID","PD1","ROL","PV1","PV2","SFT","UAC"};
            }
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH","EVN","PID","PD1","ROL","PV1","PV2","SFT","UAC"};
            }
            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH","EVN","PID","PD1","ROL","PV1","PV2","SFT","UAC"};
            }
            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH","EVN","PID","PD1","ROL","PV1","PV2","SFT","UAC"};
            }
            // Reached for any version not listed above.
            return new string[] { };
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                // A constant for this class, matching the MSH message code and trigger joined as
                // ADT_A54.
                return "ADT_A54";
            }
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used, so the map
        /// is filled before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A54()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes the fixed type ADT_A54 rather than GetType(), since no instance exists inside
            // a static constructor.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A54));
        }

        /// <summary>
        /// Writes the message as segment text in the same order ConsumeTextSegments reads it: MSH,
        /// SFT, UAC, EVN, PID, PD1, ROL, PV1, PV2, then Z segments. A null segment is left out
        /// rather than written as an empty line.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are collected first and joined at the end, so skipped segments leave no
            // empty entries between separators.
            List<string> allSegments = new List<string>();
            // MSH comes from the base class and is written first when present; if it is null, the
            // text starts with the next segment that is set.
            if (MSH != null)
            {
                allSegments.Add(MSH.GetER7(options));
            }
            // An empty SFT array writes nothing, the same as null; each element becomes its own
            // line, in array order.
            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    allSegments.Add(SFT[i].GetER7(options));
                }
            }
            // UAC is written whenever it is set, whatever options.Version is. ConsumeTextSegments
            // reads UAC only for v26 and later, and SFT only from v25, so setting either on an
            // older-version message adds a line that the reader for that version does not ask for.
            if (UAC != null)
            {
                allSegments.Add(UAC.GetER7(options));
            }
            if (EVN != null)
            {
                allSegments.Add(EVN.GetER7(options));
            }
            if (PID != null)
            {
                allSegments.Add(PID.GetER7(options));
            }
            if (PD1 != null)
            {
                allSegments.Add(PD1.GetER7(options));
            }
            // ROL lines are placed after PD1 and before PV1, each element in array order, matching
            // where ConsumeTextSegments takes the ROL array.
            if (ROL != null && ROL.Length > 0)
            {
                for (int i = 0; i < ROL.Length; i++)
                {
                    allSegments.Add(ROL[i].GetER7(options));
                }
            }
            if (PV1 != null)
            {
                allSegments.Add(PV1.GetER7(options));
            }
            if (PV2 != null)
            {
                allSegments.Add(PV2.GetER7(options));
            }
            // Z segments go last, after PV2, which is where ConsumeTextSegments looks for them as
            // leftover data.
            allSegments.AddRange(GetZSegmentsER7(options));
            // Segments are separated by a single carriage return, with none after the last. For
            // example, a message with only MSH, EVN, PID and PV1 set gives four lines joined by
            // three separators.
            return string.Join("\r", allSegments.ToArray());
        }
    }
}
