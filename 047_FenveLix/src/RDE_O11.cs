/*
 * Models an RDE^O11 message across versions 2.4 through 2.8.1, reading a stack of segment text
 * into typed properties and writing them back as carriage-return-joined ER7 text. Parsing follows
 * one fixed sequence per version. 2.4 takes NTE, PATIENT, GT1, AL1, ORDER and CTI, while 2.5 and
 * later start with SFT, add UAC from 2.6, and read only NTE, PATIENT and ORDER after that. GetER7
 * ignores the version and writes every non-null property in one order, then the Z segments. A
 * static required-segment dictionary, filled once by the static constructor, is shared by all
 * instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using FenveLix;

namespace FenveLix
{
    [DataContract]
    public class RDE_O11 : AbstractMessage
    {
        /// <summary>
        /// One dictionary shared by every RDE_O11 instance, filled once by the static constructor
        /// and handed out unchanged by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        public RDE_O11()
        {
            // Only an MSH that is already non-null here gets the RDE/O11 message type; if MSH is
            // null, nothing is assigned.
            if (this.MSH != null) { this.MSH.MessageType = new MSG { MessageCode = "RDE", TriggerEvent = "O11" }; }
        }
        //For Field NTE
        [DataMember]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassification("NTE", 4)]
        public NTE[] NTE { get; set; }

        //For Field PATIENT
        [DataMember]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RDE_O11")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RDE_O11")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RDE_O11")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RDE_O11")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RDE_O11")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RDE_O11")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RDE_O11")]
        [TorveNor.Design.Properties.PropertyClassification("PATIENT", 7)]
        public PATIENT_RDE_O11[] PATIENT { get; set; }

        //For Field GT1
        [DataMember]
        [HL7Field(HL7Version.v24, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        [TorveNor.Design.Properties.PropertyClassification("GT1", 35)]
        public GT1 GT1 { get; set; }

        //For Field AL1
        [DataMember]
        [HL7Field(HL7Version.v24, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        [TorveNor.Design.Properties.PropertyClassification("AL1", 39)]
        public AL1[] AL1 { get; set; }

        //For Field ORDER
        [DataMember]
        [HL7Field(HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "ORDER_RDE_O11")]
        [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "ORDER_RDE_O11")]
        [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "ORDER_RDE_O11")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "ORDER_RDE_O11")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "ORDER_RDE_O11")]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.True, HL7Required.False, "ORDER_RDE_O11")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "ORDER_RDE_O11")]
        [TorveNor.Design.Properties.PropertyClassification("ORDER", 43)]
        public ORDER_RDE_O11[] ORDER { get; set; }

        //For Field CTI
        [DataMember]
        [HL7Field(HL7Version.v24, 87, HL7Repeat.True, HL7Required.False, "CTI")]
        [TorveNor.Design.Properties.PropertyClassification("CTI", 87)]
        public CTI[] CTI { get; set; }

        //For Field SFT
        [DataMember]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [TorveNor.Design.Properties.PropertyClassification("SFT", 2)]
        public SFT[] SFT { get; set; }

        //For Field UAC
        [DataMember]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [TorveNor.Design.Properties.PropertyClassification("UAC", 3)]
        public UAC UAC { get; set; }


        /// <summary>
        /// There are seven version blocks, and at most one matches. A version outside them leaves
        /// every property unassigned and sends the whole stack to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v24 == options.Version)
            {
                // All calls share one stack, so their order decides what each field can take. Only
                // this 2.4 block assigns GT1, AL1 and CTI, which matches attributes that name 2.4
                // alone for those three properties.
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDE_O11>(availableData, options, "PATIENT");
                this.GT1 = PopSegmentParseAndCheckRequired<FenveLix.GT1>(availableData, options, "GT1");
                this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                ORDER = ProcessGroupArray<ORDER_RDE_O11>(availableData, options, "ORDER");
                this.CTI = PopSegmentParseAndCheckRequiredArray<FenveLix.CTI>(availableData, options, "CTI");
            }

            // In 2.5 and later, SFT is read first here, as its attribute gives it
            // position 2. Moving this call changes which segments end up in SFT.
            if (HL7Version.v25 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                // 2.5 reads no UAC, GT1, AL1 or CTI; after SFT and NTE come the PATIENT groups and
                // then the ORDER groups.
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDE_O11>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RDE_O11>(availableData, options, "ORDER");
            }

            // 2.5.1 repeats the 2.5 sequence exactly.
            if (HL7Version.v251 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDE_O11>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RDE_O11>(availableData, options, "ORDER");
            }

            if (HL7Version.v26 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                // From 2.6 on, the single UAC is read between SFT and NTE, in line with its
                // attribute position 3, which sits between SFT at 2 and NTE at 4.
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDE_O11>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RDE_O11>(availableData, options, "ORDER");
            }

            // 2.7 uses the same sequence as 2.6; only the ORDER attribute position differs, 23
            // here against 21.
            if (HL7Version.v27 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDE_O11>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RDE_O11>(availableData, options, "ORDER");
            }

            // 2.8 and 2.8.1 keep the 2.6 sequence too, with ORDER at position 25 in both
            // attributes.
            if (HL7Version.v28 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDE_O11>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RDE_O11>(availableData, options, "ORDER");
            }

            if (HL7Version.v281 == options.Version)
            {
                this.SFT = PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDE_O11>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RDE_O11>(availableData, options, "ORDER");
            }




            // Segments the version block did not take go to the Z-segment reader; a null or empty
            // stack skips the call.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The caller gets back the same stack instance it passed in.
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // This is the static dictionary itself, so changes through it reach every
                // instance.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Each version gets a new array, and the lists grow by version. 2.5 adds TQ1, TQ2, FT1,
        /// BLG and SFT to the 2.4 list, 2.6 adds UAC, and 2.7 inserts PRT after AL1. 2.8 adds ARV
        /// after PRT and RXV and CDO after CTI, and 2.8.1 equals 2.8.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "RXE", "OBX", "CTI" };
            }

            if (HL7Version.v25 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "RXE", "OBX", "TQ1", "TQ2", "FT1", "BLG", "CTI", "SFT" };
            }

            if (HL7Version.v251 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "RXE", "OBX", "TQ1", "TQ2", "FT1", "BLG", "CTI", "SFT" };
            }

            if (HL7Version.v26 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "RXE", "OBX", "TQ1", "TQ2", "FT1", "BLG", "CTI", "SFT", "UAC" };
            }

            if (HL7Version.v27 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ORC", "RXO", "RXR", "RXC", "RXE", "OBX", "TQ1", "TQ2", "FT1", "BLG", "CTI", "SFT", "UAC" };
            }

            if (HL7Version.v28 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "RXO", "RXR", "RXC", "RXE", "OBX", "TQ1", "TQ2", "FT1", "BLG", "CTI", "RXV", "CDO", "SFT", "UAC" };
            }

            if (HL7Version.v281 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "PRT", "ARV", "ORC", "RXO", "RXR", "RXC", "RXE", "OBX", "TQ1", "TQ2", "FT1", "BLG", "CTI", "RXV", "CDO", "SFT", "UAC" };
            }
            // Any version not listed above, including 2.3 and 2.3.1, gets an empty array.
            return new string[] { };
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RDE_O11";
            }
        }
        /// <summary>
        /// Fills the shared map for this type once, before the type is first used.
        /// </summary>
        static RDE_O11() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RDE_O11)); }

        #region GetER7 Message
        /// <summary>
        /// Writes in the order SFT, UAC, NTE, PATIENT, GT1, AL1, ORDER, CTI, then Z segments.
        /// Parsing in 2.5 and later takes SFT first, so a message round-trips in that order.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Properties are written whatever options.Version says. A GT1, AL1 or CTI set on a 2.5
            // message is still written here, even though parsing 2.5 text never assigns them.
            List<string> msgSegments = new List<string>();
            if (this.MSH != null)
            {
                msgSegments.Add(this.MSH.GetER7(options));
            }

            // A null or empty SFT array adds nothing; array elements are not null-checked, so a
            // null entry throws NullReferenceException.
            if (this.SFT != null && this.SFT.Length > 0)
            {
                for (int SFTCount = 0; SFTCount < this.SFT.Length; SFTCount++)
                {
                    msgSegments.Add(this.SFT[SFTCount].GetER7(options));
                }
            }

            // UAC is a single segment, and null skips it.
            if (this.UAC != null)
            {
                msgSegments.Add(this.UAC.GetER7(options));
            }

            // NTE entries follow SFT and UAC, the order that 2.6 and later parsing reads them in.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int NTECount = 0; NTECount < this.NTE.Length; NTECount++)
                {
                    msgSegments.Add(this.NTE[NTECount].GetER7(options));
                }
            }

            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for (int PATIENTCount = 0; PATIENTCount < this.PATIENT.Length; PATIENTCount++)
                {
                    // Each PATIENT group contributes one list entry, built by its own GetER7.
                    msgSegments.Add(PATIENT[PATIENTCount].GetER7(options));
                }
            }

            // GT1 is placed between the PATIENT groups and AL1, the same position that 2.4 parsing
            // reads it from.
            if (this.GT1 != null)
            {
                msgSegments.Add(this.GT1.GetER7(options));
            }

            if (this.AL1 != null && this.AL1.Length > 0)
            {
                for (int AL1Count = 0; AL1Count < this.AL1.Length; AL1Count++)
                {
                    msgSegments.Add(this.AL1[AL1Count].GetER7(options));
                }
            }

            if (this.ORDER != null && this.ORDER.Length > 0)
            {
                for (int ORDERCount = 0; ORDERCount < this.ORDER.Length; ORDERCount++)
                {
                    msgSegments.Add(ORDER[ORDERCount].GetER7(options));
                }
            }

            // CTI follows the ORDER groups, matching where 2.4 parsing reads it.
            if (this.CTI != null && this.CTI.Length > 0)
            {
                for (int CTICount = 0; CTICount < this.CTI.Length; CTICount++)
                {
                    msgSegments.Add(this.CTI[CTICount].GetER7(options));
                }
            }

            // Z segments are always appended after every typed property.
            msgSegments.AddRange(GetZSegmentsER7(options));
            // For example, MSH, one SFT and one ORDER group with no Z segments join as MSH\rSFT\r
            // followed by the ORDER text, with no trailing carriage return. An empty list yields
            // an empty string.
            return string.Join("\r", msgSegments.ToArray());
        }
        #endregion




    }
}
