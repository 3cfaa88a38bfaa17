/*
 * Holds one ADT A45 message as typed segment properties and converts between ER7 text and those
 * properties. ConsumeTextSegments fills the properties from a shared stack of segment strings, in
 * an order that depends on the parser version, and passes whatever remains to
 * ConsumeZSegmentsFromText. GetER7 walks the same properties in a fixed order to rebuild the text.
 * The HL7Field attributes give each property a position, a repeat flag and a required flag per
 * version. The static constructor fills one map from this type through SetupStaticPropertyMap, and
 * MAP_OF_SEGMENT_TO_REQUIRED hands that map to the base class.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Under DataContract serialization only members marked DataMember are written, here and in the
    /// base class alike.
    /// </summary>
    [DataContract]
    public class ADT_A45 : AbstractMessage
    {

        /// <summary>
        /// Shared by every ADT_A45 instance and filled once by the static constructor. Each message
        /// class declares its own field, so this map is never shared with ADT_A46.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor has already run when this body starts, so MSH is whatever the base
        /// left. When it is null, no message type is stamped here.
        /// </summary>
        public ADT_A45() {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A45" };
            }
        }
        
        /// <summary>
        /// Required in every listed version. Its position moves as segments are inserted ahead of
        /// it. It is 2 in v23–v24, 3 once SFT takes position 2 in v25/v251, and 4 once UAC also
        /// takes position 3 from v26 on.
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
        /// Required, and always one position after EVN: 3, 4 or 5 depending on the version.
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
        /// Optional single segment. It stays at position 5 through v251 while EVN and PID move, and
        /// shifts to 6 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// Optional repeating group, held as an array of group objects rather than plain segments.
        /// Its position drops from 7 to 6 in v25/v251 and returns to 7 from v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("MERGE_INFO", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "MERGE_INFO_ADT_A45")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "MERGE_INFO_ADT_A45")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "MERGE_INFO_ADT_A45")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "MERGE_INFO_ADT_A45")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "MERGE_INFO_ADT_A45")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "MERGE_INFO_ADT_A45")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "MERGE_INFO_ADT_A45")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "MERGE_INFO_ADT_A45")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "MERGE_INFO_ADT_A45")]
        public MERGE_INFO_ADT_A45[] MERGE_INFO { get; set; }

        /// <summary>
        /// Declared only for v25 and later. The v23–v24 branches never assign it, so it keeps
        /// whatever the caller set (null by default).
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
        /// Optional single segment declared only from v26. Earlier branches never assign it.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Each version branch assigns properties in the order the text is expected to carry them.
        /// The same stack goes to every call, so each call sees what the previous one left. The
        /// separate ifs each compare against a different version. A version with no branch assigns
        /// nothing, and only the Z-segment step runs. options must be non-null, because its Version
        /// is read first.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MERGE_INFO = ProcessGroupArray<MERGE_INFO_ADT_A45>(availableData, options, "MERGE_INFO");
            }
            if (HL7Version.v231 == options.Version)
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MERGE_INFO = ProcessGroupArray<MERGE_INFO_ADT_A45>(availableData, options, "MERGE_INFO");
            }
            if (HL7Version.v24 == options.Version)
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MERGE_INFO = ProcessGroupArray<MERGE_INFO_ADT_A45>(availableData, options, "MERGE_INFO");
            }
            if (HL7Version.v25 == options.Version)
            {
                // SFT is read as an array because it repeats. It comes first in this branch,
                // matching its position 2.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                // The merge group is read after SFT here, as SFT's HL7Field position (2) is
                // lower; reordering these calls changes which segments are matched in the text.
                MERGE_INFO = ProcessGroupArray<MERGE_INFO_ADT_A45>(availableData, options, "MERGE_INFO");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MERGE_INFO = ProcessGroupArray<MERGE_INFO_ADT_A45>(availableData, options, "MERGE_INFO");
            }
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // From v26 on, UAC is read between SFT and EVN, matching its position 3.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MERGE_INFO = ProcessGroupArray<MERGE_INFO_ADT_A45>(availableData, options, "MERGE_INFO");
            }
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MERGE_INFO = ProcessGroupArray<MERGE_INFO_ADT_A45>(availableData, options, "MERGE_INFO");
            }
            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MERGE_INFO = ProcessGroupArray<MERGE_INFO_ADT_A45>(availableData, options, "MERGE_INFO");
            }
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MERGE_INFO = ProcessGroupArray<MERGE_INFO_ADT_A45>(availableData, options, "MERGE_INFO");
            }
            // Runs only when segments remain after the typed reads; those leftovers go to
            // ConsumeZSegmentsFromText. Either way the same stack instance is returned, including
            // null.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        /// <summary>
        /// Every instance returns the one static map, so a change made through this property
        /// affects all ADT_A45 objects.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// The order of names here differs from parse order, because SFT and UAC are appended last.
        /// MRG and PV1 are listed even though they are not direct properties of this class. For
        /// v251 the result has 7 names; for v26 to v281 it has 8.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1" };
            }
            else if (HL7Version.v231 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1" };
            }
            else if (HL7Version.v24 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1" };
            }
            else if (HL7Version.v25 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT" };
            }
            else if (HL7Version.v26 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT", "UAC" };
            }
            else if (HL7Version.v27 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT", "UAC" };
            }
            else if (HL7Version.v28 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT", "UAC" };
            }
            else if (HL7Version.v281 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "PV1", "SFT", "UAC" };
            }
            // An unrecognized version gets a new empty array, not null, so callers can iterate
            // without a check.
            return new string[] { };
        }


        /// <summary>
        /// Constant name, the same for every instance and every version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ADT_A45";
            }
        }

        #region Constructor

        /// <summary>
        /// Runs once, before the first instance is created or any static member is accessed. This
        /// guarantees the map is filled before any instance reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static ADT_A45()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A45));
        }
        #endregion

        /// <summary>
        /// Writes segments in a fixed order, skipping null ones, and joins them with a carriage
        /// return, the ER7 segment separator. With MSH, EVN and PID set the result is three
        /// segments joined by two "\r".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> list = new List<string>();
            if (MSH != null)
            {
                list.Add(MSH.GetER7(options));
            }
            // Array elements are not null-checked, so every SFT entry must be set or this loop
            // throws.
            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    list.Add(SFT[i].GetER7(options));
                }
            }
            // UAC is written before EVN, the same order in which v26+ parsing reads it.
            if (UAC != null)
            {
                list.Add(UAC.GetER7(options));
            }
            if (EVN != null)
            {
                list.Add(EVN.GetER7(options));
            }
            if (PID != null)
            {
                list.Add(PID.GetER7(options));
            }
            if (PD1 != null)
            {
                list.Add(PD1.GetER7(options));
            }
            // Each group writes its own ER7. That text is added as one list entry, so it may
            // itself span several segments.
            if (MERGE_INFO != null && MERGE_INFO.Length > 0)
            {
                for (int i = 0; i < MERGE_INFO.Length; i++)
                {
                    list.Add(MERGE_INFO[i].GetER7(options));
                }
            }
            // Z segments always go last, after every typed segment.
            list.AddRange(GetZSegmentsER7(options));
            // With no typed segments and no Z segments the result is an empty string. No trailing
            // separator is added after the last segment.
            return string.Join("\r", list.ToArray());
        }
    }
}
