/*
 * Models one CCQ^I19 message on AbstractMessage with the same machinery as the other message
 * types. ConsumeTextSegments fills SFT, UAC, RF1, the PROVIDER_CONTACT groups and REL from one
 * shared stack in that order for v27, v28 or v281, then passes leftovers to the Z-segment reader.
 * GetER7 writes the parts back in the same order, joined by carriage returns. A static
 * segment-to-required map, built once for this type, is exposed to the base class, and the segment
 * list is identical for all three supported versions.
 */
namespace FenveLix
{
    using WelriFen;
    using WelriFen.DataTypes;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using TorveNor.Design.Properties;
    using TorveNor.Design.Properties.Attributes;

    [DataContract]
    public class CCQ_I19 : AbstractMessage
    {
        /// <summary>
        /// Shared by all instances; filled once in the static constructor and exposed through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// MSH is set up by base-class construction, if at all, so the CCQ^I19 type is stamped only
        /// when it already exists here.
        /// </summary>
        public CCQ_I19()
        {
            if (MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "CCQ", TriggerEvent = "I19" };
            }
        }

        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// RF1 is the only part flagged required in all three versions; every other property of
        /// this message is optional.
        /// </summary>
        [DataMember]
        [PropertyClassification("RF1", 4)]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "RF1")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "RF1")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "RF1")]
        public RF1 RF1 { get; set; }

        /// <summary>
        /// Unlike the other message, every position here is the same in v27, v28 and v281, so the
        /// three attribute lines differ only in the version.
        /// </summary>
        [DataMember]
        [PropertyClassification("PROVIDER_CONTACT", 5)]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CCQ_I19")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CCQ_I19")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PROVIDER_CONTACT_CCQ_I19")]
        public PROVIDER_CONTACT_CCQ_I19[] PROVIDER_CONTACT { get; set; }

        [DataMember]
        [PropertyClassification("REL", 9)]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "REL")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "REL")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "REL")]
        public REL[] REL { get; set; }

        /// <summary>
        /// Every call reads from the same stack in turn, so the call order has to follow the
        /// segment order of the message.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // The three version blocks are identical; an unsupported version skips them all,
            // leaving only the Z-segment step.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                // The group reader takes a repeating run of PROVIDER_CONTACT entries from the
                // stack between RF1 and REL.
                PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CCQ_I19>(availableData, options, "PROVIDER_CONTACT");
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
            }
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CCQ_I19>(availableData, options, "PROVIDER_CONTACT");
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
            }
            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.RF1 = this.PopSegmentParseAndCheckRequired<RF1>(availableData, options, "RF1");
                PROVIDER_CONTACT = this.ProcessGroupArray<PROVIDER_CONTACT_CCQ_I19>(availableData, options, "PROVIDER_CONTACT");
                this.REL = this.PopSegmentParseAndCheckRequiredArray<REL>(availableData, options, "REL");
            }

            // Leftover entries go to the Z-segment reader; a null or empty stack skips it.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack so the caller can see what was not consumed.
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// A fresh array is built on each call; an unsupported version gives an empty array, not
        /// null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "RF1", "PRD", "CTD", "REL" };
            }
            else if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "RF1", "PRD", "CTD", "REL" };
            }
            else if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "SFT", "UAC", "RF1", "PRD", "CTD", "REL" };
            }
            else{
                return new string[]{};
            }
        }

        public override string HL7ENTITY_TYPE_NAME => "CCQ_I19";

        /// <summary>
        /// Runs once before first use, so all instances share one built map.
        /// </summary>
        static CCQ_I19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CCQ_I19));
        }

        /// <summary>
        /// Emits parts in parse order, skipping null segments and null or empty arrays. For
        /// example, MSH, RF1 and one REL give "MSH…\rRF1…\rREL…", followed by any Z segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> allLines = new List<string>();
            if (MSH != null)
            {
                allLines.Add(MSH.GetER7(options));
            }
            if (SFT != null && SFT.Length != 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    allLines.Add(SFT[i].GetER7(options));
                }
            }
            if (UAC != null)
            {
                allLines.Add(UAC.GetER7(options));
            }
            if (RF1 != null)
            {
                allLines.Add(RF1.GetER7(options));
            }
            if (PROVIDER_CONTACT != null && PROVIDER_CONTACT.Length != 0)
            {
                for (int i = 0; i < PROVIDER_CONTACT.Length; i++)
                {
                    allLines.Add(PROVIDER_CONTACT[i].GetER7(options));
                }
            }
            if (REL != null && REL.Length != 0)
            {
                for (int i = 0; i < REL.Length; i++)
                {
                    allLines.Add(REL[i].GetER7(options));
                }
            }
            // Z segments are always written after all standard parts.
            allLines.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", allLines.ToArray());
        }

    }
}
