/*
 * Models an HL7 MDM message with trigger T08 as one property per segment or segment group, and
 * converts it between ER7 text and objects. Parsing goes through ConsumeTextSegments. It picks the
 * branch for the version in the options, reads segments and groups from one shared stack of text
 * lines in that version's fixed order, then hands any leftover lines to the custom-segment reader.
 * GetER7 walks the properties in one fixed order and joins each populated segment's text with
 * carriage returns. A static map of segment names to required flags is built once for the type and
 * served to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// DataContract together with DataMember on each segment property lets the data contract
    /// serializer include those properties; the static map field carries no DataMember and is not
    /// part of the contract.
    /// </summary>
    [DataContract]
    public class MDM_T08 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor;
        /// MAP_OF_SEGMENT_TO_REQUIRED returns this same object, so any change to it is seen by
        /// every MDM_T08.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Creating an instance stamps MSH with message code MDM and trigger T08, so a new message
        /// carries its own type without the caller setting it.
        /// </summary>
        public MDM_T08() 
        {
            // MSH is inherited rather than declared here; if it is null at this point, no message
            // type is set and no error is raised.
            if (MSH != null) {
				MSH.MessageType = new MSG() { MessageCode = "MDM", TriggerEvent = "T08" };
            }
        }
        /// <summary>
        /// The number in each HL7Field is the segment's position for that version, and it moves up
        /// one for each optional segment placed ahead. EVN is at 2 in v23 to v24. In v25 and v251,
        /// SFT takes 2 and EVN moves to 3. From v26, UAC takes 3 and EVN moves to 4. PID and PV1
        /// below shift the same way.
        /// </summary>
        [DataMember]
        [PropertyClassification(2, "EVN")]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN {
            get; set;
        }
        [DataMember]
        [PropertyClassification(3, "PID")]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID {
            get; set;
        }
        [DataMember]
        [PropertyClassification(4, "PV1")]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 {
            get; set;
        }
        /// <summary>
        /// TXA jumps from 5 to 15 in v25 because COMMON_ORDER sits at 6, between PV1 and TXA; the
        /// one-step shift from UAC in v26 then gives 16.
        /// </summary>
        [DataMember]
        [PropertyClassification(5, "TXA")]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        public TXA TXA {
            get; set;
        }
        /// <summary>
        /// OBX has attributes for v23 to v24 and for v28 to v281 only, matching the branches of
        /// ConsumeTextSegments that read it directly; from v25 to v27 it is never read on its own.
        /// </summary>
        [DataMember]
        [PropertyClassification(7, "OBX")]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX {
            get; set;
        }
        /// <summary>
        /// SFT and the other arrays are left untouched when a version does not read them, so on a
        /// new message they stay null; GetER7 treats null and empty alike and writes nothing for
        /// them.
        /// </summary>
        [DataMember]
        [PropertyClassification(2, "SFT")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT {
            get; set;
        }
        /// <summary>
        /// Order group typed with the MDM_T02 group class. Its position is 6 in v25 and v251 and 7
        /// from v26 on, one further because UAC now comes before it.
        /// </summary>
        [DataMember]
        [PropertyClassification(6, "COMMON_ORDER")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        public COMMON_ORDER_MDM_T02[] COMMON_ORDER {
            get; set;
        }
        /// <summary>
        /// Read only in the v25 to v27 branches, and there is no v28 or v281 attribute; those
        /// branches read OBX directly instead, so this property stays unset after parsing a v28
        /// message.
        /// </summary>
        [DataMember]
        [PropertyClassification(16, "OBSERVATION")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        public OBSERVATION_MDM_T02[] OBSERVATION {
            get; set;
        }
        /// <summary>
        /// UAC exists from v26 at position 3, right after SFT, and holds at most one segment.
        /// </summary>
        [DataMember]
        [PropertyClassification(3, "UAC")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC {
            get; set;
        }
        /// <summary>
        /// CON is held as CONTYPE elements and is read as an array from v27 on, after the
        /// observation data.
        /// </summary>
        [DataMember]
        [PropertyClassification(17, "CON")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]
        public CONTYPE[] CON {
            get; set;
        }
        /// <summary>
        /// Message-level NTE is read only in v28 and v281, as the last standard segment before
        /// custom segments.
        /// </summary>
        [DataMember]
        [PropertyClassification(20, "NTE")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get; set;
        }

        /// <summary>
        /// Fills this message from availableData and returns the same stack holding whatever was
        /// not consumed. Only the branch whose version equals options.Version runs, since each if
        /// compares against a different value. Within a branch every call draws from the one stack,
        /// so reordering the calls changes which line is parsed as which segment. A version with no
        /// branch reads nothing here and goes straight to the custom-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(
            Stack<string> availableData,
            HL7ParserOptions options) {

			// v23, v231 and v24 share the same sequence: EVN, PID, PV1, TXA, then the OBX array.
			if (HL7Version.v23 == options.Version) {
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			    // The array variant assigns a whole OBX array, which GetER7 later writes one
			    // element per entry.
			    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}

			if (HL7Version.v231 == options.Version) {
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}

			// Identical to the v23 and v231 branches; the three are kept as separate ifs, so only
			// one of them can match.
			if (HL7Version.v24 == options.Version) {
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}

			if (HL7Version.v25 == options.Version) {
			    // From v25 on, SFT is read before EVN here, where its HL7Field position of 2 puts
			    // it. The order of these calls, not the attribute position, decides what is
			    // consumed.
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    // Groups go through ProcessGroupArray rather than a single segment pop, because
			    // each group element can hold several kinds of segment.
			    COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
			    TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			    OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
			}

			if (HL7Version.v251 == options.Version) {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
			    TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			    OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
			}

			if (HL7Version.v26 == options.Version) {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    // v26 adds one optional UAC after SFT. It is read as a single segment, not an
			    // array.
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
			    TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			    OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
			}

			if (HL7Version.v27 == options.Version) {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
			    TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			    OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
			    // v27 adds repeating CON after the observation groups.
			    CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			}

			if (HL7Version.v28 == options.Version) {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
			    TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			    // In v28 and v281 OBX comes straight after TXA. This matches the order returned by
			    // GetSegmentListForVersion for these versions. The OBSERVATION group is not read in
			    // these branches.
			    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			    CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			    // NTE is the final standard read for v28 and v281, after CON.
			    NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}

			// v281 repeats the v28 sequence call for call.
			if (HL7Version.v281 == options.Version) {
			    SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			    UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			    EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			    PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			    PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
			    COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
			    TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
			    OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			    CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			    NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
            // Lines still on the stack after the version's sequence are passed on as custom Z
            // segments. The null check also covers a null stack, and the step is skipped when the
            // stack is already empty.
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The caller receives the same stack object, now holding only what neither the segment
            // reads nor the Z-segment step took.
            return availableData;
        }

        /// <summary>
        /// Hands the base class the type-wide map filled in the static constructor, not a
        /// per-instance copy.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Segment names for each version, starting with MSH. Group members such as ORC and OBR
        /// appear flat here. An unsupported version gets an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // v23, v231 and v24 return identical lists. Each call builds a new array, so a caller
            // may change the result without affecting later calls.
            if (HL7Version.v23 == version) {
                return new string[]{"MSH", "EVN", "PID", "PV1", "TXA", "OBX"};
            }

            if (HL7Version.v231 == version) {
                return new string[]{"MSH", "EVN", "PID", "PV1", "TXA", "OBX"};
            }

            if (HL7Version.v24 == version) {
                return new string[]{"MSH", "EVN", "PID", "PV1", "TXA", "OBX"};
            }

            // From v25 on, these lists place SFT after TXA, while ConsumeTextSegments reads SFT
            // before EVN, so list order is not read order.
            if (HL7Version.v25 == version) {
                return new string[]{"MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX"};
            }

            if (HL7Version.v251 == version) {
                return new string[]{"MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX"};
            }

            if (HL7Version.v26 == version) {
                // v26 appends UAC, and v27 appends UAC then CON, so each later list contains the
                // earlier one unchanged.
                return new string[]{"MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX", "UAC"};
            }

            if (HL7Version.v27 == version) {
                return new string[]{"MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX", "UAC", "CON"};
            }

            // v28 and v281 hold the same fourteen names as v27; only the order differs, with OBX
            // moved up right behind TXA.
            if (HL7Version.v28 == version) {
                return new string[]{"MSH", "EVN", "PID", "PV1", "TXA", "OBX", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON"};
            }

            if (HL7Version.v281 == version) {
                return new string[]{"MSH", "EVN", "PID", "PV1", "TXA", "OBX", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON"};
            }
            return new string[] { };
        }

        /// <summary>
        /// Fixed name of this message type, the same for every version and independent of what MSH
        /// holds.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
	    {
	        get
	        {
                return "MDM_T08";
            }
        }
		
		/// <summary>
		/// The language runs this once, before first use of the type, passing this type so the
		/// shared map is filled before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static MDM_T08() {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MDM_T08));
		}

		/// <summary>
		/// Writes segments in one fixed order for every version: MSH, SFT, UAC, EVN, PID, PV1,
		/// order groups, TXA, OBX, observation groups, CON, NTE, then custom segments. Null fields
		/// and empty arrays add nothing, so only populated data appears. Elements inside a
		/// non-empty array are written without a null check.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
        {
            // Each populated segment adds one entry, and each group element adds whatever its own
            // GetER7 returns as one entry.
            List<string> parts = new List<string>();
            if (MSH != null) {
			    parts.Add(MSH.GetER7(options));
            }
            // This write order keeps each version's read order as a subsequence; for v28 that is
            // SFT, UAC, EVN, PID, PV1, COMMON_ORDER, TXA, OBX, CON, NTE. A message parsed from
            // text is therefore written back with its segments in the order they were read.
            if (SFT != null && SFT.Length > 0) {
                for (var i = 0; i < SFT.Length; i++) {
			        parts.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null) {
			    parts.Add(UAC.GetER7(options));
            }
            if (EVN != null) {
			    parts.Add(EVN.GetER7(options));
            }
            if (PID != null) {
			    parts.Add(PID.GetER7(options));
            }
            if (PV1 != null) {
			    parts.Add(PV1.GetER7(options));
            }
            if (COMMON_ORDER != null && COMMON_ORDER.Length > 0) {
                for (var i = 0; i < COMMON_ORDER.Length; i++) {
			        parts.Add(COMMON_ORDER[i].GetER7(options));
                }
            }
            if (TXA != null) {
			    parts.Add(TXA.GetER7(options));
            }
            if (OBX != null && OBX.Length > 0) {
                for (var i = 0; i < OBX.Length; i++) {
			        parts.Add(OBX[i].GetER7(options));
                }
            }
            // OBSERVATION groups come after the flat OBX array, so a message holding both writes
            // every OBX line first.
            if (OBSERVATION != null && OBSERVATION.Length > 0) {
                for (var i = 0; i < OBSERVATION.Length; i++) {
			        parts.Add(OBSERVATION[i].GetER7(options));
                }
            }
            if (CON != null && CON.Length > 0) {
                for (var i = 0; i < CON.Length; i++) {
			        parts.Add(CON[i].GetER7(options));
                }
            }
            if (NTE != null && NTE.Length > 0) {
                for (var i = 0; i < NTE.Length; i++) {
			        parts.Add(NTE[i].GetER7(options));
                }
            }
            // Custom Z segments are appended after every standard segment, whatever the version.
            parts.AddRange(GetZSegmentsER7(options));
			// Entries are joined with a carriage return and no trailing separator, so MSH plus one
			// EVN gives "MSH...\rEVN..."; with no entries at all the result is an empty string.
			return string.Join("\r", parts.ToArray());
        }
    }
}
