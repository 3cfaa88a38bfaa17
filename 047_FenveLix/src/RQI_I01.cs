/*
 * Holds an RQI^I01 message and converts it between a stack of segment lines and ER7 text, covering
 * versions 2.3 through 2.8.1. ConsumeTextSegments picks a block by the options' version and pops
 * segments and groups into the properties in a fixed order. Any lines still left go to Z-segment
 * handling, and the rest of the stack is returned. GetER7 writes the properties back in that same
 * order, joined by carriage returns. The HL7Field attributes record each property's position,
 * repetition and required flag per version. The static constructor builds one segment map from
 * this type, which all instances share through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Under DataContract serialization only the DataMember properties below are written, so a new
    /// property also needs DataMember to survive a serialize and deserialize cycle.
    /// </summary>
    [DataContract]
    public class RQI_I01 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance and filled once by the static constructor. The base class
        /// reaches it only through the MAP_OF_SEGMENT_TO_REQUIRED override.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// constructor
        /// </summary>
        public RQI_I01()
        {
            // MSH belongs to the base class, whose constructor has already run by this point. The
            // message type is set only if that header already exists, so a header assigned later
            // does not get RQI and I01 from here.
            if (MSH != null)
            {
                // The code and trigger match HL7ENTITY_TYPE_NAME, so a written header and the type
                // name agree.
                MSH.MessageType = new MSG()
                {
                    MessageCode = @"RQI",
                    TriggerEvent = @"I01",
                };
            }
        }

        /// <summary>
        /// Each HL7Field gives, for one version, the property's position, whether it repeats,
        /// whether it is required and the type name. For each version the positions rise in the
        /// order ConsumeTextSegments reads the properties. In 2.3 PROVIDER is 2, PID 10, NK1 13,
        /// the guarantor and insurance group 16 and NTE 34. From 2.5, SFT takes slot 2 and pushes
        /// PROVIDER to 3.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"PROVIDER", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        public PROVIDER_RQI_I01[] PROVIDER { get; set; }

        /// <summary>
        /// PID is the only property marked required in every listed version. As a single segment it
        /// is read with PopSegmentParseAndCheckRequired rather than an array call. Its position
        /// falls to 7 in 2.5 and 2.5.1, then becomes 8 from 2.6 once UAC occupies slot 3.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"PID", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// Optional and repeating in every version, so it is read with the Array variant and
        /// written by looping over the array.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"NK1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// A group rather than a single segment, so it is read with ProcessGroupArray and written
        /// through each group's own GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"GUARANTOR_INSURANCE", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        public GUARANTOR_INSURANCE_RQI_I01[] GUARANTOR_INSURANCE { get; set; }

        /// <summary>
        /// NTE is the last property read and written in every version; only Z segments follow it.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"NTE", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// SFT exists only from 2.5 on, so 2.3 through 2.4 neither read nor list it. Its position
        /// is 2 in all six versions that have it.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC appears only from 2.6 on, as one optional segment at position 3, between SFT and
        /// PROVIDER.
        /// </summary>
        [DataMember]
        [PropertyClassification(@"UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// All calls work on one shared stack, so the caller must put the message's first segment
        /// on top. The calls run in position order, so swapping two of them would shift segments
        /// into the wrong properties. Only the block matching options.Version runs. A version with
        /// no block reads nothing here and leaves every line for Z-segment handling.
        /// </summary>
        internal override System.Collections.Generic.Stack<String> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            // Versions 2.3, 2.3.1 and 2.4 share the same five-step order, with no SFT or UAC.
            if (HL7Version.v23 == options.Version)
            {
                // Groups go through ProcessGroupArray and plain segments through the PopSegment
                // calls. Each string argument equals the name given in that property's
                // PropertyClassification.
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I01>(availableData, options, "PROVIDER");
                // Only PID and UAC use the single-value call; every other property goes through an
                // array-returning call.
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I01>(availableData, options, "GUARANTOR_INSURANCE");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Identical to the 2.3 block; a change to one of these three blocks usually belongs in
            // all three.
            if (HL7Version.v231 == options.Version)
            {
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I01>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I01>(availableData, options, "GUARANTOR_INSURANCE");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            if (HL7Version.v24 == options.Version)
            {
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I01>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I01>(availableData, options, "GUARANTOR_INSURANCE");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // From 2.5 on SFT is read first in the block, as its HL7Field
            // position is lower than PROVIDER's. GetER7 writes SFT in the same place, so a message
            // written here reads back the same way.
            if (HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I01>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I01>(availableData, options, "GUARANTOR_INSURANCE");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I01>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I01>(availableData, options, "GUARANTOR_INSURANCE");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // From 2.6, UAC is read right after SFT, matching its position 3 against PROVIDER's 4.
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I01>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I01>(availableData, options, "GUARANTOR_INSURANCE");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I01>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I01>(availableData, options, "GUARANTOR_INSURANCE");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I01>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I01>(availableData, options, "GUARANTOR_INSURANCE");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // The 2.8.1 block reads in the same order as 2.6 through 2.8; only the HL7Field flags
            // differ.
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I01>(availableData, options, "PROVIDER");
                PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
                NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I01>(availableData, options, "GUARANTOR_INSURANCE");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            }

            // Z-segment handling runs only when lines remain. The stack returned below is the same
            // object, so the caller sees what both steps left.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }
        /// <summary>
        /// Hands the shared static map to the base class, so every RQI_I01 instance works from the
        /// one map built in the static constructor.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns the segment IDs allowed in a version, not the read order: SFT and UAC come last
        /// here, although they are read first. Group names such as PROVIDER do not appear; only
        /// segment IDs do.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new String[] { "MSH", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE" };
            }

            if (HL7Version.v231 == version)
            {
                return new String[] { "MSH", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE" };
            }

            if (HL7Version.v24 == version)
            {
                return new String[] { "MSH", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE" };
            }

            // 2.5 and 2.5.1 add SFT to the 2.3 to 2.4 list, and 2.6 onward also add UAC. That
            // gives lists of 10, 11 and 12 entries.
            if (HL7Version.v25 == version)
            {
                return new String[] { "MSH", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT" };
            }

            if (HL7Version.v251 == version)
            {
                return new String[] { "MSH", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT" };
            }

            if (HL7Version.v26 == version)
            {
                return new String[] { "MSH", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT", "UAC" };
            }

            if (HL7Version.v27 == version)
            {
                return new String[] { "MSH", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT", "UAC" };
            }

            if (HL7Version.v28 == version)
            {
                return new String[] { "MSH", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT", "UAC" };
            }

            if (HL7Version.v281 == version)
            {
                return new String[] { "MSH", "PRD", "CTD", "PID", "NK1", "GT1", "IN1", "IN2", "IN3", "NTE", "SFT", "UAC" };
            }
            // An unmatched version gets an empty array rather than null, so callers can loop over
            // the result without a null check.
            return new String[] { };
        }

        /// <summary>
        /// Same text as the class name and as the MSH code and trigger joined by an underscore.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "RQI_I01";

        /// <summary>
        /// Runs once, before the type is first used, so the map is filled before any instance reads
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static RQI_I01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            // The dictionary is created first because SetupStaticPropertyMap receives it to fill,
            // keyed from this class's type.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQI_I01));
        }

        /// <summary>
        /// Segments are written in the same order ConsumeTextSegments reads them: MSH, SFT, UAC,
        /// PROVIDER groups, PID, NK1, guarantor and insurance groups, NTE, then Z segments.
        /// Changing one order without the other breaks the round trip.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are collected first and joined once at the end, so no separator lands
            // before the first segment or after the last.
            System.Collections.Generic.List<String> segmentList = new System.Collections.Generic.List<String>();
            // Each property is skipped when null, and arrays are also skipped when empty, so a
            // partly filled message still writes. A missing MSH just leaves the header out.
            if (MSH != null)
            {
                segmentList.Add(MSH.GetER7(options));
            }

            if (SFT != null && SFT.Length > 0)
            {
                for (int x = 0; x < SFT.Length; x++)
                {
                    segmentList.Add(SFT[x].GetER7(options));
                }
            }

            if (UAC != null)
            {
                segmentList.Add(UAC.GetER7(options));
            }

            // Each group adds the single string its own GetER7 returns, as one list entry.
            if (PROVIDER != null && PROVIDER.Length > 0)
            {
                for (int x = 0; x < PROVIDER.Length; x++)
                {
                    segmentList.Add(PROVIDER[x].GetER7(options));
                }
            }

            if (PID != null)
            {
                segmentList.Add(PID.GetER7(options));
            }

            if (NK1 != null && NK1.Length > 0)
            {
                for (int x = 0; x < NK1.Length; x++)
                {
                    segmentList.Add(NK1[x].GetER7(options));
                }
            }

            // Written after NK1 and before NTE, matching position 16 in 2.3 and 9 or 10 in later
            // versions.
            if (GUARANTOR_INSURANCE != null && GUARANTOR_INSURANCE.Length > 0)
            {
                for (int x = 0; x < GUARANTOR_INSURANCE.Length; x++)
                {
                    segmentList.Add(GUARANTOR_INSURANCE[x].GetER7(options));
                }
            }

            if (NTE != null && NTE.Length > 0)
            {
                for (int x = 0; x < NTE.Length; x++)
                {
                    segmentList.Add(NTE[x].GetER7(options));
                }
            }

            // Z segments come last, mirroring ConsumeTextSegments, which hands leftover lines to
            // ConsumeZSegmentsFromText only after all named segments.
            segmentList.AddRange(GetZSegmentsER7(options));

            // Example: an MSH, one PID and two NTE segments join as MSH\rPID\rNTE\rNTE, with no
            // trailing carriage return. With nothing set and no Z segments, the result is an empty
            // string.
            return System.String.Join("\r", segmentList.ToArray());
        }
    }
}
