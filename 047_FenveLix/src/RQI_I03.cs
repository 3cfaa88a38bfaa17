/*
 * Models one RQI message with trigger I03 as a set of segment and group properties, and converts
 * it between a stack of segment text and ER7 text. ConsumeTextSegments pops segments off one
 * shared stack in a fixed order chosen by options.Version, then passes any leftovers to the
 * Z-segment reader. GetER7 writes the properties back out in the same relative order, joined by
 * carriage returns. The HL7Field attributes record the position, repetition and required flag of
 * each property per version. The static constructor hands this type to SetupStaticPropertyMap to
 * set up one required-segment map that all instances share.
 */
namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WelriFen;
    using WelriFen.DataTypes;
    using FenveLix;
    using TorveNor.Design.Properties;

    /// <summary>
    /// DataContract, together with DataMember on each property, marks the segment and group
    /// properties for data-contract serialization. MSH is not declared here and comes from
    /// AbstractMessage.
    /// </summary>
    [DataContract]
    public class RQI_I03 : AbstractMessage
    {
        /// <summary>
        /// Because the field is static, one map serves every instance. It is created and set up
        /// once in the static constructor, and afterwards it is only read through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Stamps the MSH message type as RQI with trigger I03, so a new message carries its own
        /// type without the caller setting it. If MSH is null after the base constructor, this step
        /// is skipped and no message type is set.
        /// </summary>
        public RQI_I03() : base()
        {
            if(this.MSH!=null) {
                this.MSH.MessageType = new MSG {
                    MessageCode = "RQI",
                    TriggerEvent = "I03",
                };
            }
        }

        /// <summary>
        /// The position moves as segments are added ahead of it: 2 through v24, 3 in v25 and v251
        /// where SFT takes 2, and 4 from v26 where UAC takes 3. The required flag is False only for
        /// v26, v27 and v28. The recorded group name changes from PROVIDER_RQI_I03 to
        /// PROVIDER_RQI_I01 from v24 on, while the property type stays PROVIDER_RQI_I03 in every
        /// version. The second PropertyClassification argument matches the v23 position.
        /// </summary>
        [PropertyClassification("PROVIDER", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I03")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I03")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "PROVIDER_RQI_I01")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PROVIDER_RQI_I01")]
        [DataMember]
        public PROVIDER_RQI_I03[] PROVIDER { get; set; }

        /// <summary>
        /// PID is the only non-repeating, required property in every listed version. Its position
        /// is 10 through v24 and 7 in v25 and v251. From v26 it is 8, one higher because UAC now
        /// sits ahead of it.
        /// </summary>
        [PropertyClassification("PID", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [DataMember]
        public PID PID { get; set; }

        /// <summary>
        /// NK1 is optional and repeating in every version. Its position is 13 through v24, 8 in v25
        /// and v251, and 9 from v26.
        /// </summary>
        [PropertyClassification("NK1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "NK1")]
        [DataMember]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// GUARANTOR_INSURANCE is marked non-repeating up to v251 and repeating from v26, but it is
        /// held as an array in all versions. Every parse branch reads it with ProcessGroupArray,
        /// and GetER7 loops over it, so one code path serves both cases.
        /// </summary>
        [PropertyClassification("GUARANTOR_INSURANCE", 16)]
        [HL7Field(HL7Version.v23, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I03")]
        [HL7Field(HL7Version.v231, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I03")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "GUARANTOR_INSURANCE_RQI_I01")]
        [DataMember]
        public GUARANTOR_INSURANCE_RQI_I03[] GUARANTOR_INSURANCE { get; set; }

        /// <summary>
        /// NTE is the last declared part in every version, at 34 through v24, 17 in v25 and v251,
        /// and 18 from v26. It is optional and repeating.
        /// </summary>
        [PropertyClassification("NTE", 34)]
        [HL7Field(HL7Version.v23, 34, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 34, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 34, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.True, HL7Required.False, "NTE")]
        [DataMember]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// SFT is declared only for v25 and later, always at position 2, directly after MSH. Only
        /// the v25-and-later parse branches read it.
        /// </summary>
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [DataMember]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC is declared only for v26 and later, at position 3 between SFT and PROVIDER. It is a
        /// single, optional segment.
        /// </summary>
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [DataMember]
        public UAC UAC { get; set; }

        /// <summary>
        /// Every branch pops from the same stack, so the call order must follow the order of
        /// segments in the message. Reading PID before PROVIDER, for example, would offer provider
        /// segments to the PID step. Each branch tests options.Version for equality, so at most one
        /// runs. A version not listed here reads no declared segment and reaches only the Z-segment
        /// step. The stack passed in is the one returned, holding whatever was not consumed.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData,
                                                            HL7ParserOptions options)
        {
            // v23, v231 and v24 use the same five steps, with no SFT or UAC.
            if(HL7Version.v23==options.Version) {
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I03>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options, "NK1");
                // Group parts go through ProcessGroupArray, and plain segments go through the
                // PopSegment helpers. Each assignment replaces any earlier value of that property.
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I03>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
            }

            if(HL7Version.v231==options.Version) {
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I03>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I03>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
            }

            if(HL7Version.v24==options.Version) {
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I03>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I03>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
            }

            // From 2.5 on, SFT is read first, the same order GetER7 uses to write it.
            if(HL7Version.v25==options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I03>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I03>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
            }

            if(HL7Version.v251==options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I03>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I03>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
            }

            // From 2.6 on, a single UAC is read right after SFT. PopSegmentParseAndCheckRequired
            // is the single-segment form, unlike the array form used for NK1, NTE and SFT.
            if(HL7Version.v26==options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I03>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I03>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
            }

            if(HL7Version.v27==options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I03>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I03>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
            }

            if(HL7Version.v28==options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I03>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I03>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
            }

            if(HL7Version.v281==options.Version) {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData,options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData,options, "UAC");
                PROVIDER = ProcessGroupArray<PROVIDER_RQI_I03>(availableData, options, "PROVIDER");
                this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData,options, "PID");
                this.NK1 = this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData,options, "NK1");
                GUARANTOR_INSURANCE = ProcessGroupArray<GUARANTOR_INSURANCE_RQI_I03>(availableData, options, "GUARANTOR_INSURANCE");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData,options, "NTE");
            }

            // Leftover entries are passed on only when the stack exists and still holds entries.
            // An empty or null stack skips the Z-segment step and is returned unchanged.
            if(availableData!=null && availableData.Count>0) {
                ConsumeZSegmentsFromText(availableData,options);
            }

            return availableData;
        }

        /// <summary>
        /// Exposes the static map set up in the static constructor, so every instance returns the
        /// same dictionary object.
        /// </summary>
        protected override Dictionary<string,bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns segment IDs for the given version, not group names, and not in writing order.
        /// SFT and UAC come last here, although GetER7 writes them before PROVIDER. v23 and v231
        /// also list PRD, CTD, GT1 and IN1 to IN3, which the later versions leave out.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if(HL7Version.v23==version) {
                return new string[] { 
                    "MSH", 
                    "PRD", 
                    "CTD", 
                    "PID", 
                    "NK1", 
                    "GT1", 
                    "IN1", 
                    "IN2", 
                    "IN3", 
                    "NTE" 
                };
            }
            if(HL7Version.v231==version) {
                return new string[] { 
                    "MSH", 
                    "PRD", 
                    "CTD", 
                    "PID", 
                    "NK1", 
                    "GT1", 
                    "IN1", 
                    "IN2", 
                    "IN3", 
                    "NTE" 
                };
            }
            if(HL7Version.v24==version) {
                return new string[] { 
                    "MSH", 
                    "PID", 
                    "NK1", 
                    "NTE" 
                };
            }
            if(HL7Version.v25==version) {
                return new string[] { 
                    "MSH", 
                    "PID", 
                    "NK1", 
                    "NTE", 
                    "SFT" 
                };
            }
            if(HL7Version.v251==version) {
                return new string[] { 
                    "MSH", 
                    "PID", 
                    "NK1", 
                    "NTE", 
                    "SFT" 
                };
            }
            if(HL7Version.v26==version) {
                return new string[] { 
                    "MSH", 
                    "PID", 
                    "NK1", 
                    "NTE", 
                    "SFT", 
                    "UAC" 
                };
            }
            if(HL7Version.v27==version) {
                return new string[] { 
                    "MSH", 
                    "PID", 
                    "NK1", 
                    "NTE", 
                    "SFT", 
                    "UAC" 
                };
            }
            if(HL7Version.v28==version) {
                return new string[] { 
                    "MSH", 
                    "PID", 
                    "NK1", 
                    "NTE", 
                    "SFT", 
                    "UAC" 
                };
            }
            if(HL7Version.v281==version) {
                return new string[] { 
                    "MSH", 
                    "PID", 
                    "NK1", 
                    "NTE", 
                    "SFT", 
                    "UAC" 
                };
            }
            // A version matched by none of the checks above gets an empty array rather than null,
            // so callers can loop over the result without a null check.
            return new string[]{ };
        }

        /// <summary>
        /// A fixed type name, the same for every instance whatever message type MSH holds.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "RQI_I03"; } }
 
        /// <summary>
        /// The static constructor runs once, before the first instance is created or any static
        /// member is used. This means the map exists before any constructor or
        /// MAP_OF_SEGMENT_TO_REQUIRED call touches it.
        /// </summary>
        static RQI_I03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
 
            // The dictionary must be created on the line above because it is passed in here.
            // Passing typeof(RQI_I03) ties the setup to this class rather than to AbstractMessage.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RQI_I03));
        }

        /// <summary>
        /// Segments are written in the order the properties are checked here, and each one is
        /// output only if it is set. A null or empty array writes nothing, so an unset optional
        /// part leaves no blank line. Each GetER7 result becomes one entry, and entries are joined
        /// with a carriage return. For example, an MSH, one PID and two NK1 give four lines
        /// separated by three "\r" characters, with none at the end. Z-segments are always written
        /// after NTE.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects one string per segment or group entry before joining, so separators appear
            // only between entries.
            List<string> lines = new List<string>();

            if(this.MSH!=null) {
                lines.Add(this.MSH.GetER7(options));
            }

            // Writing does no version check: any property set on the object is written. This holds
            // even for a version whose parse branch never reads it, such as SFT on a v23 message.
            if(this.SFT!=null && this.SFT.Length>0) {
                for(int i = 0; i < SFT.Length; i++) {
                    lines.Add(SFT[i].GetER7(options));
                }
            }

            if(this.UAC!=null) {
                lines.Add(this.UAC.GetER7(options));
            }

            // Each PROVIDER entry contributes its own GetER7 text as one list entry, in array
            // order. The same holds for GUARANTOR_INSURANCE below.
            if(this.PROVIDER!=null && this.PROVIDER.Length>0) {
                for(int i = 0; i < PROVIDER.Length; i++) {
                    lines.Add(PROVIDER[i].GetER7(options));
                }
            }

            if(this.PID!=null) {
                lines.Add(this.PID.GetER7(options));
            }

            if(this.NK1!=null && this.NK1.Length>0) {
                for(int i = 0; i < NK1.Length; i++) {
                    lines.Add(NK1[i].GetER7(options));
                }
            }

            if(this.GUARANTOR_INSURANCE!=null && this.GUARANTOR_INSURANCE.Length>0) {
                for(int i = 0; i < GUARANTOR_INSURANCE.Length; i++) {
                    lines.Add(GUARANTOR_INSURANCE[i].GetER7(options));
                }
            }

            if(this.NTE!=null && this.NTE.Length>0) {
                for(int i = 0; i < NTE.Length; i++) {
                    lines.Add(NTE[i].GetER7(options));
                }
            }
            // Z-segment text comes from the base class and is appended after all declared parts.
            lines.AddRange(this.GetZSegmentsER7(options));
            // With a single entry, the result is that entry with no carriage return. With an empty
            // list, String.Join returns an empty string.
            return String.Join("\r", lines.ToArray()); 
        }
    }
}
