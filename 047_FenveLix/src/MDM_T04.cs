/*
 * Models an HL7 MDM^T04 message and converts it between segment text and typed segment objects.
 * Parsing runs through ConsumeTextSegments, which pops segment strings off a stack in the order
 * chosen by options.Version, stores each result in a property, and passes whatever is left to the
 * Z-segment handler. GetER7 walks the same properties in one fixed order and joins the text of
 * each non-null segment with carriage returns, so a parsed message can be written back out. A
 * static dictionary, filled once for the type, serves every instance as its segment-to-required
 * map.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// DataContract together with DataMember on each segment property lets DataContractSerializer
    /// carry the segments; MSH is not declared here and comes from AbstractMessage.
    /// </summary>
    [DataContract]
    public class MDM_T04 : AbstractMessage
    {
        /// <summary>
        /// Runs the base constructor first, so any MSH it creates already exists when the message
        /// type is stamped onto it.
        /// </summary>
        public MDM_T04()
            : base()
        {
            // If the base constructor left MSH null, nothing is stamped and the message has no
            // MDM/T04 type until an MSH is supplied.
            if (this.MSH != null)
            {
                // A new MSG object replaces whatever MessageType MSH held, so each new instance
                // identifies itself as MDM with trigger T04.
                this.MSH.MessageType = new MSG() 
                {
                    MessageCode = "MDM",
                    TriggerEvent = "T04"
                };
            }
        }

        /// <summary>
        /// Required in every listed version; the integer argument of HL7Field shifts with the
        /// version (2 up to 2.4, 3 in 2.5 and 2.5.1, 4 from 2.6), so the attribute for the active
        /// version decides which value applies.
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
        /// Required in every listed version and read right after EVN by each parse branch.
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
        /// Required in every version; in 2.5 through 2.8.1 the parser reads it after the
        /// COMMON_ORDER groups, not straight after PV1.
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
        /// Filled directly only for 2.3, 2.3.1, 2.4, 2.8 and 2.8.1, the versions whose attributes
        /// appear here; for 2.5 through 2.7 the parser never assigns it, so it stays null and
        /// observations arrive in OBSERVATION instead.
        /// </summary>
        [DataMember]
        [PropertyClassification("OBX", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX { get; set; }
        #region Custom Groups (If Applicable)
        /// <summary>
        /// Optional and repeating, declared for 2.5 onward only; in those versions it is the first
        /// thing popped after MSH.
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
        /// Optional repeating group, filled with ProcessGroupArray between PV1 and TXA for 2.5
        /// through 2.8.1; the element type carries the MDM_T02 name and is used here as it stands.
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
        /// Filled only by the 2.5, 2.5.1, 2.6 and 2.7 branches, always right after TXA; the 2.8 and
        /// 2.8.1 branches read OBX in its place, so it stays null for them.
        /// </summary>
        [DataMember]
        [PropertyClassification("OBSERVATION", 16)]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.True, HL7Required.False, "OBSERVATION_MDM_T02")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.True, "OBSERVATION_MDM_T02")]
        public OBSERVATION_MDM_T02[] OBSERVATION { get; set; }
        #endregion Custom Groups (If Applicable)
        #region Optional Segments (If any)
        /// <summary>
        /// Single optional segment declared for 2.6 onward; the parser reads it between SFT and
        /// EVN.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        /// <summary>
        /// Repeating segment declared for 2.7 onward, read after the observations, so it sits after
        /// OBSERVATION (2.7) or OBX (2.8, 2.8.1).
        /// </summary>
        [DataMember]
        [PropertyClassification("CON", 17)]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "CON")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "CON")]
        public CONTYPE[] CON { get; set; }
        /// <summary>
        /// Repeating segment declared for 2.8 and 2.8.1 only and read last among the standard
        /// segments, just before any Z-segments.
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 20)]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        #endregion Optional Segments (If any)

        #region Required Segment
        /// <summary>
        /// Each pop takes the top of availableData, so the stack must hold the segment that follows
        /// MSH on top and the rest in message order; MSH itself is never popped here. The branches
        /// are separate ifs, but options.Version equals only one version, so one branch runs; an
        /// unlisted version reads nothing and leaves every segment for the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // 2.3, 2.3.1 and 2.4 share one layout: EVN, PID, PV1, TXA and then OBX, with no SFT,
            // order group or observation group.
            if (HL7Version.v23 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                // The array form is used because the property is an OBX array; the result replaces
                // any OBX array set before.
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
            if (HL7Version.v25 == options.Version)
            {
                // SFT sits right after MSH only from 2.5 on. Earlier versions never read it, so it
                // stays null for them.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                // Order groups are parsed before TXA; swapping these two calls would leave TXA
                // trying to read a segment that belongs to an order group.
                this.COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                // From 2.5 to 2.7 observations follow TXA as groups, which is why OBX stays unset
                // in these branches.
                this.OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
            }
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                this.OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
            }
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC exists only from 2.6 on, which is why it is read after SFT here and absent
                // from the 2.5 and 2.5.1 branches.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                // Same order as 2.5.1, with UAC inserted after SFT.
                this.COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                this.OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
            }
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                this.OBSERVATION = ProcessGroupArray<OBSERVATION_MDM_T02>(availableData, options, "OBSERVATION");
                // CON first appears in 2.7 and is read only after the observation groups, so it
                // must come after them in the stack.
                this.CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                // 2.8 still reads order groups before TXA, but after TXA it reads plain OBX
                // segments rather than OBSERVATION groups.
                this.COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                this.CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
                // NTE is read last of the standard segments in 2.8; anything still on the stack
                // after it goes to the Z-segment step.
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.COMMON_ORDER = ProcessGroupArray<COMMON_ORDER_MDM_T02>(availableData, options, "COMMON_ORDER");
                // 2.8.1 uses exactly the 2.8 sequence, so a change to one of these two branches
                // usually needs the same change in the other.
                this.TXA = PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                this.CON = PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
                this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Check for Z-Segments
            if (availableData != null && availableData.Count > 0)
            {
                // Called only when segments remain, after the standard ones, so any text the
                // version branch did not consume ends up treated as Z-segments.
                ConsumeZSegmentsFromText(availableData, options);
            }

            // Return remaining string value (should be empty)
            return availableData;
        }

        /// <summary>
        /// Static, so one dictionary is shared by every MDM_T04 instance; it is filled in the
        /// static constructor and then handed out by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// A static constructor runs once, before the first instance is made or a static member is
        /// used, so the map is ready before any parse reads it.
        /// </summary>
        static MDM_T04()
        {
            // The type object is passed so the setup can work out entries for MDM_T04 specifically
            // while still filling the shared static dictionary.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MDM_T04));
        }

        /// <summary>
        /// Hands back the same static dictionary instance each time, so a change made through one
        /// message changes it for all of them.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        { 
            get 
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Lists the segment names that may appear for a version, and the list grows with the
        /// version: 2.3 to 2.4 have six names, 2.5 and 2.5.1 add SFT, ORC, TQ1, TQ2, OBR and NTE,
        /// 2.6 adds UAC, and 2.7 adds CON. This is not the reading order, since SFT comes after TXA
        /// here but is popped before EVN in ConsumeTextSegments.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                // A new array is built on each call, so a caller may change the result without
                // affecting later calls.
                return new string[] 
                { 
                    "MSH", "EVN", "PID", "PV1", "TXA", "OBX"
                };
            }
            if (HL7Version.v231 == version)
            {
                return new string[] 
                { 
                    "MSH", "EVN", "PID", "PV1", "TXA", "OBX"
                };
            }
            if (HL7Version.v24 == version)
            {
                return new string[] 
                { 
                    "MSH", "EVN", "PID", "PV1", "TXA", "OBX"
                };
            }
            if (HL7Version.v25 == version)
            {
                return new string[] 
                { 
                    "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX"
                };
            }
            if (HL7Version.v251 == version)
            {
                return new string[] 
                { 
                    "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX"
                };
            }
            // Same names as 2.5.1, with UAC added at the end.
            if (HL7Version.v26 == version)
            {
                return new string[] 
                { 
                    "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX", "UAC"
                };
            }
            // Same names as 2.6, with CON added at the end.
            if (HL7Version.v27 == version)
            {
                return new string[] 
                { 
                    "MSH", "EVN", "PID", "PV1", "TXA", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "OBX", "UAC", "CON"
                };
            }
            // From 2.8 on, OBX follows TXA directly in this list instead of coming after the
            // order group segments, as the parser reads OBX right after TXA for those versions.
            if (HL7Version.v28 == version)
            {
                return new string[] 
                { 
                    "MSH", "EVN", "PID", "PV1", "TXA", "OBX", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON"
                };
            }
            if (HL7Version.v281 == version)
            {
                return new string[] 
                { 
                    "MSH", "EVN", "PID", "PV1", "TXA", "OBX", "SFT", "ORC", "TQ1", "TQ2", "OBR", "NTE", "UAC", "CON"
                };
            }
            // An unlisted version gets an empty array rather than null, so callers can loop over
            // the result without a null check.
            return new string[] {};
        }

        #endregion Required Segment

        #region Override Name (If Needed)
        
        /// <summary>
        /// Gives the same fixed name whatever version the instance was parsed with.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "MDM_T04";
            }
        }
        #endregion Override Name (If Needed)

        #region Outputing String
        /// <summary>
        /// Builds one string per non-null segment in a fixed order and joins them with carriage
        /// returns. For a 2.3 message holding MSH, EVN, PID, PV1, TXA and two OBX, the list holds
        /// seven strings and the result has six separators and no trailing one; SFT, UAC,
        /// COMMON_ORDER, OBSERVATION, CON and NTE stay null and are skipped.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<String> items = new List<string>();
            
            // MSH is inherited and may be null when the base constructor created none, in which
            // case the output starts with the next present segment.
            if (this.MSH != null)
            {
                items.Add(this.MSH.GetER7(options));
            }
                        // SFT is written right after MSH here, where it is parsed.
                        if (this.SFT != null && this.SFT.Length > 0)
            {
                for(int i = 0; i < this.SFT.Length; i++)
                {
                    items.Add(this.SFT[i].GetER7(options));
                }
            }
            
            // UAC goes out between SFT and EVN, the same place the 2.6+ branches read it, so
            // output keeps the parse order.
            if (this.UAC != null)
            {
                items.Add(this.UAC.GetER7(options));
            }
            
            if (this.EVN != null)
            {
                items.Add(this.EVN.GetER7(options));
            }
            
            if (this.PID != null)
            {
                items.Add(this.PID.GetER7(options));
            }
            
            if (this.PV1 != null)
            {
                items.Add(this.PV1.GetER7(options));
            }
            
            // Order groups are written between PV1 and TXA, matching where the 2.5+ branches read
            // them; each group writes its own text.
            if (this.COMMON_ORDER != null && this.COMMON_ORDER.Length > 0)
            {
                for(int i = 0; i < this.COMMON_ORDER.Length; i++)
                {
                    items.Add(this.COMMON_ORDER[i].GetER7(options));
                }
            }
            if (this.TXA != null)
            {
                items.Add(this.TXA.GetER7(options));
            }
            // OBX and OBSERVATION are written back to back after TXA; after parsing, at most one
            // of them is filled for any given version, so the order between them does not change a
            // parsed message.
            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    items.Add(this.OBX[i].GetER7(options));
                }
            }
            if (this.OBSERVATION != null && this.OBSERVATION.Length > 0)
            {
                for(int i = 0; i < this.OBSERVATION.Length; i++)
                {
                    items.Add(this.OBSERVATION[i].GetER7(options));
                }
            }
                        // CON comes after the observations, matching its read position in 2.7 and
                        // later.
                        if (this.CON != null && this.CON.Length > 0)
            {
                for(int i = 0; i < this.CON.Length; i++)
                {
                    items.Add(this.CON[i].GetER7(options));
                }
            }
            // NTE is the last standard segment written, matching its last read position in 2.8 and
            // 2.8.1.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for(int i = 0; i < this.NTE.Length; i++)
                {
                    items.Add(this.NTE[i].GetER7(options));
                }
            }
                        // Re-display any Z-Segments if we do not know how to parse them
            items.AddRange(this.GetZSegmentsER7(options));

            // Return the string representation
            return string.Join("\r", items.ToArray());
        }
        #endregion Outputing String
    }
}
