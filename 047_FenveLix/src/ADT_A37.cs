/*
 * Holds one HL7 message of type ADT with trigger event A37 and converts it between segment text
 * and typed segment objects. ConsumeTextSegments takes a stack of segment strings and pops them
 * into typed properties in the order set for options.Version; anything left over goes to the
 * Z-segment handling. GetER7 runs the other way, writing the header, the typed segments and then
 * the Z segments in one fixed order, joined by carriage returns. A static map of segment names to
 * required flags is built once for the class and is read by the base class through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetSegmentListForVersion reports which segment names each version
 * allows.
 */
namespace FenveLix
{
    using WelriFen.DataTypes;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;

    /// <summary>
    /// DataContract together with the DataMember marks on the segment properties means a data
    /// contract serializer writes only those properties; the static map and the computed overrides
    /// are left out.
    /// </summary>
    [DataContract]
    public class ADT_A37 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor; the instance
        /// property MAP_OF_SEGMENT_TO_REQUIRED returns this same object, so a change to it affects
        /// all ADT_A37 messages.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// MSH is inherited from the base message; the type is only stamped when the base has
        /// already created the header, and if MSH is null here nothing is set and the caller must
        /// fill in the message type itself.
        /// </summary>
        public ADT_A37()
	    {
            if (this.MSH != null)
            {
                // A new MSG object replaces any earlier message type, so every fresh ADT_A37
                // starts with code ADT and trigger A37 whatever the base put there.
                this.MSH.MessageType = new MSG { MessageCode = "ADT", TriggerEvent = "A37" };
            }
	    }
        /// <summary>
        ///  Event Type
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }

        /// <summary>
        ///  Patient Identification
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        ///  Patient Additional Demographic
        /// </summary>
        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// <summary>
        ///  Patient Visit
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 8)]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PV1")]
        public PV1 PV1 { get; set; }

        /// <summary>
        ///  Disability Information
        /// </summary>
        [DataMember]
        [PropertyClassification("DB1", 12)]
        [HL7Field(HL7Version.v23, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v23, 21, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }

        /// <summary>
        ///  Software Segment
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
        ///  User Authentication Credential Segment
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        /// <summary>
        /// Each version branch pops segments off the top of the stack in a fixed sequence, so the
        /// stack must hold the segments after MSH with the next one to read on top. The version
        /// tests are independent ifs, but options.Version can equal only one of them, so at most
        /// one branch runs. For a version with no branch nothing is popped, and all remaining
        /// entries go to the Z-segment step below. The same stack object is returned, shortened by
        /// whatever was consumed.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Versions 2.3, 2.3.1 and 2.4 read the same five segments; only the layout from 2.5 on
            // adds segments ahead of EVN.
            if (HL7Version.v23 == options.Version)
            {
                // Order matters because each call takes from the top of the stack: swapping two of
                // these lines would make one call take the other's segment.
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                // DB1 repeats, so the array variant is used; it returns DB1[] rather than a single
                // segment, which is why GetER7 loops over it.
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
            // Versions 2.5 and 2.5.1 also read the repeating SFT segment, before EVN.
            if (HL7Version.v25 == options.Version)
            {
                // SFT is a repeating segment too, so it is read as an array, and it comes first so
                // that any software segments are removed before EVN is looked for.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From 2.6 on, a single UAC sits between the SFT group and EVN; it is read after
                // SFT and before EVN to follow that sequence.
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            }
            // A null stack is tolerated and an empty one is skipped, so ConsumeZSegmentsFromText
            // is only called when at least one entry remains after the version branch; with an
            // unlisted version this means every entry ends up there.
            if (availableData != null && availableData.Count > 0)
            {
            	this.ConsumeZSegmentsFromText(availableData, options);
            }
            // The caller gets back the same stack it passed in, including null when null was
            // passed, and can see from it what was left.
            return availableData;
        }
        /// <summary>
        /// Lets the base class reach this type's static map without knowing the concrete class;
        /// each read returns the one shared dictionary, not a copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        /// <summary>
        /// Segment names expected for a version, with MSH first. MSH is listed here
        /// although ConsumeTextSegments never pops it. An unlisted version yields an empty array,
        /// never null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each branch builds a new array, so a caller may change the returned array without
            // affecting later calls.
            if (HL7Version.v23 == version)
            {
                return new string[]{
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                };
            }
            if (HL7Version.v231 == version)
            {
                return new string[]{
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                };
            }
            if (HL7Version.v24 == version)
            {
                return new string[]{
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                };
            }
            // From 2.5 on SFT is added to the list; it is placed after DB1 here even though
            // ConsumeTextSegments reads it before EVN, so this list gives the allowed names, not
            // the parse order.
            if (HL7Version.v25 == version)
            {
                return new string[]{
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                };
            }
            if (HL7Version.v251 == version)
            {
                return new string[]{
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                };
            }
            // From 2.6 on UAC joins the list, again at the end, while the parser reads it between
            // SFT and EVN.
            if (HL7Version.v26 == version)
            {
                return new string[]{
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    ,"UAC"
                };
            }
            if (HL7Version.v27 == version)
            {
                return new string[]{
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    ,"UAC"
                };
            }
            if (HL7Version.v28 == version)
            {
                return new string[]{
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    ,"UAC"
                };
            }
            if (HL7Version.v281 == version)
            {
                return new string[]{
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    ,"UAC"
                };
            }
            // Reached for any version without a branch above, such as one added to HL7Version
            // later, and matches ConsumeTextSegments popping nothing for such a version.
            return new string[0];
        }
        /// <summary>
        /// A fixed name that does not depend on the version or on the message content.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ADT_A37";
            }
        }
        /// <summary>
        /// The runtime runs a static constructor once, before the first instance is created or any
        /// static member is used, so the map is filled before any constructor or parse call reads
        /// it.
        /// </summary>
        static ADT_A37()
        {
            // The dictionary is created first because SetupStaticPropertyMap receives it as an
            // argument to fill; it cannot be built from a null reference.
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passing typeof(ADT_A37) lets the shared base helper work on this class's own
            // members, so the map is set up for this type and not for the base.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A37));
        }

        /// <summary>
        /// Writes segments in a fixed order that does not depend on options.Version: MSH, every
        /// SFT, UAC, EVN, PID, PD1, PV1, every DB1, then the Z segments. A property left null or an
        /// empty array produces no line, so a version that lacks a segment simply leaves that
        /// property unset. For example, with only MSH, EVN and PID set and no Z segments, the
        /// result is the three segment strings joined by carriage returns, with none at the end.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are gathered in a list first so that a single Join can place separators
            // only between them.
            List<string> allsegments = new List<string>();
            // A message built without a header is still written, just starting with the first
            // segment that is present.
            if (this.MSH != null)
            {
                allsegments.Add(this.MSH.GetER7(options));
            }
            // The length check means an empty array adds nothing, the same as a null one.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i3 = 0; i3 < this.SFT.Length; i3++)
                {
                    allsegments.Add(this.SFT[i3].GetER7(options));
                }
            }
            // UAC is written after the SFT segments and before EVN, the same position the 2.6 and
            // later parse branches read it from.
            if (this.UAC != null)
            {
                allsegments.Add(this.UAC.GetER7(options));
            }
            if (this.EVN != null)
            {
                allsegments.Add(this.EVN.GetER7(options));
            }
            if (this.PID != null)
            {
                allsegments.Add(this.PID.GetER7(options));
            }
            if (this.PD1 != null)
            {
                allsegments.Add(this.PD1.GetER7(options));
            }
            if (this.PV1 != null)
            {
                allsegments.Add(this.PV1.GetER7(options));
            }
            // Each DB1 repeat becomes its own line, in array order, so the index order decides the
            // order in the output.
            if (this.DB1 != null && this.DB1.Length > 0)
            {
                for (int i2 = 0; i2 < this.DB1.Length; i2++)
                {
                    allsegments.Add(this.DB1[i2].GetER7(options));
                }
            }
            // Z segments always follow the typed segments, which mirrors ConsumeTextSegments
            // handing over only what is left after the typed reads.
            allsegments.AddRange(GetZSegmentsER7(options));
            // The carriage return is the HL7 segment separator; Join puts it only between
            // segments, so an entirely empty message yields an empty string.
            return string.Join("\r", allsegments.ToArray());
        }
    }
}
