/*
 * Holds one ADT A46 message as typed segment properties and converts between ER7 text and those
 * properties, for v23 through v26. ConsumeTextSegments fills the properties from a shared stack of
 * segment strings in a version-dependent order, including a required MRG segment and, in v26 only,
 * a repeating ARV segment. Whatever remains goes to ConsumeZSegmentsFromText. GetER7 rebuilds the
 * text from the properties in a fixed order. The static constructor fills this class's own
 * required-segment map once through SetupStaticPropertyMap, and MAP_OF_SEGMENT_TO_REQUIRED hands
 * that map to the base class.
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
    public class ADT_A46 : AbstractMessage
    {

        /// <summary>
        /// Shared by every ADT_A46 instance and filled once by the static constructor,
        /// independently of ADT_A45's map.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor has already run, so MSH is whatever it left. A null MSH means no
        /// message type is stamped here.
        /// </summary>
        public ADT_A46() {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A46" };
            }
        }
        
        /// <summary>
        /// Required. Its position is 2 in v23–v24, 3 in v25/v251 after SFT, and 4 in v26 after SFT
        /// and UAC.
        /// </summary>
        [DataMember]
        [PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }

        [DataMember]
        [PropertyClassification("PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("PD1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; }

        /// <summary>
        /// Required single segment in every listed version. Its position is 7 through v24, 6 in
        /// v25/v251, and 8 in v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("MRG", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "MRG")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "MRG")]
        public MRG MRG { get; set; }

        /// <summary>
        /// Optional repeating segment declared only from v25. The v23–v24 branches leave it
        /// untouched.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// Optional single segment, declared and parsed only in v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Optional repeating segment, declared and parsed only in v26.
        /// </summary>
        [DataMember]
        [PropertyClassification("ARV", 7)]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }

        /// <summary>
        /// Same pattern as the other message classes: one branch per version, each passing the same
        /// stack through its calls in order. No branch exists after v26, so for those versions
        /// nothing is assigned and only leftover segments reach ConsumeZSegmentsFromText.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            if (HL7Version.v231 == options.Version)
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            if (HL7Version.v24 == options.Version)
            {
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            if (HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                // MRG is read after SFT, so the text must present them in that order for both to
                // be matched.
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
            }
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is read between SFT and EVN only in v26.
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
                MRG = PopSegmentParseAndCheckRequired<MRG>(availableData, options, "MRG");
                // ARV is read as an array, last among the typed segments, after MRG.
                ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            }
            // Any segment still on the stack is handed to ConsumeZSegmentsFromText. The same stack
            // instance is returned either way.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        /// <summary>
        /// Every instance returns the one static map, so changes made through this property are
        /// seen by all ADT_A46 objects.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// The name lists grow with version: 5 names for v23–v24, 6 for v25/v251 with SFT appended,
        /// and 8 for v26 with UAC and ARV appended. v27 and later fall through to the empty array.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG" };
            }
            else if (HL7Version.v231 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG" };
            }
            else if (HL7Version.v24 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG" };
            }
            else if (HL7Version.v25 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "SFT" };
            }
            else if (HL7Version.v251 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "SFT" };
            }
            else if (HL7Version.v26 == version)
            {
                return new[] { "MSH", "EVN", "PID", "PD1", "MRG", "SFT", "UAC", "ARV" };
            }
            return new string[] { };
        }


        /// <summary>
        /// Constant name, the same for every instance and every version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ADT_A46";
            }
        }

        #region Constructor

        /// <summary>
        /// Runs once, before first use of the class, so the map is ready before any instance reads
        /// it.
        /// </summary>
        static ADT_A46()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A46));
        }
        #endregion

        /// <summary>
        /// Writes MSH, SFT entries, UAC, EVN, PID, PD1, MRG, ARV entries and then Z segments,
        /// skipping nulls, and joins them with "\r". For example, MSH with two SFT entries plus
        /// EVN, PID and MRG gives six segments joined by five separators.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> list = new List<string>();
            if (MSH != null)
            {
                list.Add(MSH.GetER7(options));
            }
            // Array entries are not null-checked, so each one must be set or this loop throws.
            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    list.Add(SFT[i].GetER7(options));
                }
            }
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
            if (MRG != null)
            {
                list.Add(MRG.GetER7(options));
            }
            // ARV entries follow MRG, the same order in which v26 parsing reads them.
            if (ARV != null && ARV.Length > 0)
            {
                for (int i = 0; i < ARV.Length; i++)
                {
                    list.Add(ARV[i].GetER7(options));
                }
            }
            // Z segments always go last, after every typed segment.
            list.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", list.ToArray());
        }
    }
}
