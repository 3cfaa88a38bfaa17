/*
 * Models an MDM message with trigger event T11 and converts it between ER7 text and typed segment
 * objects. Reading goes through ConsumeTextSegments, which takes segments off a stack of text
 * lines in the order the chosen HL7 version lays out. Lines it does not claim go to custom
 * Z-segment handling. Writing goes through GetER7, which emits whichever members are set, in one
 * fixed order. The per-version layout appears three times: in the HL7Field attributes, in the
 * parse branches and in GetSegmentListForVersion, so a change to one should be matched in the
 * other two.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Each segment property carries DataMember plus one HL7Field attribute per version that
    /// includes it, giving its position, whether it repeats and whether it is required. The
    /// versions listed on a property are the same ones whose parse branch assigns it; UAC, for
    /// example, has no attribute before v2.6 and is never read before v2.6.
    /// </summary>
    [DataContract]
    public class MDM_T11 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor; its keys and flags
        /// come from SetupStaticPropertyMap reading this type, and the base class reaches it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MSH is checked for null because the base constructor decides whether it exists; if it is
        /// null here, this constructor sets no message type, and an MSH assigned later carries no
        /// MDM/T11 code from it.
        /// </summary>
        public MDM_T11():base()
        {
            // MSH here comes from the base constructor; a null MSH is left as it is.
            if ( this.MSH != null) {
                this.MSH.MessageType = new FenveLix.MSG() {MessageCode="MDM",TriggerEvent="T11"};
            }
        }

        /// <summary>
        /// Required in every listed version; its position moves from 2 (v2.3 to v2.4) to 3 (v2.5,
        /// v2.5.1) to 4 (v2.6 onward), matching SFT taking position 2 from v2.5 and UAC taking
        /// position 3 from v2.6.
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23,  2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v231,  2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v24,  2, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v25,  3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v251,  3, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v26,  4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v27,  4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v28,  4, HL7Repeat.False, HL7Required.True, "EVN" )]
        [HL7Field(HL7Version.v281,  4, HL7Repeat.False, HL7Required.True, "EVN" )]
        public EVN EVN { get; set; }

        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23,  3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v231,  3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v24,  3, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v25,  4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v251,  4, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v26,  5, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v27,  5, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v28,  5, HL7Repeat.False, HL7Required.True, "PID" )]
        [HL7Field(HL7Version.v281,  5, HL7Repeat.False, HL7Required.True, "PID" )]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("PV1", 4)]
        [HL7Field(HL7Version.v23,  4, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v231,  4, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v24,  4, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v25,  5, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v251,  5, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v26,  6, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v27,  6, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v28,  6, HL7Repeat.False, HL7Required.True, "PV1" )]
        [HL7Field(HL7Version.v281,  6, HL7Repeat.False, HL7Required.True, "PV1" )]
        public PV1 PV1 { get; set; }

        /// <summary>
        /// Required in every version but read last among the required segments; its position jumps
        /// from 5 to 15 in v2.5 and v2.5.1 and to 16 from v2.6, after COMMON_ORDER at 6 or 7.
        /// </summary>
        [DataMember]
        [PropertyClassification("TXA", 5)]
        [HL7Field(HL7Version.v23,  5, HL7Repeat.False, HL7Required.True, "TXA" )]
        [HL7Field(HL7Version.v231,  5, HL7Repeat.False, HL7Required.True, "TXA" )]
        [HL7Field(HL7Version.v24,  5, HL7Repeat.False, HL7Required.True, "TXA" )]
        [HL7Field(HL7Version.v25,  15, HL7Repeat.False, HL7Required.True, "TXA" )]
        [HL7Field(HL7Version.v251,  15, HL7Repeat.False, HL7Required.True, "TXA" )]
        [HL7Field(HL7Version.v26,  16, HL7Repeat.False, HL7Required.True, "TXA" )]
        [HL7Field(HL7Version.v27,  16, HL7Repeat.False, HL7Required.True, "TXA" )]
        [HL7Field(HL7Version.v28,  16, HL7Repeat.False, HL7Required.True, "TXA" )]
        [HL7Field(HL7Version.v281,  16, HL7Repeat.False, HL7Required.True, "TXA" )]
        public TXA TXA { get; set; }

        /// <summary>
        /// Repeating and optional, and only present from v2.5; under v2.3 to v2.4 parsing never
        /// assigns it, so it keeps whatever value it had before.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v251,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v26,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v27,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v28,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v281,  2, HL7Repeat.True, HL7Required.False, "SFT" )]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// Each element is a group rather than one segment, so it is read with ProcessGroupArray
        /// instead of a segment pop, from v2.5 onward.
        /// </summary>
        [DataMember]
        [PropertyClassification("COMMON_ORDER", 6)]
        [HL7Field(HL7Version.v25,  6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01" )]
        [HL7Field(HL7Version.v251,  6, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01" )]
        [HL7Field(HL7Version.v26,  7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01" )]
        [HL7Field(HL7Version.v27,  7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01" )]
        [HL7Field(HL7Version.v28,  7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01" )]
        [HL7Field(HL7Version.v281,  7, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_MDM_T01" )]
        public COMMON_ORDER_MDM_T01[] COMMON_ORDER { get; set; }

        /// <summary>
        /// A single optional segment that exists from v2.6; it is read right after SFT and before
        /// EVN.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26,  3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v27,  3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v28,  3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v281,  3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC { get; set; }

        /// <summary>
        /// Repeating and optional, from v2.7 onward only, and the one segment read after TXA.
        /// </summary>
        [DataMember]
        [PropertyClassification("CON", 17)]
        [HL7Field(HL7Version.v27,  17, HL7Repeat.True, HL7Required.False, "CON" )]
        [HL7Field(HL7Version.v28,  17, HL7Repeat.True, HL7Required.False, "CON" )]
        [HL7Field(HL7Version.v281,  17, HL7Repeat.True, HL7Required.False, "CON" )]
        public CONTYPE[] CON { get; set; }

        /// <summary>
        /// Segments are taken from the top of the stack, so the next segment in message order must
        /// be on top when this is called. Because options.Version holds one value, at most one of
        /// the following independent if blocks runs. A version matching none of them assigns no
        /// segment and passes every line on to Z-segment handling.
        /// </summary>
        internal override Stack<String> ConsumeTextSegments(Stack<String> availableData, HL7ParserOptions options)
        {

            // v2.3, v2.3.1 and v2.4 share the same four-segment sequence, with no SFT, UAC, order
            // groups or CON.
            if (HL7Version.v23 == options.Version) {
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                
            }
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
            // v2.5 and v2.5.1 add the repeating SFT before EVN and the order groups between PV1
            // and TXA.
            if (HL7Version.v25 == options.Version) {
                // In reading, SFT is taken first, so any SFT segments are looked for before the
                // four required segments are consumed.
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                // The order groups must be consumed before TXA is read, since TXA follows them in
                // this version's layout.
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                
            }
            if (HL7Version.v251 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                
            }
            // v2.6 adds UAC between SFT and EVN; it is read with the single-segment pop, the same
            // call used for the required segments.
            if (HL7Version.v26 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                
            }
            if (HL7Version.v27 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                // CON is the last segment this branch reads, after TXA, and it appears only from
                // v2.7.
                CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
                
            }
            if (HL7Version.v28 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
                
            }
            if (HL7Version.v281 == options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = this.PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
                COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_MDM_T01>(availableData, options, "COMMON_ORDER");
                this.TXA = this.PopSegmentParseAndCheckRequired<TXA>(availableData, options, "TXA");
                CON = this.PopSegmentParseAndCheckRequiredArray<CONTYPE>(availableData, options, "CON");
                
            }
            // The null check guards only this step. Anything still on the stack at this point is
            // handed to Z-segment handling, and an empty stack skips it.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack instance that was passed in, reduced by every segment
            // consumed above.
            return availableData;
        }

        /// <summary>
        /// Gives the base class the per-type map built in the static constructor, so all MDM_T11
        /// instances read one shared dictionary.
        /// </summary>
        override protected Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Returns segment IDs rather than property names: from v2.5 the group members ORC, TQ1,
        /// TQ2, OBR and NTE appear in place of COMMON_ORDER. For example, v2.6 yields 12 names,
        /// ending in UAC. Each call builds a new array, and a version matching no branch gets an
        /// empty one.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version) {
                return new String[] { "MSH",  "EVN",  "PID",  "PV1",  "TXA" };
            }
            else if (HL7Version.v231 == version) {
                return new String[] { "MSH",  "EVN",  "PID",  "PV1",  "TXA" };
            }
            else if (HL7Version.v24 == version) {
                return new String[] { "MSH",  "EVN",  "PID",  "PV1",  "TXA" };
            }
            else if (HL7Version.v25 == version) {
                // The lists grow with the version: 5 names up to v2.4, 11 for v2.5 and v2.5.1, 12
                // for v2.6, and 13 from v2.7 once CON is added.
                return new String[] { "MSH",  "EVN",  "PID",  "PV1",  "TXA",  "SFT",  "ORC",  "TQ1",  "TQ2",  "OBR",  "NTE" };
            }
            else if (HL7Version.v251 == version) {
                return new String[] { "MSH",  "EVN",  "PID",  "PV1",  "TXA",  "SFT",  "ORC",  "TQ1",  "TQ2",  "OBR",  "NTE" };
            }
            else if (HL7Version.v26 == version) {
                return new String[] { "MSH",  "EVN",  "PID",  "PV1",  "TXA",  "SFT",  "ORC",  "TQ1",  "TQ2",  "OBR",  "NTE",  "UAC" };
            }
            else if (HL7Version.v27 == version) {
                return new String[] { "MSH",  "EVN",  "PID",  "PV1",  "TXA",  "SFT",  "ORC",  "TQ1",  "TQ2",  "OBR",  "NTE",  "UAC",  "CON" };
            }
            else if (HL7Version.v28 == version) {
                return new String[] { "MSH",  "EVN",  "PID",  "PV1",  "TXA",  "SFT",  "ORC",  "TQ1",  "TQ2",  "OBR",  "NTE",  "UAC",  "CON" };
            }
            else if (HL7Version.v281 == version) {
                return new String[] { "MSH",  "EVN",  "PID",  "PV1",  "TXA",  "SFT",  "ORC",  "TQ1",  "TQ2",  "OBR",  "NTE",  "UAC",  "CON" };
            }
            else
                return new String[0];
        }

        /// <summary>
        /// The message type name reported for this class, in the same form as the class name.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "MDM_T11";

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so the map
        /// is ready for every instance.
        /// </summary>
        static MDM_T11()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MDM_T11));
        }

        /// <summary>
        /// Writes the message as ER7 text in a fixed order: MSH, SFT, UAC, EVN, PID, PV1, order
        /// groups, then TXA and CON, then custom Z segments. Null members and null or empty arrays
        /// are skipped, so a message with only MSH set yields just the MSH line.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // No version check happens here: any member that is set is written, even if
            // options.Version has no place for it. For example, a CON array set on a v2.3 message
            // still appears in the output.
            List<String> segments = new List<String>();
            if ( this.MSH != null) {
                segments.Add(this.MSH.GetER7(options));
            };
            // Array members are written element by element in index order, so the output keeps the
            // order in which repeats were parsed or assigned.
            if (this.SFT != null && this.SFT.Length > 0) {
                for (int i_SFT = 0; i_SFT < this.SFT.Length; i_SFT++)
                {
                    segments.Add(this.SFT[i_SFT].GetER7(options));
                }
            };
            if ( this.UAC != null) {
                segments.Add(this.UAC.GetER7(options));
            };
            if ( this.EVN != null) {
                segments.Add(this.EVN.GetER7(options));
            };
            if ( this.PID != null) {
                segments.Add(this.PID.GetER7(options));
            };
            if ( this.PV1 != null) {
                segments.Add(this.PV1.GetER7(options));
            };
            // Each order group contributes whatever string its own GetER7 returns, placed between
            // PV1 and TXA.
            if (COMMON_ORDER != null && COMMON_ORDER.Length > 0) {
                for (int i_COMMON_ORDER = 0; i_COMMON_ORDER < COMMON_ORDER.Length; i_COMMON_ORDER++)
                {
                    segments.Add(COMMON_ORDER[i_COMMON_ORDER].GetER7(options));
                }
            };
            if ( this.TXA != null) {
                segments.Add(this.TXA.GetER7(options));
            };
            if (CON != null && CON.Length > 0) {
                for (int i_CON = 0; i_CON < CON.Length; i_CON++)
                {
                    segments.Add(CON[i_CON].GetER7(options));
                }
            };
            // Custom Z segments always come last, after CON, whatever order they held in the
            // source text.
            segments.AddRange(GetZSegmentsER7(options));
            // Segments are joined with a carriage return and no trailing separator. For example,
            // MSH, EVN and PID give "MSH…\rEVN…\rPID…", with two separators for three segments.
            return String.Join("\r", segments.ToArray());
        }
    }
}
