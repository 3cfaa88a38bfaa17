using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    [DataContract]
    public partial class ADT_A11 : AbstractMessage
    {
        /* {ADT_A11} MSH 1..1|EVN 1..1|PID 1..1|PD1 0..0|PV1 1..1|PV2 0..0|{ROL }DB1 0..0|{ARV }OBX 0..0|{ DG1} */
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// base() may or may not create MSH. The message type is stamped only when it did, so a
        /// missing MSH stays null and the constructor never throws here.
        /// </summary>
        public ADT_A11(): base()
        {
            if(this.MSH != null)
            {
                // Replaces any MSG that base() set with a fresh one holding code "ADT" and event
                // "A11". Code that relies on MSH.MessageType therefore sees A11 for every new
                // instance.
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "ADT",
                    TriggerEvent = "A11"
                };
            }
        }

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
        public EVN EVN
        {
            get;
            set;
        }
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
        public PID PID
        {
            get;
            set;
        }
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
        public PD1 PD1
        {
            get;
            set;
        }
        /// <summary>
        /// In 2.5 and 2.5.1, PV1's position (6) sits just after PD1's (5). In the other versions
        /// there is a gap between them. Keep these numbers in line with the pop order when editing.
        /// </summary>
        [DataMember]
        [PropertyClassification("PV1", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("PV2", 9)]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("DB1", 13)]
        [HL7Field(HL7Version.v23, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v231, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.True, HL7Required.False, "DB1")]
        public DB1[] DB1
        {
            get;
            set;
        }
        [DataMember]
        [PropertyClassification("OBX", 18)]
        [HL7Field(HL7Version.v23, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v231, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v24, 18, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.True, HL7Required.False, "OBX")]
        public OBX[] OBX
        {
            get;
            set;
        }
        /// <summary>
        /// DG1 has no attribute past 2.6, so it is absent from the required map and from the
        /// segment lists for 2.7 and later.
        /// </summary>
        [DataMember]
        [PropertyClassification("DG1", 23)]
        [HL7Field(HL7Version.v23, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 23, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1
        {
            get;
            set;
        }
        /// <summary>
        /// SFT is position 2 in every version that has it, and parsing pops it first. The
        /// position here and the pop order are separate and both need updating when either changes.
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT
        {
            get;
            set;
        }
        /// <summary>
        /// UAC exists only from 2.6 on. Earlier versions leave it null, and null is skipped when
        /// writing.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC
        {
            get;
            set;
        }

        /// <summary>
        /// Fills the segment properties by popping from the top of the stack. The stack must hold
        /// the segments in message order, next expected segment on top, and the pop order in each
        /// version block decides which text lands in which property. Exactly one block runs because
        /// each compares against a single version. For a version not listed, no block runs and
        /// every segment is left for the Z-segment step below.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            //logic per version https://www.hl7.org/implement/standards/product_brief.cfm?product_id=185
            /* start version specific part of the code */

            if (HL7Version.v23 == options.Version)
            { /*MSH, EVN, PID, PD1, PV1, PV2, {DB1 }, {ARV }, { OBX}, { DG1} */
              //consume EVN 1..1
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                //consume PID 1..1
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                //consume PD1 0..0
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                //consume PV1 1..1
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                //consume PV2 0..0
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                //consume { DB1 } 0..0
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                //consume { OBX } 0..0
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                //consume { DG1 } 0..0
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");

            }

            // 2.3.1 pops the same segments as 2.3. The comment's {ROL} is not consumed here, so a
            // ROL segment stays on the stack for the Z-segment step.
            if (HL7Version.v231 == options.Version)
            { /*MSH, EVN, PID, [PD1], PV1, [PV2], {ROL}, {DB1 }, {ARV }, { OBX}, { DG1} */
              //consume EVN 1..1
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                //consume PID 1..1
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                //consume PD1 0..0
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                //consume PV1 1..1
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                //consume PV2 0..0
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                //consume { DB1 } 0..0
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                //consume { OBX } 0..0
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                //consume { DG1 } 0..0
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
            }
            if (HL7Version.v24 == options.Version)
            { /*MSH, [EVN], PID, [PD1], PV1, [PV2], {DB1 }, {ARV }, { OBX}, { DG1}*/
              //consume EVN 1..1
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                //consume PID 1..1
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                //consume PD1 0..0
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                //consume PV1 1..1
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                //consume PV2 0..0
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                //consume { DB1 } 0..0
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                //consume { OBX } 0..0
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                //consume { DG1 } 0..0
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
            }
            // From 2.5 on, SFT joins the sequence. It is popped first, before EVN, so the stack
            // must offer it in that position to be taken here.
            if (HL7Version.v25 == options.Version)
            { /*MSH, [EVN], PID, [PD1], PV1, [PV2], {DB1 }, {ARV }, { OBX}, { DG1}*/
                //consume { SFT } 0..0
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
              //consume EVN 1..1
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                //consume PID 1..1
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                //consume PD1 0..0
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                //consume PV1 1..1
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                //consume PV2 0..0
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                //consume { DB1 } 0..0
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                //consume { OBX } 0..0
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                //consume { DG1 } 0..0
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
            }
            if (HL7Version.v251 == options.Version)
            { /*MSH, [EVN], PID, [PD1], PV1, [PV2], {DB1 }, {ARV }, { OBX}, { DG1}*/
                //consume { SFT } 0..0
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
              //consume EVN 1..1
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                //consume PID 1..1
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                //consume PD1 0..0
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                //consume PV1 1..1
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                //consume PV2 0..0
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                //consume { DB1 } 0..0
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                //consume { OBX } 0..0
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                //consume { DG1 } 0..0
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
            }
            // 2.6 is the last version that pops DG1 and the first that pops UAC. UAC is a single
            // segment, so it uses the non-array pop.
            if (HL7Version.v26 == options.Version)
            { /*MSH, [SFT], [UAC], [EVN], PID, [PD1], [PV1], [PV2], {DB1 }, {ARV }, { OBX}, { DG1}*/
                //consume { SFT } 0..0
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                //consume UAC 0..0
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
              //consume EVN 1..1
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                //consume PID 1..1
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                //consume PD1 0..0
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                //consume PV1 1..1
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                //consume PV2 0..0
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                //consume { DB1 } 0..0
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                //consume { OBX } 0..0
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
                //consume { DG1 } 0..0
                this.DG1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DG1>(availableData, options, "DG1");
            }
            // From 2.7 on, DG1 is not popped at all. Its HL7Field attributes also stop at 2.6, so
            // any DG1 text falls through to the Z-segment step.
            if (HL7Version.v27 == options.Version)
            { /*MSH, {SFT }, [UAC], [EVN], PID, [PD1], [PV1], [PV2], {DB1 }, {ARV }, { OBX}*/
                //consume {SFT } 0..0
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                //consume UAC 0..0
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
              //consume EVN 1..1
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                //consume PID 1..1
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                //consume PD1 0..0
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                //consume PV1 1..1
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                //consume PV2 0..0
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                //consume { DB1 } 0..0
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                //consume { OBX } 0..0
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
            }
            // 2.8 and 2.8.1 repeat the 2.7 sequence exactly. A change to one of these three blocks
            // should be made in all of them.
            if (HL7Version.v28 == options.Version)
            { /*MSH, {SFT}, [UAC], [EVN], PID, [PD1], [PV1], [PV2], {DB1 }, {ARV }, { OBX}*/
                //consume {SFT} 0..0
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                //consume UAC 0..0
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
              //consume EVN 1..1
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                //consume PID 1..1
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                //consume PD1 0..0
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                //consume PV1 1..1
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                //consume PV2 0..0
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                //consume {DB1 } 0..0
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                //consume { OBX } 0..0
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
            }
            if (HL7Version.v281 == options.Version)
            { /*MSH, {SFT}, [UAC], [EVN], PID, [PD1], [PV1], [PV2], {DB1 }, {ARV }, { OBX}*/
                //consume {SFT} 0..0
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                //consume UAC 0..0
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
              //consume EVN 1..1
                this.EVN = this.PopSegmentParseAndCheckRequired<FenveLix.EVN>(availableData, options, "EVN");
                //consume PID 1..1
                this.PID = this.PopSegmentParseAndCheckRequired<FenveLix.PID>(availableData, options, "PID");
                //consume PD1 0..0
                this.PD1 = this.PopSegmentParseAndCheckRequired<FenveLix.PD1>(availableData, options, "PD1");
                //consume PV1 1..1
                this.PV1 = this.PopSegmentParseAndCheckRequired<FenveLix.PV1>(availableData, options, "PV1");
                //consume PV2 0..0
                this.PV2 = this.PopSegmentParseAndCheckRequired<FenveLix.PV2>(availableData, options, "PV2");
                //consume {DB1 } 0..0
                this.DB1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.DB1>(availableData, options, "DB1");
                //consume { OBX } 0..0
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<FenveLix.OBX>(availableData, options, "OBX");
            }





            /* end of version specific part of code */
            //consume extra data Z segments
            if (availableData != null && availableData.Count > 0)
            { //consume the remaining Z Segments in the message
              //those Z segments that do not match the required structure of the message or were not popped off
              //get consumed by the generic
                this.ConsumeZSegmentsFromText(availableData, options);
            }
            //return to the caller any remaining unconsumed segments, this allows nesting of messages. 
            //typically passes unconsumed data up to the processor so the messages can be properly consumed there. 
            //OR can be used to reprocess the remaining data by the caller.
            //Only Completely unrecognized segments are left over after this step because they have been attempted to by Zn segments and also
            //the generic message has attempted to find the segment to consume it, but could not find it in its list of available segments
            return availableData;
        }

        /// <summary>
        /// Returns the static map filled in the static constructor. All ADT_A11 instances share it,
        /// so it must not be changed per message.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Lists the segment names allowed for each version, with MSH in front. An unknown version
        /// gets an empty array rather than null, so callers can loop over the result without a
        /// check.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1" };

            else if (HL7Version.v231 == version)
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1" };

            else if (HL7Version.v24 == version)
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1" };

            else if (HL7Version.v25 == version)
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT" };

            else if (HL7Version.v251 == version)
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT" };

            else if (HL7Version.v26 == version)
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "DG1", "SFT", "UAC" };

            else if (HL7Version.v27 == version)
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC" };

            else if (HL7Version.v28 == version)
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC" };

            else if (HL7Version.v281 == version)
                return new string[] { "MSH", "EVN", "PID", "PD1", "PV1", "PV2", "DB1", "OBX", "SFT", "UAC" };

            else return new string[0];
        }
        /// <summary>
        /// This fixed name identifies the message structure. It must stay "ADT_A11" to match the
        /// class and the trigger event set in the constructor.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "ADT_A11";
            }
        }

        /// <summary>
        /// Runs once per closed type, before any instance exists. It fills the shared
        /// required-segment map from the HL7Field attributes on this class. Every instance reads
        /// that same map through MAP_OF_SEGMENT_TO_REQUIRED, so attribute edits take effect without
        /// touching this code.
        /// </summary>
        static ADT_A11()
        {
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ADT_A11));
        }

        /// <summary>
        /// Writes the message as ER7 text. The order is fixed and does not depend on the version:
        /// MSH, SFTs, UAC, EVN, PID, PD1, PV1, PV2, DB1s, OBXs, DG1s, then Z segments. A null
        /// single segment or an empty or null array adds nothing. A property set for a version that
        /// does not list it is still written.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> messageSegments = new List<string>();
            if (this.MSH != null)
            {
                messageSegments.Add(this.MSH.GetER7(options));
            }
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int m = 0; m < this.SFT.Length; m++)
                {
                    messageSegments.Add(this.SFT[m].GetER7(options));
                }
            }
            if (this.UAC != null)
            {
                messageSegments.Add(this.UAC.GetER7(options));
            }
            if (this.EVN != null)
            {
                messageSegments.Add(this.EVN.GetER7(options));
            }
            if (this.PID != null)
            {
                messageSegments.Add(this.PID.GetER7(options));
            }
            if (this.PD1 != null)
            {
                messageSegments.Add(this.PD1.GetER7(options));
            }
            if (this.PV1 != null)
            {
                messageSegments.Add(this.PV1.GetER7(options));
            }
            if (this.PV2 != null)
            {
                messageSegments.Add(this.PV2.GetER7(options));
            }
            // Repeating segments are written in array order, one line per element, so the order
            // they were parsed in is kept.
            if (this.DB1 != null && this.DB1.Length > 0)
            {
                for (int j = 0; j < this.DB1.Length; j++)
                {
                    messageSegments.Add(this.DB1[j].GetER7(options));
                }
            }
            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int k = 0; k < this.OBX.Length; k++)
                {
                    messageSegments.Add(this.OBX[k].GetER7(options));
                }
            }
            if (this.DG1 != null && this.DG1.Length > 0)
            {
                for (int l = 0; l < this.DG1.Length; l++)
                {
                    messageSegments.Add(this.DG1[l].GetER7(options));
                }
            }
            // Leftover Z segments go after every known segment, whatever their original position
            // in the input.
            messageSegments.AddRange(this.GetZSegmentsER7(options));
            // Segments are joined with a carriage return only between them, and there is none at
            // the end. For example, MSH, EVN and PID give "MSH…\rEVN…\rPID…". With no segments at
            // all the result is an empty string.
            return string.Join("\r", messageSegments.ToArray());
        }
    }
}
