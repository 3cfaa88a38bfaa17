/*
 * Maps one HL7 MDM_T10 message between ER7 text and typed segment properties. ConsumeTextSegments
 * reads segments off a stack in the order the parse options' version calls for. GetER7 writes them
 * back in one fixed order, joined by carriage returns. The static constructor fills
 * SEGMENT_VERSION_REQUIRED_MAP once for the type, and MAP_OF_SEGMENT_TO_REQUIRED hands that shared
 * map to the base class. Segments left over after the version's known segments go to the base
 * class's Z-segment handling on read, and Z segments are appended last on write.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using FenveLix;
    using TorveNor.Design.Properties;

    /// <summary>
    /// DataContract together with the DataMember marks on the segment properties lets a data
    /// contract serializer carry every segment member of this message.
    /// </summary>
    [DataContract]
    public class MDM_T10 : AbstractMessage
    {
        /// <summary>
        /// Runs once per type, before first use of MDM_T10, so the shared map is filled before any
        /// instance reads or reports its segments.
        /// </summary>
        static MDM_T10()
        {
            // Passing typeof(MDM_T10) makes the base routine work from this class's properties and
            // their attributes. It fills the static map, which starts empty.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MDM_T10));
        }

        /// <summary>
        /// Stamps the header with message code MDM and trigger event T10, so output written from a
        /// new instance names its own type.
        /// </summary>
        public MDM_T10()
        {
            // MSH is declared outside this class. If it is null here, no type is set, and a header
            // assigned later has to get its MessageType from the caller.
            if (this.MSH != null)
                this.MSH.MessageType = new MSG
                {
                    MessageCode = "MDM",
                    TriggerEvent = "T10"
                };
        }

        #region Complex Properties

        /// <summary>
        /// The HL7Field position grows with each segment a version adds ahead of EVN. It is 2 in
        /// 2.3 to 2.4, 3 from 2.5 when SFT comes first, and 4 from 2.6 when UAC follows SFT.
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
        /// PID keeps one place after EVN in every version: 3, then 4 from 2.5, then 5 from 2.6.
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
        /// PV1 sits directly after PID at each version's offset: 4, then 5, then 6.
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
        /// TXA jumps from 5 to 15 in 2.5, and to 16 from 2.6, because the repeating order group
        /// comes before it in those versions.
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
        /// OBX carries attributes only for 2.3 to 2.4 and for 2.8 to 2.8.1, the versions where
        /// ConsumeTextSegments reads it directly. From 2.5 to 2.7, observations arrive through the
        /// OBSERVATION group instead.
        /// </summary>
        [DataMember]
        [PropertyClassification("OBX", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }
        
        /// <summary>
        /// SFT is optional and repeating from 2.5 on, always at position 2, right after MSH. Older
        /// versions never read it.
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
        /// A repeating, optional group whose type name is shared with MDM_T02. Its position moves
        /// from 6 to 7 in 2.6, when UAC is added ahead of it.
        /// </summary>
        [DataMember]
        [PropertyClassification("COMMON_ORDER", 6)]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T02")]
        public COMMON_ORDER_MDM_T02[] COMMON_ORDER { get; set; }
        
        /// <summary>
        /// Attributes exist only for 2.5 to 2.7, the versions whose reading code calls
        /// ProcessGroupArray for OBSERVATION. The required flag differs by version: true, except
        /// false in 2.6.
        /// </summary>
        [DataMember]
        [PropertyClassification("OBSERVATION", 16)]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        public OBSERVATION_MDM_T02[] OBSERVATION { get; set; }
        
        /// <summary>
        /// A single optional segment, read from 2.6 on, between SFT and EVN.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        
        /// <summary>
        /// The property type is CONTYPE, while the segment name used for reading and for the
        /// attributes is CON. It is read from 2.7 on, after the observations.
        /// </summary>
        [DataMember]
        [PropertyClassification("CON", 17)]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]
        public CONTYPE[] CON { get; set; }
        
        /// <summary>
        /// NTE at message level exists only in 2.8 and 2.8.1 and is read last, after CON. It is
        /// separate from any NTE inside the groups.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 20)]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        #endregion Complex Properties

        #region Message Overrides

        /// <summary>
        /// Reads this message's segments from a stack, so the next segment to read must be on top.
        /// The same stack is returned so the caller sees what is left. An unknown version matches
        /// no block, leaves every property unchanged and sends all remaining data to Z-segment
        /// handling.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
			// Versions 2.3, 2.3.1 and 2.4 share one shape: five plain segments in a fixed order,
			// with OBX as a repeating tail.
			if (HL7Version.v23 == options.Version)
			{
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				// OBX is read as an array here. Every OBX segment that follows TXA fills this
				// property.
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}

			if (HL7Version.v231 == options.Version)
			{
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}

			if (HL7Version.v24 == options.Version)
			{
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
			}

			// Version 2.5 adds an SFT list first and two groups, one before TXA and one after it.
			// A separate OBX array is not read in this version.
			if (HL7Version.v25 == options.Version)
			{
				// The read order must match the stack order: SFT sits just after MSH, so it is
				// taken before EVN.
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				// The group routine reads as many COMMON_ORDER groups as the stack offers before
				// TXA. It assigns the property directly, without 'this.', which works the same
				// way.
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
				this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				// In this version, OBX segments reach the message only inside these OBSERVATION
				// groups.
				OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
			}

			if (HL7Version.v251 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
				this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
			}

			// Version 2.6 is 2.5 with a single UAC read between SFT and EVN.
			if (HL7Version.v26 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				// UAC is read with the single-segment helper, so at most one is taken.
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
				this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
			}

			// Version 2.7 is 2.6 plus a trailing CON array after the observation groups.
			if (HL7Version.v27 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
				this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
				// CON is read last for 2.7, so any segments still on the stack after it go to
				// Z-segment handling.
				CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
			}

			// Version 2.8 reads, in order: SFT, UAC, EVN, PID, PV1, COMMON_ORDER, TXA, OBX, CON,
			// NTE.
			if (HL7Version.v28 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
				this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				// In 2.8 and 2.8.1, OBX is read directly after TXA, and no OBSERVATION group is
				// read. The HL7Field positions agree: OBX is at 19, after TXA at 16.
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
				// NTE at message level is the final segment for 2.8.
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}

			// Same sequence as 2.8, segment for segment.
			if (HL7Version.v281 == options.Version)
			{
				this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
				this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
				this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
				this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
				this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
				COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
				this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
				this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
				CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
				this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
			}
			
            // Guards both null and an empty stack, so Z-segment parsing runs only when something
            // is left over.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the stack object that came in, emptied by however much this message and its
            // Z segments consumed.
            return availableData;
        }

        /// <summary>
        /// Each instance exposes the one static map, so all MDM_T10 objects share the same entries.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Lists the segment names expected for a version. Group contents such as ORC, TQ1, TQ2,
        /// OBR and NTE are spelled out inline. An unknown version gets an empty array rather than
        /// null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
			// The arrays only list names, without repeat counts. Duplicate names are not added for
			// segments that recur.
			if (HL7Version.v23 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "OBX" };
			}

			if (HL7Version.v231 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "OBX" };
			}

			if (HL7Version.v24 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "OBX" };
			}

			// 2.5 adds SFT and the group contents ORC, TQ1, TQ2, OBR, NTE, giving 12 names against
			// the 6 of 2.4.
			if (HL7Version.v25 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX" };
			}

			if (HL7Version.v251 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX" };
			}

			// 2.6 appends UAC to the 2.5 list, for 13 names.
			if (HL7Version.v26 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX", "UAC" };
			}

			if (HL7Version.v27 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX", "UAC", "CON" };
			}

			if (HL7Version.v28 == version)
			{
				// For 2.8 and later, OBX moves up to follow TXA, as in the reading order used for
				// those versions.
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "OBX", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
			}

			if (HL7Version.v281 == version)
			{
				return new string[] { "MSH", "EVN", "PID", "PV1", "TXA", "OBX", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON" };
			}
			
            // Returns a new zero-length array, so callers can loop over the result without a null
            // check.
            return new string[] { };
        }

        #endregion Message Overrides
        
        #region HL7 Version Map

        /// <summary>
        /// Static and shared by the type. It starts empty and gets its entries only from the static
        /// constructor's setup call.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        #endregion HL7 Version Map

        /// <summary>
        /// The name returned for this message type, matching the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "MDM_T10";

        /// <summary>
        /// The order of writing is fixed and does not depend on the version. MSH, SFT, UAC, EVN,
        /// PID, PV1, the order groups and TXA come first, then OBX, the observation groups, CON
        /// and NTE. This matches the reading order of every version. Null or empty members are
        /// left out, not written as blank segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one ER7 string per segment or group and joins them only at the end.
            List<string> retVal = new List<string>();
            if (this.MSH != null)
            	retVal.Add(this.MSH.GetER7(options));

			// Each element's GetER7 is called, so every array entry must be non-null. A null entry
			// throws a NullReferenceException.
			if (this.SFT != null && this.SFT.Length > 0)
			{
				for (int i = 0; i < this.SFT.Length; i++)
					retVal.Add(this.SFT[i].GetER7(options));
			}

			// UAC is written right after SFT, as in the 2.6 and later reading order.
			if (this.UAC != null)
				retVal.Add(this.UAC.GetER7(options));
			if (this.EVN != null)
				retVal.Add(this.EVN.GetER7(options));
			if (this.PID != null)
				retVal.Add(this.PID.GetER7(options));
			if (this.PV1 != null)
				retVal.Add(this.PV1.GetER7(options));
			// Order groups go before TXA, so output read back under 2.5 and later finds them where
			// ProcessGroupArray expects.
			if (COMMON_ORDER != null && COMMON_ORDER.Length > 0)
			{
				for (int i = 0; i < COMMON_ORDER.Length; i++)
					retVal.Add(COMMON_ORDER[i].GetER7(options));
			}
			if (this.TXA != null)
				retVal.Add(this.TXA.GetER7(options));
			// OBX is written directly after TXA. For 2.3 to 2.4 and for 2.8 and 2.8.1 this is
			// where the reader takes it. From 2.5 to 2.7 the property is not filled by reading.
			if (this.OBX != null && this.OBX.Length > 0)
			{
				for (int i = 0; i < this.OBX.Length; i++)
					retVal.Add(this.OBX[i].GetER7(options));
			}

			// Observation groups follow any plain OBX. From 2.5 to 2.7, a parsed message fills
			// only this property and leaves OBX unset.
			if (OBSERVATION != null && OBSERVATION.Length > 0)
			{
				for (int i = 0; i < OBSERVATION.Length; i++)
					retVal.Add(OBSERVATION[i].GetER7(options));
			}
			if (CON != null && CON.Length > 0)
			{
				for (int i = 0; i < CON.Length; i++)
					retVal.Add(CON[i].GetER7(options));
			}

			if (this.NTE != null && this.NTE.Length > 0)
			{
				for (int i = 0; i < this.NTE.Length; i++)
					retVal.Add(this.NTE[i].GetER7(options));
			}
			
            // Z segments from the base class come after every standard segment, so readers meet
            // them only after the known segments.
            retVal.AddRange(GetZSegmentsER7(options));
            // Segments are joined with a carriage return between them and none after the last. For
            // example, MSH, EVN and PID become "MSH…\rEVN…\rPID…".
            return String.Join("\r", retVal.ToArray());
        }
    }
}
