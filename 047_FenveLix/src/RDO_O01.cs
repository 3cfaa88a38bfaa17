/*
 * Models an RDO^O01 message for versions 2.3 and 2.3.1, moving between a stack of segment text and
 * typed properties and back to ER7 text joined by carriage returns. Both versions parse in the
 * same sequence: NTE, PATIENT, GT1, AL1, ORDER and then a single BLG, with leftover text passed to
 * the Z-segment reader. GetER7 writes the same properties in that order after MSH, then the Z
 * segments. A static dictionary shared by all instances holds the required-segment map and is
 * filled once by the static constructor.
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
    public class RDO_O01 : AbstractMessage
    {
        /// <summary>
        /// Shared across all RDO_O01 instances; it is filled once by the static constructor and
        /// returned as-is by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        public RDO_O01()
        {
            // Assigns the RDO/O01 type only when MSH already exists at this point; a null MSH is
            // left untouched.
            if (this.MSH != null) { this.MSH.MessageType = new MSG { MessageCode = "RDO", TriggerEvent = "O01" }; }
        }
        //For Field NTE
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassification("NTE", 4)]
        public NTE[] NTE { get; set; }

        //For Field PATIENT
        [DataMember]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "PATIENT_RDO_O01")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RDO_O01")]
        [TorveNor.Design.Properties.PropertyClassification("PATIENT", 7)]
        public PATIENT_RDO_O01[] PATIENT { get; set; }

        //For Field GT1
        [DataMember]
        [HL7Field(HL7Version.v23, 37, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        [TorveNor.Design.Properties.PropertyClassification("GT1", 37)]
        public GT1 GT1 { get; set; }

        //For Field AL1
        [DataMember]
        [HL7Field(HL7Version.v23, 41, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        [TorveNor.Design.Properties.PropertyClassification("AL1", 41)]
        public AL1[] AL1 { get; set; }

        //For Field ORDER
        [DataMember]
        [HL7Field(HL7Version.v23, 46, HL7Repeat.True, HL7Required.True, "ORDER_RDO_O01")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.True, HL7Required.True, "ORDER_RDO_O01")]
        [TorveNor.Design.Properties.PropertyClassification("ORDER", 46)]
        public ORDER_RDO_O01[] ORDER { get; set; }

        //For Field BLG
        [DataMember]
        [HL7Field(HL7Version.v23, 84, HL7Repeat.False, HL7Required.False, "BLG")]
        [HL7Field(HL7Version.v231, 77, HL7Repeat.False, HL7Required.False, "BLG")]
        [TorveNor.Design.Properties.PropertyClassification("BLG", 84)]
        public BLG BLG { get; set; }


        /// <summary>
        /// Only 2.3 and 2.3.1 are handled, with identical call sequences. Any other version assigns
        /// nothing and goes straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                // PATIENT is read with the array helper in both versions, although its 2.3
                // attribute marks it non-repeating and its 2.3.1 attribute marks it repeating.
                PATIENT = ProcessGroupArray<PATIENT_RDO_O01>(availableData, options, "PATIENT");
                this.GT1 = PopSegmentParseAndCheckRequired<FenveLix.GT1>(availableData, options, "GT1");
                this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                // ORDER is the only property whose attributes mark it required, in both versions;
                // the call itself is the same one used for the optional groups.
                ORDER = ProcessGroupArray<ORDER_RDO_O01>(availableData, options, "ORDER");
                // BLG is a single optional segment, read after the ORDER groups have taken their
                // segments from the stack.
                this.BLG = PopSegmentParseAndCheckRequired<FenveLix.BLG>(availableData, options, "BLG");
            }

            if (HL7Version.v231 == options.Version)
            {
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDO_O01>(availableData, options, "PATIENT");
                this.GT1 = PopSegmentParseAndCheckRequired<FenveLix.GT1>(availableData, options, "GT1");
                this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                ORDER = ProcessGroupArray<ORDER_RDO_O01>(availableData, options, "ORDER");
                // In 2.3.1, BLG is again the last typed read; only the attribute positions differ
                // from 2.3.
                this.BLG = PopSegmentParseAndCheckRequired<FenveLix.BLG>(availableData, options, "BLG");
            }




            // Leftover segments go to the Z-segment reader; a null or empty stack skips it.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack instance it received.
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the shared static dictionary, not a copy.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Each call builds a new array, and both version lists are identical. Compared with the
        /// RDE lists, these have no RXE or CTI and end with BLG.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "OBX", "BLG" };
            }

            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "OBX", "BLG" };
            }
            // Versions other than 2.3 and 2.3.1 get an empty array.
            return new string[] { };
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RDO_O01";
            }
        }
        /// <summary>
        /// Fills the shared map for RDO_O01 once, before first use of the type.
        /// </summary>
        static RDO_O01() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RDO_O01)); }

        #region GetER7 Message
        public override string GetER7(HL7ParserOptions options)
        {
            // Order is MSH, NTE, PATIENT, GT1, AL1, ORDER, BLG, then Z segments. A null or empty
            // ORDER array is skipped like any other, with no required check at this point.
            List<string> msgSegments = new List<string>();
            if (this.MSH != null)
            {
                msgSegments.Add(this.MSH.GetER7(options));
            }

            if (this.NTE != null && this.NTE.Length > 0)
            {
                // Elements are not null-checked, so a null NTE entry throws
                // NullReferenceException.
                for (int NTECount = 0; NTECount < this.NTE.Length; NTECount++)
                {
                    msgSegments.Add(this.NTE[NTECount].GetER7(options));
                }
            }

            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for (int PATIENTCount = 0; PATIENTCount < this.PATIENT.Length; PATIENTCount++)
                {
                    // Each PATIENT group adds one list entry from its own GetER7.
                    msgSegments.Add(PATIENT[PATIENTCount].GetER7(options));
                }
            }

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

            // BLG is written once, after all ORDER groups, matching the parse order.
            if (this.BLG != null)
            {
                msgSegments.Add(this.BLG.GetER7(options));
            }

            // Z segments always come last.
            msgSegments.AddRange(GetZSegmentsER7(options));
            // Entries are joined with a single carriage return and no trailing one. For example,
            // MSH plus one ORDER group with no Z segments gives MSH\r followed by the ORDER text.
            return string.Join("\r", msgSegments.ToArray());
        }
        #endregion




    }
}
