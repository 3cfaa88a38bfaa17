/*
 * Models a BAR message with trigger event P05 as properties that hold its segments and segment
 * groups. HL7Field attributes record, for each HL7 version, a number, whether the property repeats
 * and whether it is required. The static constructor passes this type to a base helper that fills
 * one shared segment-to-required map, which MAP_OF_SEGMENT_TO_REQUIRED exposes.
 * ConsumeTextSegments fills the properties from a stack of text segments in an order set by the
 * parser options' version, then hands any leftover segments to the Z-segment reader. GetER7 writes
 * every non-null property in one fixed order, whatever the version, then the Z-segments, all
 * joined with carriage returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    /// <summary>
    /// DataContract together with DataMember on each property lets a data-contract serializer
    /// include every segment property. Parsing and writing go through the overrides below, not
    /// through that serializer.
    /// </summary>
    [DataContract]
    public class BAR_P05 : AbstractMessage
    {
        /// <summary>
        /// Static, so all instances share it. It is created and filled once in the static
        /// constructor, which runs before any instance exists or any other static member is used,
        /// so MAP_OF_SEGMENT_TO_REQUIRED never returns it before it is filled.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The message type is set only if MSH is already non-null when this body runs. If it is
        /// null here, a caller that needs the BAR/P05 code must set it later.
        /// </summary>
        public BAR_P05()
        {
            // This replaces any message type already on MSH with code BAR and trigger event P05.
            if (this.MSH != null) {this.MSH.MessageType = new MSG()	{MessageCode="BAR",TriggerEvent="P05"	};
			}
        }

        /// <summary>
        /// EVN is required in every listed version. The number in the attribute grows from 2 to 4
        /// across versions, so version-specific handling must read the attribute for the version in
        /// use rather than assume a single value.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("EVN", 2)]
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
        /// PID is required in every version listed. It is read as a single segment in each
        /// ConsumeTextSegments block.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("PID", 3)]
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
        /// PD1 is optional in all versions. It is still read in every version block, so an absent
        /// PD1 must be tolerated by the reader.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("PD1", 6)]
		[HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.False, "PD1")]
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
        /// VISIT is an array of groups, each of which parses and writes several segments. The
        /// attributes mark it required only for version 2.3 and optional for every later one.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("VISIT", 8)]
		[HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.True, "VISIT_BAR_P05")]
		[HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "VISIT_BAR_P05")]
		[HL7Field(HL7Version.v24, 12, HL7Repeat.True, HL7Required.False, "VISIT_BAR_P05")]
		[HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "VISIT_BAR_P05")]
		[HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "VISIT_BAR_P05")]
		[HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "VISIT_BAR_P05")]
		[HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "VISIT_BAR_P05")]
		[HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "VISIT_BAR_P05")]
		[HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "VISIT_BAR_P05")]
        public VISIT_BAR_P05[] VISIT { get; set; }
        /// <summary>
        /// GT1, NK1, INSURANCE, ACC, UB1 and UB2 carry attributes only for versions 2.3 to 2.4.
        /// ConsumeTextSegments reads them only in those three blocks, but GetER7 writes them
        /// whenever they are non-null.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("GT1", 51)]
		[HL7Field(HL7Version.v23, 51, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v231, 49, HL7Repeat.True, HL7Required.False, "GT1")]
		[HL7Field(HL7Version.v24, 59, HL7Repeat.True, HL7Required.False, "GT1")]
        public GT1[] GT1 { get; set; }
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("NK1", 56)]
		[HL7Field(HL7Version.v23, 56, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v231, 54, HL7Repeat.True, HL7Required.False, "NK1")]
		[HL7Field(HL7Version.v24, 64, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; }
        /// <summary>
        /// INSURANCE is declared as an array and parsed with ProcessGroupArray in every block that
        /// reads it. Only the 2.3.1 attribute marks it as repeating.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("INSURANCE", 59)]
		[HL7Field(HL7Version.v23, 59, HL7Repeat.False, HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v231, 57, HL7Repeat.True, HL7Required.False, "INSURANCE_BAR_P05")]
		[HL7Field(HL7Version.v24, 67, HL7Repeat.False, HL7Required.False, "INSURANCE_BAR_P05")]
        public INSURANCE_BAR_P05[] INSURANCE { get; set; }
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("ACC", 71)]
		[HL7Field(HL7Version.v23, 71, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v231, 71, HL7Repeat.False, HL7Required.False, "ACC")]
		[HL7Field(HL7Version.v24, 86, HL7Repeat.False, HL7Required.False, "ACC")]
        public ACC ACC { get; set; }
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("UB1", 74)]
		[HL7Field(HL7Version.v23, 74, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "UB1")]
		[HL7Field(HL7Version.v24, 89, HL7Repeat.False, HL7Required.False, "UB1")]
        public UB1 UB1 { get; set; }
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("UB2", 77)]
		[HL7Field(HL7Version.v23, 77, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v231, 77, HL7Repeat.False, HL7Required.False, "UB2")]
		[HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "UB2")]
        public UB2 UB2 { get; set; }
        /// <summary>
        /// ROL has attributes from version 2.4 onward. In 2.4 it is read after the account
        /// segments, but from 2.5 on it is read directly after the VISIT groups.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("ROL", 9)]
		[HL7Field(HL7Version.v24, 9, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v25, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v251, 6, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v26, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "ROL")]
		[HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL { get; set; }
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("ABS", 95)]
		[HL7Field(HL7Version.v24, 95, HL7Repeat.False, HL7Required.False, "ABS")]
        public ABS ABS { get; set; }
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("BLC", 99)]
		[HL7Field(HL7Version.v24, 99, HL7Repeat.True, HL7Required.False, "BLC")]
        public BLC[] BLC { get; set; }
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("RMI", 103)]
		[HL7Field(HL7Version.v24, 103, HL7Repeat.False, HL7Required.False, "RMI")]
        public RMI RMI { get; set; }
        /// <summary>
        /// SFT exists from version 2.5 on. It is the first thing read in those blocks, so it must
        /// come before EVN in the input.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("SFT", 2)]
		[HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
		[HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// UAC exists only from version 2.6 on. It is read between SFT and EVN.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("UAC", 3)]
		[HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
		[HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        /// <summary>
        /// PRT has attributes only for versions 2.8 and 2.8.1. It is the last named segment read in
        /// those blocks.
        /// </summary>
        [DataMember]
		[TorveNor.Design.Properties.PropertyClassification("PRT", 7)]
		[HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "PRT")]
		[HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// Each block is a separate if with no else. Because options.Version holds one value, at
        /// most one block runs. The calls in a block all take from the same availableData in
        /// sequence, so their order here is the order in which segments are matched. If the version
        /// matches none of the blocks, no named segment is read, and only the Z-segment step can
        /// run.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Versions 2.3 and 2.3.1 read the same sequence: EVN, PID, PD1, the VISIT groups, GT1,
            // NK1, the INSURANCE groups, then ACC, UB1 and UB2.
            if (HL7Version.v23 == options.Version) {this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            VISIT = ProcessGroupArray<VISIT_BAR_P05>(availableData, options, "VISIT");
			this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            INSURANCE = ProcessGroupArray<INSURANCE_BAR_P05>(availableData, options, "INSURANCE");
			this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			}
			if (HL7Version.v231 == options.Version) {this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            VISIT = ProcessGroupArray<VISIT_BAR_P05>(availableData, options, "VISIT");
			this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            INSURANCE = ProcessGroupArray<INSURANCE_BAR_P05>(availableData, options, "INSURANCE");
			this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			}
			// Version 2.4 reads the 2.3 sequence and then ROL, ABS, BLC and RMI, in that order.
			if (HL7Version.v24 == options.Version) {this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            VISIT = ProcessGroupArray<VISIT_BAR_P05>(availableData, options, "VISIT");
			this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
			this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            INSURANCE = ProcessGroupArray<INSURANCE_BAR_P05>(availableData, options, "INSURANCE");
			this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
			this.UB1 = PopSegmentParseAndCheckRequired<UB1>(availableData, options, "UB1");
			this.UB2 = PopSegmentParseAndCheckRequired<UB2>(availableData, options, "UB2");
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			this.ABS = PopSegmentParseAndCheckRequired<ABS>(availableData, options, "ABS");
			this.BLC = PopSegmentParseAndCheckRequiredArray<BLC>(availableData, options, "BLC");
			this.RMI = PopSegmentParseAndCheckRequired<RMI>(availableData, options, "RMI");
			}
			// Versions 2.5 and 2.5.1 drop the guarantor, next-of-kin, insurance and account
			// segments. They read SFT first and end with ROL after the VISIT groups.
			if (HL7Version.v25 == options.Version) {this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            VISIT = ProcessGroupArray<VISIT_BAR_P05>(availableData, options, "VISIT");
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			}
			if (HL7Version.v251 == options.Version) {this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            VISIT = ProcessGroupArray<VISIT_BAR_P05>(availableData, options, "VISIT");
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			}
			// Versions 2.6 and 2.7 match 2.5 but read UAC between SFT and EVN.
			if (HL7Version.v26 == options.Version) {this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            VISIT = ProcessGroupArray<VISIT_BAR_P05>(availableData, options, "VISIT");
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			}
			if (HL7Version.v27 == options.Version) {this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            VISIT = ProcessGroupArray<VISIT_BAR_P05>(availableData, options, "VISIT");
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			}
			// Versions 2.8 and 2.8.1 match 2.6 and add PRT after ROL.
			if (HL7Version.v28 == options.Version) {this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            VISIT = ProcessGroupArray<VISIT_BAR_P05>(availableData, options, "VISIT");
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			}
			if (HL7Version.v281 == options.Version) {this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
			this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
			this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
			this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
			this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            VISIT = ProcessGroupArray<VISIT_BAR_P05>(availableData, options, "VISIT");
			this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
			this.PRT = PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
			}

            // The null check lets a null stack pass through without an exception. An empty stack
            // skips the Z-segment step, so only segments still left after the named ones are
            // offered as Z-segments.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            // The same stack is returned, with the segments read here removed, so a caller can go
            // on consuming what is left.
            return availableData;
        }

        /// <summary>
        /// All instances return the one static map, so changing its contents through this property
        /// affects every BAR_P05.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// The lists grow with the version. 2.3 and 2.3.1 have 21 names, 2.4 adds ABS, BLC and RMI,
        /// 2.5 and 2.5.1 add SFT, 2.6 and 2.7 add UAC, and 2.8 and 2.8.1 add PRT. These lists are
        /// separate from ConsumeTextSegments, which for 2.5 and later does not read GT1, NK1 or the
        /// insurance and account segments named here.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
              // Names such as PV1, PV2, DB1, OBX, AL1, DG1, DRG, PR1 and IN1 to IN3 have no
              // property of their own here. They appear in the list because they sit inside the
              // VISIT and INSURANCE groups.
              if (HL7Version.v23 == version) {  return new string[] {	"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","NK1","IN1","IN2","IN3","ACC","UB1","UB2"   };
		} else 
		  if (HL7Version.v231 == version) {  return new string[] {	"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","NK1","IN1","IN2","IN3","ACC","UB1","UB2"   };
		} else 
		  if (HL7Version.v24 == version) {  return new string[] {	"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","NK1","IN1","IN2","IN3","ACC","UB1","UB2","ABS","BLC","RMI"   };
		} else 
		  if (HL7Version.v25 == version) {  return new string[] {	"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","NK1","IN1","IN2","IN3","ACC","UB1","UB2","ABS","BLC","RMI","SFT"   };
		} else 
		  if (HL7Version.v251 == version) {  return new string[] {	"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","NK1","IN1","IN2","IN3","ACC","UB1","UB2","ABS","BLC","RMI","SFT"   };
		} else 
		  if (HL7Version.v26 == version) {  return new string[] {	"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","NK1","IN1","IN2","IN3","ACC","UB1","UB2","ABS","BLC","RMI","SFT","UAC"   };
		} else 
		  if (HL7Version.v27 == version) {  return new string[] {	"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","NK1","IN1","IN2","IN3","ACC","UB1","UB2","ABS","BLC","RMI","SFT","UAC"   };
		} else 
		  if (HL7Version.v28 == version) {  return new string[] {	"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","NK1","IN1","IN2","IN3","ACC","UB1","UB2","ABS","BLC","RMI","PRT","SFT","UAC"   };
		} else 
		  if (HL7Version.v281 == version) {  return new string[] {	"MSH","EVN","PID","PD1","PV1","PV2","DB1","OBX","AL1","DG1","DRG","PR1","ROL","GT1","NK1","IN1","IN2","IN3","ACC","UB1","UB2","ABS","BLC","RMI","PRT","SFT","UAC"   };
		}
            // Any version not matched above gets an empty array, not null, so callers can iterate
            // the result without a null check.
            return new string[0];
        }

        /// <summary>
        /// Returns the same fixed name for every instance and every version.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "BAR_P05"; } }

        static BAR_P05()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // This hands the map and this type to the base helper, so the map reflects this
            // class's own properties and attributes.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BAR_P05));
        }

        /// <summary>
        /// Write out the HL7 message from this entity tree to an HL7 string
        /// </summary>
        /// <returns>An HL7 v2 ER7 encoded string</returns>
        public override string GetER7(HL7ParserOptions options)
        {

		    // Each entry is the ER7 text of one segment or one group. The order of adds is the
		    // order of the output.
		    System.Collections.Generic.List<string> tempResult = new System.Collections.Generic.List<string>();
            // MSH is written first when present. Every null property is skipped, so a message with
            // nothing set gives an empty string.
            if (this.MSH != null) { tempResult.Add(MSH.GetER7(options)); }
            // Arrays are written element by element. A null or empty array adds nothing, but each
            // element of a non-empty array must be non-null, because GetER7 is called on it
            // directly.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    tempResult.Add(this.SFT[i].GetER7(options));
                }
            }
            // UAC and SFT are written whenever set, even when the message was parsed as a version
            // before 2.5, because nothing here checks options.Version.
            if (this.UAC != null)
            {
                tempResult.Add(UAC.GetER7(options));
            }
	            
            if (this.EVN != null)
            {
                tempResult.Add(EVN.GetER7(options));
            }
            if (this.PID != null)
            {
                tempResult.Add(PID.GetER7(options));
            }
            if (this.PD1 != null)
            {
                tempResult.Add(PD1.GetER7(options));
            }
                            // Each VISIT group's GetER7 returns its own joined text, which becomes
                            // a single entry here and so is separated from its neighbours by one
                            // carriage return.
                            if (VISIT != null && VISIT.Length > 0)
                {
                    for (int i = 0; i < VISIT.Length; i++)
                    {
                    tempResult.Add(VISIT[i].GetER7(options));
                    }
                }
            if (this.GT1 != null && this.GT1.Length > 0)
            {
                for (int i = 0; i < this.GT1.Length; i++)
                {
                    tempResult.Add(this.GT1[i].GetER7(options));
                }
            }
            if (this.NK1 != null && this.NK1.Length > 0)
            {
                for (int i = 0; i < this.NK1.Length; i++)
                {
                    tempResult.Add(this.NK1[i].GetER7(options));
                }
            }
                            // INSURANCE groups are written after GT1 and NK1 and before ACC,
                            // matching the read order for versions 2.3 to 2.4.
                            if (INSURANCE != null && INSURANCE.Length > 0)
                {
                    for (int i = 0; i < INSURANCE.Length; i++)
                    {
                    tempResult.Add(INSURANCE[i].GetER7(options));
                    }
                }
            if (this.ACC != null)
            {
                tempResult.Add(ACC.GetER7(options));
            }
            if (this.UB1 != null)
            {
                tempResult.Add(UB1.GetER7(options));
            }
            if (this.UB2 != null)
            {
                tempResult.Add(UB2.GetER7(options));
            }
            // ROL and PRT are written after UB2, ABS and the other account segments. This is
            // not the order in which versions 2.5 and later read them, so a parse followed by a
            // write can reorder segments.
            if (this.ROL != null && this.ROL.Length > 0)
            {
                for (int i = 0; i < this.ROL.Length; i++)
                {
                    tempResult.Add(this.ROL[i].GetER7(options));
                }
            }
            if (this.ABS != null)
            {
                tempResult.Add(ABS.GetER7(options));
            }
            if (this.BLC != null && this.BLC.Length > 0)
            {
                for (int i = 0; i < this.BLC.Length; i++)
                {
                    tempResult.Add(this.BLC[i].GetER7(options));
                }
            }
            if (this.RMI != null)
            {
                tempResult.Add(RMI.GetER7(options));
            }
            if (this.PRT != null && this.PRT.Length > 0)
            {
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    tempResult.Add(this.PRT[i].GetER7(options));
                }
            }
            // Z-segments always come last, after PRT, whatever order they had in the input.
            tempResult.AddRange(GetZSegmentsER7(options));
            
            // Joining puts a carriage return only between entries, with none at the end. For
            // example, with MSH, EVN and PID set the result is the MSH text, a carriage return,
            // the EVN text, a carriage return and the PID text.
            return string.Join("\r", tempResult.ToArray());
        }
    }
}
