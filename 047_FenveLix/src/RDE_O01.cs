/*
 * Models an RDE^O01 message for versions 2.3 and 2.3.1 as typed segment and group properties. It
 * turns a stack of segment text into those properties and turns them back into ER7 text joined by
 * carriage returns. ConsumeTextSegments picks a fixed read order from options.Version, hands the
 * same stack to the base helpers, and gives what is left over to the Z-segment reader. GetER7
 * walks the properties in a fixed order and appends Z segments last. A static dictionary shared by
 * all instances is filled once by the static constructor and served through
 * MAP_OF_SEGMENT_TO_REQUIRED.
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
    public class RDE_O01 : AbstractMessage
    {
        /// <summary>
        /// Shared by every RDE_O01 instance. It starts empty and is filled once by the static
        /// constructor, so any change made through MAP_OF_SEGMENT_TO_REQUIRED is seen by all
        /// instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        public RDE_O01()
        {
            // The message type is set only when MSH is already non-null at this point; when MSH is
            // null the constructor assigns nothing.
            if (this.MSH != null) { this.MSH.MessageType = new MSG { MessageCode = "RDE", TriggerEvent = "O01" }; }
        }
        //For Field NTE
        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [TorveNor.Design.Properties.PropertyClassification("NTE", 4)]
        public NTE[] NTE { get; set; }

        //For Field PATIENT
        [DataMember]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RDE_O01")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RDE_O01")]
        [TorveNor.Design.Properties.PropertyClassification("PATIENT", 7)]
        public PATIENT_RDE_O01[] PATIENT { get; set; }

        //For Field GT1
        [DataMember]
        [HL7Field(HL7Version.v23, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        [HL7Field(HL7Version.v231, 35, HL7Repeat.False, HL7Required.False, "GT1")]
        [TorveNor.Design.Properties.PropertyClassification("GT1", 35)]
        public GT1 GT1 { get; set; }

        //For Field AL1
        [DataMember]
        [HL7Field(HL7Version.v23, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v231, 39, HL7Repeat.True, HL7Required.False, "AL1")]
        [TorveNor.Design.Properties.PropertyClassification("AL1", 39)]
        public AL1[] AL1 { get; set; }

        //For Field ORDER
        [DataMember]
        [HL7Field(HL7Version.v23, 43, HL7Repeat.True, HL7Required.False, "ORDER_RDE_O01")]
        [HL7Field(HL7Version.v231, 43, HL7Repeat.True, HL7Required.False, "ORDER_RDE_O01")]
        [TorveNor.Design.Properties.PropertyClassification("ORDER", 43)]
        public ORDER_RDE_O01[] ORDER { get; set; }

        //For Field CTI
        [DataMember]
        [HL7Field(HL7Version.v231, 87, HL7Repeat.True, HL7Required.False, "CTI")]
        [TorveNor.Design.Properties.PropertyClassification("CTI", 87)]
        public CTI[] CTI { get; set; }


        /// <summary>
        /// Reads fields only for 2.3 and 2.3.1. For any other options.Version neither block runs,
        /// no property is assigned, and the stack goes straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23 == options.Version)
            {
                // Every helper gets the same stack, so the order of these calls is the order in
                // which fields are taken from it; moving one changes which segments it can take.
                // CTI is not read for 2.3, which matches its only HL7Field attribute, the one
                // naming 2.3.1.
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDE_O01>(availableData, options, "PATIENT");
                this.GT1 = PopSegmentParseAndCheckRequired<FenveLix.GT1>(availableData, options, "GT1");
                this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                ORDER = ProcessGroupArray<ORDER_RDE_O01>(availableData, options, "ORDER");
            }

            if (HL7Version.v231 == options.Version)
            {
                this.NTE = PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RDE_O01>(availableData, options, "PATIENT");
                this.GT1 = PopSegmentParseAndCheckRequired<FenveLix.GT1>(availableData, options, "GT1");
                this.AL1 = PopSegmentParseAndCheckRequiredArray<FenveLix.AL1>(availableData, options, "AL1");
                ORDER = ProcessGroupArray<ORDER_RDE_O01>(availableData, options, "ORDER");
                // In 2.3.1 only, CTI is read last, after the ORDER groups.
                this.CTI = PopSegmentParseAndCheckRequiredArray<FenveLix.CTI>(availableData, options, "CTI");
            }




            // Whatever the field helpers left on the stack goes to the Z-segment reader; a null or
            // empty stack skips this step.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            // Returns the same stack object that was passed in, after the calls above have worked
            // on it.
            return availableData;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // Returns the shared static dictionary itself, not a copy.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Builds a new array on each call, so a caller may change the result. Any version other
        /// than 2.3 or 2.3.1 gets an empty array, and the two lists here are identical, both
        /// including CTI.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "RXE", "OBX", "CTI" };
            }

            if (HL7Version.v231 == version)
            {
                return new string[] { "MSH", "NTE", "PID", "PD1", "PV1", "PV2", "IN1", "IN2", "IN3", "GT1", "AL1", "ORC", "RXO", "RXR", "RXC", "RXE", "OBX", "CTI" };
            }
            return new string[] { };
        }
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RDE_O01";
            }
        }
        /// <summary>
        /// Runs once before the type is first used and passes the shared map and this type to the
        /// base so it can fill the map.
        /// </summary>
        static RDE_O01() { SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(RDE_O01)); }

        #region GetER7 Message
        public override string GetER7(HL7ParserOptions options)
        {
            // Output order is MSH, NTE, PATIENT, GT1, AL1, ORDER, CTI, then Z segments. Each null
            // property or empty array is skipped, and options.Version does not decide which
            // properties are written. For example, MSH plus two NTE entries and no Z segments
            // gives MSH\rNTE\rNTE.
            List<string> msgSegments = new List<string>();
            if (this.MSH != null)
            {
                msgSegments.Add(this.MSH.GetER7(options));
            }

            if (this.NTE != null && this.NTE.Length > 0)
            {
                // Array entries are not checked for null, so a null element throws
                // NullReferenceException on its GetER7 call.
                for (int NTECount = 0; NTECount < this.NTE.Length; NTECount++)
                {
                    msgSegments.Add(this.NTE[NTECount].GetER7(options));
                }
            }

            if (this.PATIENT != null && this.PATIENT.Length > 0)
            {
                for (int PATIENTCount = 0; PATIENTCount < this.PATIENT.Length; PATIENTCount++)
                {
                    // Each PATIENT group adds one list entry, produced by its own GetER7.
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

            if (this.CTI != null && this.CTI.Length > 0)
            {
                for (int CTICount = 0; CTICount < this.CTI.Length; CTICount++)
                {
                    msgSegments.Add(this.CTI[CTICount].GetER7(options));
                }
            }

            // Z segments always follow every typed property.
            msgSegments.AddRange(GetZSegmentsER7(options));
            // Entries are separated by a single carriage return, with none at the end; an empty
            // list yields an empty string.
            return string.Join("\r", msgSegments.ToArray());
        }
        #endregion




    }
}
