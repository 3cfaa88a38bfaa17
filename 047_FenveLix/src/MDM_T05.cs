/*
 * Models an HL7 MDM message with trigger T05, holding each segment in a property and converting
 * between that object and segment text for versions 2.3 through 2.8.1. HL7Field attributes on each
 * property record, per version, the segment's position, whether it repeats and whether it is
 * required. The static constructor hands this type to a base helper that builds the shared
 * name-to-required map from those properties. ConsumeTextSegments fills the properties by reading
 * a stack of segment strings in a fixed, version-specific order and passes any remainder to
 * Z-segment parsing. GetER7 walks the properties from MSH onward in a similar order and joins
 * their text with carriage returns, while GetSegmentListForVersion reports the segment names each
 * version allows.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix {
    /// <summary>
    /// Serializable as a data contract, so among the members declared here only those marked
    /// DataMember take part, which are the segment properties.
    /// </summary>
    [DataContract]
    public class MDM_T05 : AbstractMessage {

        /// <summary>
        /// Maps segment name to required flag and is shared by every instance. The static
        /// constructor fills it once, and MAP_OF_SEGMENT_TO_REQUIRED exposes this same dictionary,
        /// so a change to it affects all MDM_T05 objects.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps MSH with code MDM and trigger T05 so the header matches HL7ENTITY_TYPE_NAME. This
        /// happens only if MSH already exists when this body runs. If MSH is null here, no message
        /// type is set, and a header assigned later must carry its own.
        /// </summary>
        public MDM_T05() {
            if (this.MSH != null) {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "MDM",
                    TriggerEvent = "T05"
                };
            }
        }

        /// <summary>
        /// This segment defines the intent of the transaction and is required (B*).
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
        /// This segment is used to convey patient identification information. Usually, all the PID information will be sent.Though some fields will? not be used, the sending system can send whatever they have available.
        /// </summary>
        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
        /// <summary>
        /// This segment provides information on the patient's key encounter and visit characteristics, including information like assigned patient location, admission type and various patient types.
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }
        /// <summary>
        /// This segment provides summary information about a document.
        /// </summary>
        [DataMember]
        [PropertyClassification("TXA", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "TXA")]
        public TXA TXA { get; set; }
        /// <summary>
        /// The software segment is used to transmit descriptions of the software used to create and transmit an HL7 transaction.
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
        /// Optional, repeating order group typed as COMMON_ORDER_MDM_T01, present from 2.5 onward.
        /// Its position moves from 6 in 2.5 and 2.5.1 to 7 in 2.6 and later because UAC takes slot
        /// 3 there. EVN, PID and PV1 shift by one position in the same way.
        /// </summary>
        [DataMember]
        [PropertyClassification("COMMON_ORDER", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01")]
        public COMMON_ORDER_MDM_T01[] COMMON_ORDER { get; set; }
        /// <summary>
        /// Optional, non-repeating UAC segment, defined only for 2.6 and later. At position 3 it
        /// sits between SFT at 2 and EVN at 4, and ConsumeTextSegments reads it in that same place.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        /// <summary>
        /// Optional, repeating CON segments held as CONTYPE, defined only for 2.7, 2.8 and 2.8.1 at
        /// position 17. They are parsed after TXA and written after TXA, so both directions keep
        /// CON at the end of the standard segments.
        /// </summary>
        [DataMember]
        [PropertyClassification("CON", 17)]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]
        public CONTYPE[] CON { get; set; }
        #region Methods

        /// <summary>
        /// Fills the properties from availableData for the version in options and returns the same
        /// stack object with whatever was left. Each branch calls its parsers one after another on
        /// the shared stack, so each call works on what the calls before it left behind. Single
        /// segments go through PopSegmentParseAndCheckRequired, repeating ones through its Array
        /// variant, and the order group through ProcessGroupArray with the group type.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options) {

            // The version checks are separate if statements rather than an else chain, but
            // options.Version holds one value, so at most one branch matches. A version outside
            // these nine runs no branch, which leaves the segment properties untouched and the
            // whole stack for the Z-segment step below.
            if (HL7Version.v23 == options.Version) {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }
            // Same as the 2.3 branch. Up to 2.4 this message has no optional segments, so only
            // EVN, PID, PV1 and TXA are read.
            if (HL7Version.v231 == options.Version) {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }
            if (HL7Version.v24 == options.Version) {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }
            if (HL7Version.v25 == options.Version) {
                // SFT, COMMON_ORDER, UAC and CON are read only from 2.5 onward, matching the
                // versions listed in their HL7Field attributes. SFT and UAC are read before EVN,
                // COMMON_ORDER before TXA and CON after it, so reordering these calls changes
                // which stack entry each parser sees.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // EVN follows SFT here, matching its attribute position of 3 in 2.5 against 2 in
                // 2.4, where SFT is not defined.
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                // The order group is read between PV1 and TXA. That is the place its attribute
                // position 6 gives it, between PV1 at 5 and TXA at 15.
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }
            // 2.5.1 repeats the 2.5 sequence call for call.
            if (HL7Version.v251 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }
            // 2.6 adds UAC right after SFT and before EVN. CON is not read for this version,
            // consistent with its attributes starting at 2.7.
            if (HL7Version.v26 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
            }
            // From 2.7 the 2.6 sequence gains one more call, for CON after TXA.
            if (HL7Version.v27 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                // CON is the last standard read, so for 2.7 and later it is the final step before
                // Z-segment handling.
                this.CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
            }
            // 2.8 and 2.8.1 run exactly the same calls as 2.7.
            if (HL7Version.v28 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                this.CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
            }
            if (HL7Version.v281 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                this.CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
            }

            // Z-segment parsing is attempted only when entries remain. A null or emptied stack
            // skips it, and the stack is returned as it stands either way.
            if (availableData != null && availableData.Count > 0) {
                this.ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }

		/// <summary>
		/// Gives the base class the static map built in the static constructor, so every instance
		/// reports the same requirement flags.
		/// </summary>
		protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

		/// <summary>
		/// Lists the segment names this message may carry for each version, with MSH first. The
		/// group's member segments are listed in place of COMMON_ORDER. The lists for 2.3 to 2.4,
		/// for 2.5 and 2.5.1, and for 2.7 to 2.8.1 are identical. The 2.6 list adds UAC, and 2.7
		/// and later add CON.
		/// </summary>
		public override string[] GetSegmentListForVersion(HL7Version version) {
            // Each call builds a new array, so a caller that edits the returned list does not
            // change what the next call returns.
            if (HL7Version.v23 == version) {
                return new string[] { "MSH", "EVN", "PID", "PV1", "TXA" };
            }
            if (HL7Version.v231 == version) {
                return new string[] { "MSH", "EVN", "PID", "PV1", "TXA" };
            }
            if (HL7Version.v24 == version) {
                return new string[] { "MSH", "EVN", "PID", "PV1", "TXA" };
            }
            // Names are listed in a fixed order that differs from wire order. SFT appears after
            // TXA here, although it is parsed and written before EVN.
            if (HL7Version.v25 == version) {
                return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE" };
            }
            if (HL7Version.v251 == version) {
                return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE" };
            }
            if (HL7Version.v26 == version) {
                return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC" };
            }
            if (HL7Version.v27 == version) {
                return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
            }
            if (HL7Version.v28 == version) {
                return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
            }
            if (HL7Version.v281 == version) {
                return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
            }
             // An unrecognised version gets an empty array rather than null, so callers can
             // iterate the result without a null check.
             return new string[] { };
        }

        /// <summary>
        /// Fixed name that matches the MDM code and T05 trigger the constructor sets on MSH.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "MDM_T05";
            }
        }

        #endregion


        /// <summary>
        /// Runs once, before the type is first used, so the map is filled before any instance can
        /// read MAP_OF_SEGMENT_TO_REQUIRED. It passes the new empty dictionary together with
        /// typeof(MDM_T05) so the helper works from this message's properties.
        /// </summary>
        static MDM_T05() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MDM_T05));
        }

        /// <summary>
        /// Writes segments in this order: MSH, each SFT, UAC, EVN, PID, PV1, each order group, then
        /// TXA, each CON, and finally any Z segments. Null members and null or empty arrays are
        /// skipped entirely, so a message with only MSH and PID set yields two segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            // Segments are collected in a list and joined once at the end, so a skipped member
            // leaves no empty line behind. This method does not branch on options.Version to
            // choose segments: any member that is set is written, so a UAC set on a 2.5 message
            // still appears.
            List<string> segments = new List<string>();
            if (this.MSH != null) {
                segments.Add(this.MSH.GetER7(options));
            }
            // Repeating members produce one segment per element in array order, so SFT[0] is
            // written first.
            if (this.SFT != null && this.SFT.Length > 0) {
                for (int i = 0; i < this.SFT.Length; i++) {
                    segments.Add(this.SFT[i].GetER7(options));
                }
            }
            // UAC is written before EVN, mirroring the 2.6-and-later parse order.
            if (this.UAC != null) {
                segments.Add(this.UAC.GetER7(options));
            }
            if (this.EVN != null) {
                segments.Add(this.EVN.GetER7(options));
            }
            if (this.PID != null) {
                segments.Add(this.PID.GetER7(options));
            }
            if (this.PV1 != null) {
                segments.Add(this.PV1.GetER7(options));
            }
            // Order groups are written between PV1 and TXA, the same place ConsumeTextSegments
            // reads them.
            if (this.COMMON_ORDER != null && this.COMMON_ORDER.Length > 0) {
                for (int i = 0; i < this.COMMON_ORDER.Length; i++) {
                    segments.Add(this.COMMON_ORDER[i].GetER7(options));
                }
            }
            if (this.TXA != null) {
                segments.Add(this.TXA.GetER7(options));
            }
            // CON follows TXA here just as it does when parsing.
            if (this.CON != null && this.CON.Length > 0) {
                for (int i = 0; i < this.CON.Length; i++) {
                    segments.Add(this.CON[i].GetER7(options));
                }
            }
            // Z segments are appended after every standard segment.
            segments.AddRange(this.GetZSegmentsER7(options));

            // Joins with a single carriage return and adds none after the last segment. For
            // example, with MSH, EVN and PID set, the result is the three segment strings
            // separated by exactly two carriage returns.
            return string.Join("\r", segments.ToArray());
        }
    }
}
