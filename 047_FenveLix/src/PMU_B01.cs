/*
 * Models one practitioner message with message code PMU and trigger event B01, holding its
 * segments as properties and converting them between segment text and objects for versions 2.4
 * through 2.8.1. ConsumeTextSegments takes segment texts from one shared stack in a fixed order
 * chosen by the version, filling the single and repeating segment properties, and passes any
 * leftover text to the Z-segment reader. GetER7 goes the other way, writing MSH, each set segment
 * and then the Z segments as carriage-return separated text. A static constructor builds one
 * required-status map for the whole type, and every instance returns it through
 * MAP_OF_SEGMENT_TO_REQUIRED. GetSegmentListForVersion reports the segment names each version
 * carries.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// The segment defined as 'PMU_B01'
    /// Describes Practitioner Message
    /// Added in 2.4
    /// </summary>
    [DataContract]
    public class PMU_B01 : AbstractMessage
    {
        /// <summary>
        /// Shared by every instance and filled once in the static constructor. After that it is
        /// only read, through the MAP_OF_SEGMENT_TO_REQUIRED override.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The base constructor runs first, so any header it creates already exists when the body
        /// below checks it.
        /// </summary>
        public PMU_B01() : base()
        {
            // MSH comes from the base constructor. When the base leaves it null, no message type
            // is set and no header is created here.
            if (this.MSH != null) {
					// A fresh MSG object is assigned, so any message type the base constructor put
					// on the header is replaced, not edited.
					this.MSH.MessageType = new MSG { MessageCode = "PMU", TriggerEvent = "B01" };

			}
        }

        /// <summary>
        /// Event Type *EVN* - Added in 2.4
        /// This segment is required: True
        /// Repeating: False
        /// Versions 2.7+
        /// This field's required status changes: True
        /// Repeating: False
        /// </summary>
        [DataMember, PropertyClassification("EVN", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "EVN")]
        public EVN EVN { get; set; }

        /// <summary>
        /// Practitioner Segment *STF* - Added in 2.4
        /// This segment is required: True
        /// Repeating: False
        /// Versions 2.7+
        /// This field's required status changes: True
        /// Repeating: False
        /// </summary>
        [DataMember, PropertyClassification("STF", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "STF")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "STF")]
        public STF STF { get; set; }

        /// <summary>
        /// Practitioner Detail *PRA* - Added in 2.4
        /// This segment is required: False
        /// Repeating: True
        /// Versions 2.7+
        /// This field's required status changes: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("PRA", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "PRA")]
        public PRA[] PRA { get; set; }

        /// <summary>
        /// Organization Detail *ORG* - Added in 2.4
        /// This segment is required: False
        /// Repeating: True
        /// Versions 2.7+
        /// This field's required status changes: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("ORG", 11)]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ORG")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ORG")]
        public ORG[] ORG { get; set; }

        /// <summary>
        /// Practitioner Organization Affiliation Detail *AFF* - Added in 2.4
        /// This segment is required: False
        /// Repeating: True
        /// Versions 2.7+
        /// This field's required status changes: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("AFF", 16)]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "AFF")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "AFF")]
        public AFF[] AFF { get; set; }

        /// <summary>
        /// Practitioner Language Detail *LAN* - Added in 2.4
        /// This segment is required: False
        /// Repeating: True
        /// Versions 2.7+
        /// This field's required status changes: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("LAN", 21)]
        [HL7Field(HL7Version.v24, 21, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "LAN")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "LAN")]
        public LAN[] LAN { get; set; }

        /// <summary>
        /// Education Detail *EDU* - Added in 2.4
        /// This segment is required: False
        /// Repeating: True
        /// Versions 2.7+
        /// This field's required status changes: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("EDU", 26)]
        [HL7Field(HL7Version.v24, 26, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "EDU")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "EDU")]
        public EDU[] EDU { get; set; }

        /// <summary>
        /// Software Segment *SFT* - Added in 2.5
        /// This segment is required: False
        /// Repeating: True
        /// Versions 2.7+
        /// This field's required status changes: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// Certificate Detail *CER* - Added in 2.5
        /// This segment is required: False
        /// Repeating: True
        /// Versions 2.7+
        /// This field's required status changes: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("CER", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "CER")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "CER")]
        public CER[] CER { get; set; }

        /// <summary>
        /// User Authentication Credential *UAC* - Added in 2.6
        /// This segment is required: False
        /// Repeating: False
        /// Versions 2.7+
        /// This field's required status changes: False
        /// Repeating: False
        /// </summary>
        [DataMember, PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// Field introduced or changed in 2.7:
        /// * NK1
        /// This segment is required: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("NK1", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }

        /// <summary>
        /// Field introduced or changed in 2.7:
        /// * ROL
        /// This segment is required: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("ROL", 13)]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.True, HL7Required.False, "ROL")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }

        /// <summary>
        /// Field introduced or changed in 2.8:
        /// * PRT
        /// This segment is required: False
        /// Repeating: True
        /// </summary>
        [DataMember, PropertyClassification("PRT", 13)]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// Parses segment texts from availableData into this message's properties, choosing the
        /// sequence by options.Version. Every call below gets the same stack, so the call order is
        /// the order in which segment types are expected at its top; moving a line changes which
        /// text is read as which segment. The blocks are separate if statements, each guarded by a
        /// different version value. When the version matches none of them, no segment property is
        /// filled and all remaining text goes to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // In the 2.4 layout there is no SFT, CER, UAC, NK1, ROL or PRT, so those properties
            // keep whatever they held and the sequence starts directly at EVN.
            if (HL7Version.v24.Equals(options.Version))
            {
                // EVN and STF use the single-segment helper and yield one object each.
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
                // Repeating segments go through the array variant, which assigns a PRA[] here.
                // GetER7 later writes every element of it in order.
                this.PRA = PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
                this.AFF = PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
                this.LAN = PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
                this.EDU = PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
            }

            // In 2.5 SFT and CER exist; SFT is popped first and CER after EDU.
            if (HL7Version.v25.Equals(options.Version))
            {
                // The v25 HL7Field positions on the properties (SFT 2, EVN 3, STF 4 up to CER 10)
                // follow the same sequence as these calls, so the attributes and this block have
                // to be changed together.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
                this.PRA = PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
                this.AFF = PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
                this.LAN = PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
                this.EDU = PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
                this.CER = PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
            }

            // 2.5.1 repeats the 2.5 sequence line for line. This matches the identical v251
            // attribute positions and the same name list in GetSegmentListForVersion.
            if (HL7Version.v251.Equals(options.Version))
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
                this.PRA = PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
                this.AFF = PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
                this.LAN = PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
                this.EDU = PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
                this.CER = PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
            }

            // From 2.6 the optional single UAC segment follows SFT.
            if (HL7Version.v26.Equals(options.Version))
            {
                // From 2.6 on, SFT is followed by UAC before EVN. This is why EVN moves to
                // position 4 in the v26 attributes.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                // UAC is a single segment, so it uses the non-array helper like EVN and STF, even
                // though its attributes mark it as not required.
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
                this.PRA = PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
                this.AFF = PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
                this.LAN = PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
                this.EDU = PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
                this.CER = PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
            }

            // 2.7 adds the repeating NK1 and ROL segments after CER.
            if (HL7Version.v27.Equals(options.Version))
            {
                // 2.7 keeps the 2.6 sequence unchanged and only appends two repeating groups at
                // the end.
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
                this.PRA = PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
                this.AFF = PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
                this.LAN = PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
                this.EDU = PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
                this.CER = PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
                // NK1 and ROL are read after CER. Their v27 attribute positions, 12 and 13, match
                // this order.
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            }

            // 2.8 adds the repeating PRT segment, read last after ROL. GetER7 also writes PRT
            // after ROL.
            if (HL7Version.v28.Equals(options.Version))
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
                this.PRA = PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
                this.AFF = PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
                this.LAN = PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
                this.EDU = PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
                this.CER = PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            }

            // 2.8.1 uses the same sequence as 2.8, line for line, and GetSegmentListForVersion
            // gives it the same 14 names.
            if (HL7Version.v281.Equals(options.Version))
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                this.STF = PopSegmentParseAndCheckRequired<STF>(availableData, options, "STF");
                this.PRA = PopSegmentParseAndCheckRequiredArray<PRA>(availableData, options, "PRA");
                this.ORG = PopSegmentParseAndCheckRequiredArray<ORG>(availableData, options, "ORG");
                this.AFF = PopSegmentParseAndCheckRequiredArray<AFF>(availableData, options, "AFF");
                this.LAN = PopSegmentParseAndCheckRequiredArray<LAN>(availableData, options, "LAN");
                this.EDU = PopSegmentParseAndCheckRequiredArray<EDU>(availableData, options, "EDU");
                this.CER = PopSegmentParseAndCheckRequiredArray<CER>(availableData, options, "CER");
                this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
                this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
                this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            }

            // Anything still on the stack after the version's sequence goes to the Z-segment
            // reader, including the whole stack when no version block matched. The null check
            // keeps that step from running on a missing stack.
            if(availableData != null && availableData.Count > 0)
            {
       			// The Z-segment reader gets the same options that were used for the standard
       			// segments.
       			ConsumeZSegmentsFromText(availableData, options);
            }

            // Returns the same stack instance the caller passed in, so the caller sees whatever
            // the reads above and the Z-segment step left in it.
            return availableData;
        }

        /// <summary>
        /// Hands the base class the type-wide map built in the static constructor. Every PMU_B01
        /// instance therefore shares one dictionary instead of building its own.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Lists the segment names, MSH first, that this message carries in the given version. For
        /// example, 2.6 gives 11 names ending in UAC.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Each branch builds a new array on every call, so a caller may change the returned
            // array without affecting later calls. The order here is not the parse order: SFT and
            // UAC are listed after EDU and CER, while ConsumeTextSegments reads them before EVN
            // from 2.5 onward. 2.4 yields 8 names.
            if (HL7Version.v24.Equals(version))
            {
                return new [] {
                    "MSH",
                    "EVN",
                    "STF",
                    "PRA",
                    "ORG",
                    "AFF",
                    "LAN",
                    "EDU"
                };
            }
            else if (HL7Version.v25.Equals(version))
            {
                // 2.5 adds SFT and CER, giving 10 names. 2.5.1 below returns the same 10.
                return new [] {
                    "MSH",
                    "EVN",
                    "STF",
                    "PRA",
                    "ORG",
                    "AFF",
                    "LAN",
                    "EDU",
                    "SFT",
                    "CER"
                };
            }
            else if (HL7Version.v251.Equals(version))
            {
                return new [] {
                    "MSH",
                    "EVN",
                    "STF",
                    "PRA",
                    "ORG",
                    "AFF",
                    "LAN",
                    "EDU",
                    "SFT",
                    "CER"
                };
            }
            else if (HL7Version.v26.Equals(version))
            {
                // 2.6 adds UAC as the 11th name.
                return new [] {
                    "MSH",
                    "EVN",
                    "STF",
                    "PRA",
                    "ORG",
                    "AFF",
                    "LAN",
                    "EDU",
                    "SFT",
                    "CER",
                    "UAC"
                };
            }
            else if (HL7Version.v27.Equals(version))
            {
                // 2.7 appends NK1 and ROL, giving 13 names.
                return new [] {
                    "MSH",
                    "EVN",
                    "STF",
                    "PRA",
                    "ORG",
                    "AFF",
                    "LAN",
                    "EDU",
                    "SFT",
                    "CER",
                    "UAC",
                    "NK1",
                    "ROL"
                };
            }
            else if (HL7Version.v28.Equals(version))
            {
                // 2.8 appends PRT, giving 14 names.
                return new [] {
                    "MSH",
                    "EVN",
                    "STF",
                    "PRA",
                    "ORG",
                    "AFF",
                    "LAN",
                    "EDU",
                    "SFT",
                    "CER",
                    "UAC",
                    "NK1",
                    "ROL",
                    "PRT"
                };
            }
            else if (HL7Version.v281.Equals(version))
            {
                // 2.8.1 returns the same 14 names as 2.8. Any other version value falls through to
                // an empty array, so this method never returns null.
                return new [] {
                    "MSH",
                    "EVN",
                    "STF",
                    "PRA",
                    "ORG",
                    "AFF",
                    "LAN",
                    "EDU",
                    "SFT",
                    "CER",
                    "UAC",
                    "NK1",
                    "ROL",
                    "PRT"
                };
            }
            else return new string[]{};
        }

		/// <summary>
		/// Returns the same constant for every instance and every version.
		/// </summary>
		public override string HL7ENTITY_TYPE_NAME { get { return "PMU_B01"; } }
    /// <summary>
    /// Runs once per application domain, before the first instance is built or a static member is
    /// used. This guarantees SEGMENT_VERSION_REQUIRED_MAP is filled before
    /// MAP_OF_SEGMENT_TO_REQUIRED can be read.
    /// </summary>
    static PMU_B01()
    {
        // The dictionary is created empty and then filled in place, so from here on the field
        // holds its final object.
        SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        // The map and typeof(PMU_B01) are passed to the shared helper. This gives the helper this
        // concrete class, not a base type, to fill the map from.
        WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PMU_B01));
    }

		/// <summary>
		/// Serializes the message as ER7 text in a fixed order: MSH, then SFT, UAC, EVN, STF, PRA,
		/// ORG, AFF, LAN, EDU, CER, NK1, ROL and PRT, then the Z segments. Unlike
		/// ConsumeTextSegments, it does not use options.Version to choose segments. Any property
		/// that is set is written, so a 2.4 message holding an SFT array still emits it. The
		/// options are passed on to each segment's own GetER7.
		/// </summary>
		public override string GetER7(HL7ParserOptions options)
		{
            // Holds one entry per output segment. Joining them at the end avoids a trailing
            // separator.
            List<string> parts = new List<string>();
			// A null MSH is skipped, not treated as an error.
			if(this.MSH != null)
			{
				parts.Add(this.MSH.GetER7(options));
			}
			// Every repeating segment follows this pattern: null and empty arrays are skipped, and
			// each element is written in array order. Elements are not null-checked, so every
			// element of a set array must be a non-null segment.
			if(this.SFT != null && this.SFT.Length > 0)
			{
				for(int i = 0; i < this.SFT.Length; i++)
				{
					parts.Add(this.SFT[i].GetER7(options));
				}
			}
			// Single segments are written once when set and skipped when null.
			if(this.UAC != null)
			{
				parts.Add(this.UAC.GetER7(options));
			}
			// EVN is written after SFT and UAC, as in the read order for 2.5 and later. For data
			// read as 2.4 no SFT or UAC is filled, so EVN follows MSH directly.
			if(this.EVN != null)
			{
				parts.Add(this.EVN.GetER7(options));
			}
			if(this.STF != null)
			{
				parts.Add(this.STF.GetER7(options));
			}
			if(this.PRA != null && this.PRA.Length > 0)
			{
				for(int i = 0; i < this.PRA.Length; i++)
				{
					parts.Add(this.PRA[i].GetER7(options));
				}
			}
			if(this.ORG != null && this.ORG.Length > 0)
			{
				for(int i = 0; i < this.ORG.Length; i++)
				{
					parts.Add(this.ORG[i].GetER7(options));
				}
			}
			if(this.AFF != null && this.AFF.Length > 0)
			{
				for(int i = 0; i < this.AFF.Length; i++)
				{
					parts.Add(this.AFF[i].GetER7(options));
				}
			}
			if(this.LAN != null && this.LAN.Length > 0)
			{
				for(int i = 0; i < this.LAN.Length; i++)
				{
					parts.Add(this.LAN[i].GetER7(options));
				}
			}
			if(this.EDU != null && this.EDU.Length > 0)
			{
				for(int i = 0; i < this.EDU.Length; i++)
				{
					parts.Add(this.EDU[i].GetER7(options));
				}
			}
			// CER is written after EDU whatever the version, and NK1, ROL and PRT follow it.
			if(this.CER != null && this.CER.Length > 0)
			{
				for(int i = 0; i < this.CER.Length; i++)
				{
					parts.Add(this.CER[i].GetER7(options));
				}
			}
			if(this.NK1 != null && this.NK1.Length > 0)
			{
				for(int i = 0; i < this.NK1.Length; i++)
				{
					parts.Add(this.NK1[i].GetER7(options));
				}
			}
			if(this.ROL != null && this.ROL.Length > 0)
			{
				for(int i = 0; i < this.ROL.Length; i++)
				{
					parts.Add(this.ROL[i].GetER7(options));
				}
			}
			// PRT comes last of the standard segments, after ROL, the same as in the 2.8 and 2.8.1
			// read order.
			if(this.PRT != null && this.PRT.Length > 0)
			{
				for(int i = 0; i < this.PRT.Length; i++)
				{
					parts.Add(this.PRT[i].GetER7(options));
				}
			}
			// Z segments go after all standard segments, appended in the order GetZSegmentsER7
			// returns them.
			parts.AddRange(this.GetZSegmentsER7(options));
            // A carriage return goes only between entries. For example, MSH, one EVN, one STF and
            // two PRA with no Z segments give five parts and four "\r" separators, with none at
            // the end. With no segments set and no Z segments, the result is an empty string.
            return String.Join("\r", parts.ToArray());
		}
    }
}
