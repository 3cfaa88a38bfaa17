/*
 * Models one BAR^P02 message and converts it between a stack of text segments and ER7 text.
 * Parsing enters through ConsumeTextSegments. It pops the header segments and patient groups for
 * the version in the options, then passes whatever is left to the Z-segment handler. GetER7 writes
 * the same properties back out in a fixed order. The segment-to-required dictionary is static, so
 * every instance shares it, and the static constructor hands it to SetupStaticPropertyMap once
 * before any instance is built.
 */
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using WelriFen;
using System.Xml.Serialization;

namespace FenveLix
{
	/// <summary>
	/// Holds the MSH inherited from AbstractMessage plus the EVN, SFT, UAC and patient-group
	/// properties below. DataContract and DataMember let the data contract serializer carry these
	/// properties.
	/// </summary>
	[DataContract]
	public class BAR_P02 : AbstractMessage
    {
    

        /// <summary>
        /// Runs once, before the type is first used. The static field initializer for
        /// SEGMENT_VERSION_REQUIRED_MAP has already run by then, so the dictionary passed here is
        /// not null.
        /// </summary>
        static BAR_P02 ()
        {
			SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(BAR_P02));
        }
        public BAR_P02() : base()
        {
            // MSH is set, if at all, by the base constructor. When it is null, no message type is
            // stamped and MessageType stays unset.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "BAR",
                    TriggerEvent = "P02"
                };
            }
        }

		#region properties

        /// <summary>
        /// EVN is marked required in every listed version. Its position moves from 2 to 3 in v25
        /// and v251, and to 4 from v26 on, as SFT and then UAC are placed ahead of it.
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
        /// Repeating patient group. Only the v231 attribute marks it required, so in the other
        /// versions it is optional.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("PATIENT", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P02")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.True, "PATIENT_BAR_P02")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P02")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P02")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P02")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P02")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P02")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P02")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_BAR_P02")]
        public PATIENT_BAR_P02[] PATIENT { get; set; }

        /// <summary>
        /// SFT exists only from v25 on and may repeat, so it is kept as an array. The v23, v231 and
        /// v24 branches never assign it during parsing, so it stays null for them.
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
        /// UAC exists only from v26 on and is a single optional segment. It keeps position 3,
        /// between SFT and EVN.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

		#endregion properties

        /// <summary>
        /// Pops segments from the stack in message order for the version in options, then returns
        /// the same stack so the caller can see what was left. The version checks are separate ifs,
        /// but options.Version holds one value, so at most one block runs. An unlisted version pops
        /// no named segment here.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
        
            // v23, v231 and v24 read only EVN and then the PATIENT groups, because these versions
            // carry no SFT or UAC.
            if (HL7Version.v23 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                    PATIENT = ProcessGroupArray<PATIENT_BAR_P02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v231 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                    PATIENT = ProcessGroupArray<PATIENT_BAR_P02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v24 == options.Version)
            {
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                    PATIENT = ProcessGroupArray<PATIENT_BAR_P02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v25 == options.Version)
            {
                    // SFT is read first here, before EVN and the PATIENT group. Moving this line
                    // changes which stacked segments the group takes.
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                    // The repeating group is read after every single header segment, so EVN has
                    // already been taken off the stack before the group starts.
                    PATIENT = ProcessGroupArray<PATIENT_BAR_P02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v251 == options.Version)
            {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                    PATIENT = ProcessGroupArray<PATIENT_BAR_P02>(availableData, options, "PATIENT");
            }
            // From v26 on, UAC sits between SFT and EVN. This is the same order GetER7 writes them
            // in, so the properties it emits line up with this reading order.
            if (HL7Version.v26 == options.Version)
            {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    // UAC is read right after SFT.
                    this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                    PATIENT = ProcessGroupArray<PATIENT_BAR_P02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v27 == options.Version)
            {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                    PATIENT = ProcessGroupArray<PATIENT_BAR_P02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v28 == options.Version)
            {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                    PATIENT = ProcessGroupArray<PATIENT_BAR_P02>(availableData, options, "PATIENT");
            }
            if (HL7Version.v281 == options.Version)
            {
                    this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                    this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
                    PATIENT = ProcessGroupArray<PATIENT_BAR_P02>(availableData, options, "PATIENT");
            }
            // Anything still on the stack after the known segments goes to
            // ConsumeZSegmentsFromText. The null and count check skips that call when nothing is
            // left.
            if (availableData != null && availableData.Count > 0) {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
	    }
    
        /// <summary>
        /// Static, so one dictionary is shared by every BAR_P02 instance.
        /// MAP_OF_SEGMENT_TO_REQUIRED exposes this same object, not a per-instance copy.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        /// <summary>
        /// Lists the segment names the message may contain in a version: MSH and EVN, the PID, PD1,
        /// PV1 and DB1 names, then SFT from v25 on and UAC from v26 on, appended at the end. For
        /// example, v26 returns 8 names ending in SFT, UAC. The order here does not follow the text
        /// order that ConsumeTextSegments reads.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
        
            if (HL7Version.v23 == version)
            {
                return new string[] {
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    };
            }
            else             if (HL7Version.v231 == version)
            {
                return new string[] {
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    };
            }
            else             if (HL7Version.v24 == version)
            {
                return new string[] {
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    };
            }
            else             if (HL7Version.v25 == version)
            {
                return new string[] {
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    };
            }
            else             if (HL7Version.v251 == version)
            {
                return new string[] {
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    };
            }
            else             if (HL7Version.v26 == version)
            {
                return new string[] {
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    ,"UAC"
                    };
            }
            else             if (HL7Version.v27 == version)
            {
                return new string[] {
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    ,"UAC"
                    };
            }
            else             if (HL7Version.v28 == version)
            {
                return new string[] {
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    ,"UAC"
                    };
            }
            else             if (HL7Version.v281 == version)
            {
                return new string[] {
                    "MSH"
                    ,"EVN"
                    ,"PID"
                    ,"PD1"
                    ,"PV1"
                    ,"DB1"
                    ,"SFT"
                    ,"UAC"
                    };
            }
            // An unlisted version gets an empty array rather than null, so callers can loop over
            // the result without a null check.
            return new string[0];
        }

        /// <summary>
        /// A fixed type name, the same whatever the version or MSH content.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get {

            return "BAR_P02";
        } }

        /// <summary>
        /// Builds ER7 text by collecting each segment's own ER7 string in MSH, SFT, UAC, EVN,
        /// PATIENT order, then the Z segments, and joining them with carriage returns. Null
        /// properties and empty arrays are skipped. For example, MSH, one SFT, EVN and two PATIENT
        /// groups with no Z segments give five pieces and four separators.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> msgPieces = new List<string>();
            if (this.MSH != null)
            {
                msgPieces.Add(this.MSH.GetER7(options));
            }
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for(int i = 0; i < this.SFT.Length; i++)
                {
                    msgPieces.Add(this.SFT[i].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                msgPieces.Add(this.UAC.GetER7(options));
            }
            if (this.EVN != null)
            {
                msgPieces.Add(this.EVN.GetER7(options));
            }
            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for(int i = 0; i < this.PATIENT.Length; i++)
                {
                    // Each group's string is added as one piece, so any separators inside it come
                    // from the group's own GetER7.
                    msgPieces.Add(this.PATIENT[i].GetER7(options));
                }
            }
            msgPieces.AddRange(GetZSegmentsER7(options));
            // Pieces are separated by a carriage return, with none after the last one.
            return String.Join("\r", msgPieces.ToArray());
        }
    }
}
