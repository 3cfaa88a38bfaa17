/*
 * Holds an HL7 ADT A09 message as typed segment properties and converts it to and from segment
 * text. Parsing enters through ConsumeTextSegments, which takes segments off a shared stack in the
 * order fixed for the parser's HL7 version and passes anything left over to the Z-segment reader.
 * GetER7 goes the other way and joins the segments that are set into carriage-return-separated
 * text. The HL7Field attributes record, per version, each segment's position, whether it repeats
 * and whether it is required. The static constructor passes this type to SetupStaticPropertyMap
 * once, and every instance exposes that single map through MAP_OF_SEGMENT_TO_REQUIRED.
 */
namespace FenveLix
{
    using System.Collections.Generic;
    using System.Text;using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using TorveNor.Design.Properties;

    /// + ADT_A09 - Patient departing - tracking
    [DataContract]
    public class ADT_A09 : AbstractMessage
    {
		/// <summary>
		/// Shared by every ADT_A09 instance. It is created and filled only in the static
		/// constructor and is read back through MAP_OF_SEGMENT_TO_REQUIRED, so instances never hold
		/// a map of their own.
		/// </summary>
		static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
		/// default constructor
		public ADT_A09 (): base()
		{
            // The message type is stamped only when MSH is already non-null after base() has run;
            // otherwise the constructor leaves the header alone. ADT and A09 go into the header so
            // that a message built in code identifies itself when written with GetER7.
            if (MSH != null)
				MSH.MessageType = new MSG () { MessageCode = "ADT", TriggerEvent = "A09" };
		}

        /// DataMember EVN of type EVN
        [DataMember]
        [PropertyClassification ("EVN", 2)]
        [HL7Field (HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field (HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field (HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field (HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field (HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field (HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field (HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field (HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field (HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }

        /// DataMember PID of type PID
        [DataMember]
        [PropertyClassification ("PID", 3)]
        [HL7Field (HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field (HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field (HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field (HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field (HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field (HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field (HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field (HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field (HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// DataMember PD1 of type PD1
        [DataMember]
        [PropertyClassification ("PD1", 5)]
        [HL7Field (HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field (HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field (HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field (HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field (HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field (HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field (HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field (HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field (HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// DataMember PV1 of type PV1
        [DataMember]
        [PropertyClassification ("PV1", 7)]
        [HL7Field (HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field (HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field (HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field (HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field (HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field (HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field (HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field (HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field (HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }

        /// DataMember PV2 of type PV2
        [DataMember]
        [PropertyClassification ("PV2", 9)]
        [HL7Field (HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field (HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field (HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field (HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field (HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field (HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field (HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field (HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field (HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }

        /// DataMember DB1 of type DB1
        [DataMember]
        [PropertyClassification ("DB1", 13)]
        [HL7Field (HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field (HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field (HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field (HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field (HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field (HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field (HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field (HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field (HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1 { get; set; }

        /// DataMember OBX of type OBX
        [DataMember]
        [PropertyClassification ("OBX", 18)]
        [HL7Field (HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field (HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field (HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field (HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field (HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field (HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field (HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field (HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field (HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }

        /// DataMember DG1 of type DG1
        [DataMember]
        [PropertyClassification ("DG1", 23)]
        [HL7Field (HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field (HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field (HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field (HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field (HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field (HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }

        /// DataMember SFT of type SFT
        [DataMember]
        [PropertyClassification ("SFT", 2)]
        [HL7Field (HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field (HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field (HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field (HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field (HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field (HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// DataMember UAC of type UAC
        [DataMember]
        [PropertyClassification ("UAC", 3)]
        [HL7Field (HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field (HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field (HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field (HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Each version branch assigns properties by taking segments from the top of the stack in a
        /// fixed order: single segments through PopSegmentParseAndCheckRequired, repeating ones
        /// through the Array variant. Because the stack is consumed from the top, the call order
        /// decides which text each segment type is given, so reordering calls changes what gets
        /// parsed. The if blocks are independent, but at most one can match a version. If none
        /// matches, no named segment is read and the whole stack goes to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments (Stack<string> availableData, HL7ParserOptions options)
        {
            // Versions 2.3, 2.3.1 and 2.4 read the same eight segments in the same order, with no
            // SFT or UAC. This matches the HL7Field attributes, which give SFT and UAC no entries
            // for these versions.
            if (HL7Version.v23 == options.Version) {
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}
            // Same sequence as the 2.3 branch.
            if (HL7Version.v231 == options.Version) {
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}
            // Same sequence as the 2.3 branch.
            if (HL7Version.v24 == options.Version) {
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}
            // From 2.5 on, the repeating SFT group is read before EVN, matching its position 2 in
            // the HL7Field attributes. EVN and the later segments move one place along, for
            // example EVN from 2 to 3.
            if (HL7Version.v25 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}
            // Same sequence as the 2.5 branch.
            if (HL7Version.v251 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}
            // Version 2.6 adds a single UAC between SFT and EVN, which moves EVN to position 4 in
            // the attributes. DG1 is still read last here.
            if (HL7Version.v26 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				this.DG1 = this.PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
			}
            // From 2.7 on, DG1 is not read at all, which matches the DG1 HL7Field attributes
            // stopping at 2.6. The DG1 property therefore keeps whatever value it had before
            // parsing.
            if (HL7Version.v27 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
            // Same sequence as the 2.7 branch.
            if (HL7Version.v28 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
            // Same sequence as the 2.7 branch.
            if (HL7Version.v281 == options.Version) {
				this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PD1 = this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
				this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.PV2 = this.PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
				this.DB1 = this.PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
				this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}
            
			
			// Anything not taken by the version branch is passed to ConsumeZSegmentsFromText. The
			// null and count checks skip that call when the stack is null or already empty.
			if (availableData != null && availableData.Count > 0)
				ConsumeZSegmentsFromText(availableData, options);
            
            // The same stack object is returned, holding whatever the Z-segment step left behind,
            // so the caller can tell whether any text was left unconsumed.
            return availableData;
        }

        /// Gets the required map for this version
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            // Every instance returns the same static dictionary, so changing its contents through
            // this getter affects all ADT_A09 messages.
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
			}
		}

        /// Gets the a list of segments for a version
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each list starts with MSH, which ConsumeTextSegments does not read. Apart from MSH,
            // each list names the same segments the matching parse branch reads, but lists SFT and
            // UAC after DG1 and OBX, although the parse reads them first.
            if (HL7Version.v23 == version)
                return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1" };
            // Same list as 2.3.
            if (HL7Version.v231 == version)
                return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1" };
            // Same list as 2.3.
            if (HL7Version.v24 == version)
                return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1" };
            // SFT first appears in the 2.5 list.
            if (HL7Version.v25 == version)
                return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT" };
            // Same list as 2.5.
            if (HL7Version.v251 == version)
                return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT" };
            // UAC first appears in the 2.6 list, which has 11 names, the longest of any version.
            if (HL7Version.v26 == version)
                return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT", "UAC" };
            // DG1 is absent from 2.7 on, leaving 10 names.
            if (HL7Version.v27 == version)
                return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC" };
            // Same list as 2.7.
            if (HL7Version.v28 == version)
                return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC" };
            // Same list as 2.7.
            if (HL7Version.v281 == version)
                return new string[]{ "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC" };
            // A version with no branch gets an empty array rather than null, so callers can loop
            // over the result without a null check.
            return new string[0];
        }
		/// returns the entity type name for this entity
        public override string HL7ENTITY_TYPE_NAME { get { return "ADT_A09"; } }
		/// <summary>
		/// Runs once, before the first use of ADT_A09, so the required map is filled before any
		/// instance can read it through MAP_OF_SEGMENT_TO_REQUIRED.
		/// </summary>
		static ADT_A09 ()
		{
			// A new empty dictionary is created here and filled by the next call, and this field
			// is not assigned anywhere else.
			SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool> ();
			// Passing typeof(ADT_A09) makes the helper work from this class's own members, so
			// adding or changing a segment property and its attributes changes the map with no
			// edit here.
			AbstractHL7ParseableEntity.SetupStaticPropertyMap (SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A09));
		}
		/// <summary>
		/// Writes the message as segment text. MSH comes first, then SFT and UAC, then the single
		/// segments, then each repeating group in array order, then any Z segments. Null segments
		/// and empty arrays add nothing, so an absent optional segment produces no blank line.
		/// </summary>
		public override string GetER7(HL7ParserOptions options) {
			// Each segment's text becomes one entry, and the list is joined at the end. For
			// example, a message with MSH, EVN, PID, PV1 and two OBX produces six entries.
			System.Collections.Generic.List<string> segs = new System.Collections.Generic.List<string>();
			// MSH is added first only if present. A message whose MSH is null starts directly with
			// SFT or the next segment that is set.
			if (MSH != null) segs.Add(MSH.GetER7(options));
			// SFT is written right after MSH, matching the order in which it is parsed and its
			// position number in the HL7Field attributes.
			if (SFT != null && SFT.Length > 0) {
				for(int i = 0; i < SFT.Length; i++) {
				segs.Add((SFT[i]).GetER7(options));
				}
			}
			// UAC follows the SFT group, the same relative order that the 2.6 and later parse
			// branches use.
			if (UAC != null) segs.Add(UAC.GetER7(options));
			// The single segments are written in a fixed order whatever the parser version, and
			// each is skipped when null.
			if (EVN != null) segs.Add(EVN.GetER7(options));
			if (PID != null) segs.Add(PID.GetER7(options));
			if (PD1 != null) segs.Add(PD1.GetER7(options));
			if (PV1 != null) segs.Add(PV1.GetER7(options));
			if (PV2 != null) segs.Add(PV2.GetER7(options));
			// Each repeating group is written element by element in array order, so two DB1
			// entries give two DB1 lines in the same sequence they were parsed.
			if (DB1 != null && DB1.Length > 0) {
				for(int i = 0; i < DB1.Length; i++) {
				segs.Add((DB1[i]).GetER7(options));
				}
			}
			// OBX entries follow all DB1 entries, keeping the groups apart, as in the parse order.
			if (OBX != null && OBX.Length > 0) {
				for(int i = 0; i < OBX.Length; i++) {
				segs.Add((OBX[i]).GetER7(options));
				}
			}
			// DG1 is written whenever the array holds entries, whatever the version. Parsing 2.7
			// or later never fills it, but code can still set it.
			if (DG1 != null && DG1.Length > 0) {
				for(int i = 0; i < DG1.Length; i++) {
				segs.Add((DG1[i]).GetER7(options));
				}
			}
			// Z segments go after all named segments, in the order GetZSegmentsER7 returns them.
			segs.AddRange(GetZSegmentsER7(options));
			// Segments are joined with a carriage return, the HL7 segment separator, so there is
			// none after the last segment. With the six entries from the earlier example there are
			// five separators, and an empty list gives an empty string.
			return string.Join("\r", segs.ToArray());
		}
	}
}
