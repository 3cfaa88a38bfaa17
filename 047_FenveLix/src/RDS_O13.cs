/*
 * Holds one message as typed segment and group properties, fills them from a stack of segment
 * strings and writes them back as text separated by carriage returns. ConsumeTextSegments runs one
 * branch chosen by options.Version and pops in a fixed order. Plain segments go through the
 * checking pops, PATIENT and ORDER go through ProcessGroupArray, and whatever is left goes to the
 * Z-segment reader. The static constructor fills a required-segment map that every instance shares
 * and that MAP_OF_SEGMENT_TO_REQUIRED returns. GetER7 never looks at a version and writes every
 * property that is set.
 */
using System;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
namespace FenveLix
{
    /// <summary>
    /// A pharmacy dispense message. Text is read per version in ConsumeTextSegments and written
    /// back in GetER7, and both follow the property order below, with SFT and UAC first.
    /// </summary>
    [System.Runtime.Serialization.DataContract]
    public class RDS_O13 : WelriFen.DataTypes.AbstractMessage
    {

        /// <summary>
        /// Only the static constructor assigns this field. Because it is static, one dictionary
        /// serves every RDS_O13 instance, and it is separate from other message classes' maps
        /// because each class declares its own private field.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// The message type is set to RDS and O13 only if the inherited MSH is already non-null
        /// when this runs; otherwise nothing in this class sets the type.
        /// </summary>
        public RDS_O13()
        {
            if (this.MSH != null)
                this.MSH.MessageType = new MSG() { MessageCode = "RDS", TriggerEvent = "O13" };

        }


        /// <summary>
        /// NTE is repeating and optional in every version. Its position is 4 in v2.4, 3 in v2.5 and
        /// v2.5.1 (right after SFT at 2), and 4 again from v2.6 on (after UAC at 3).
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "NTE" }, 4)]
        [WelriFen.HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [WelriFen.HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [WelriFen.HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [WelriFen.HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [WelriFen.HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [WelriFen.HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [WelriFen.HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        /// <summary>
        /// This group is read with ProcessGroupArray under the name PATIENT, not with a segment
        /// pop. Its position is 7 in v2.4, 4 in v2.5 and v2.5.1, and 5 from v2.6 on.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "PATIENT" }, 7)]
        [WelriFen.HL7Field(HL7Version.v24, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RDS_O13")]
        public PATIENT_RDS_O13[] PATIENT { get; set; }

        /// <summary>
        /// ORDER's position changes more than any other: 29 in v2.4, 14 in v2.5 and v2.5.1, 15 in
        /// v2.6, 19 in v2.7, and 21 in v2.8 and v2.8.1. Its PropertyClassification order of 29
        /// matches the v2.4 position.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "ORDER" }, 29)]
        [WelriFen.HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.True, "ORDER_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "ORDER_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ORDER_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "ORDER_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.False, "ORDER_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.True, "ORDER_RDS_O13")]
        [WelriFen.HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "ORDER_RDS_O13")]
        public ORDER_RDS_O13[] ORDER { get; set; }

        /// <summary>
        /// FT1 has an HL7Field attribute only for v2.4, and ConsumeTextSegments reads it only in
        /// that branch, but GetER7 writes it whenever it is set, whatever the version.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "FT1" }, 84)]
        [WelriFen.HL7Field(HL7Version.v24, 84, HL7Repeat.True, HL7Required.False, "FT1")]
        public FT1[] FT1 { get; set; }

        /// <summary>
        /// SFT is declared for v2.5 and later only. Its PropertyClassification order of 2 puts it
        /// ahead of NTE's 4, which is also the order GetER7 writes them.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "SFT" }, 2)]
        [WelriFen.HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [WelriFen.HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC is a single segment, not an array, so it is read with the non-array pop and written
        /// at most once. It exists for v2.6 and later only.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        [PropertyClassification(new string[] { "UAC" }, 3)]
        [WelriFen.HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [WelriFen.HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [WelriFen.HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [WelriFen.HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }

        /// <summary>
        /// At most one branch can run, because each compares options.Version with a different
        /// value. For an unknown version no branch runs, every property keeps its earlier value,
        /// and the whole stack goes to the Z-segment step.
        /// </summary>
        internal override System.Collections.Generic.Stack<string> ConsumeTextSegments(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v24 == options.Version)
            {
                // Moving a call changes which segments match, because each one pops from the same
                // stack.
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                // Groups are read by ProcessGroupArray with the group name, while plain segments
                // use the checking pop with the segment name.
                PATIENT = this.ProcessGroupArray<PATIENT_RDS_O13>(availableData, options, "PATIENT");
                ORDER = this.ProcessGroupArray<ORDER_RDS_O13>(availableData, options, "ORDER");
                // v2.4 is the only branch that reads FT1, and it reads it last, after the ORDER
                // groups.
                this.FT1 = this.PopSegmentParseAndCheckRequiredArray<FenveLix.FT1>(availableData, options, "FT1");
            }

            // v2.5 adds SFT ahead of NTE and drops FT1. The v2.5.1 branch below is identical, so
            // an order change made in one of them does not reach the other.
            if (HL7Version.v25 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_RDS_O13>(availableData, options, "PATIENT");
                ORDER = this.ProcessGroupArray<ORDER_RDS_O13>(availableData, options, "ORDER");
            }

            if (HL7Version.v251 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_RDS_O13>(availableData, options, "PATIENT");
                ORDER = this.ProcessGroupArray<ORDER_RDS_O13>(availableData, options, "ORDER");
            }

            // From v2.6 on, a single UAC is read between SFT and NTE. The v2.7, v2.8 and v2.8.1
            // branches repeat this block unchanged as separate copies.
            if (HL7Version.v26 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_RDS_O13>(availableData, options, "PATIENT");
                ORDER = this.ProcessGroupArray<ORDER_RDS_O13>(availableData, options, "ORDER");
            }

            if (HL7Version.v27 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_RDS_O13>(availableData, options, "PATIENT");
                ORDER = this.ProcessGroupArray<ORDER_RDS_O13>(availableData, options, "ORDER");
            }

            if (HL7Version.v28 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_RDS_O13>(availableData, options, "PATIENT");
                ORDER = this.ProcessGroupArray<ORDER_RDS_O13>(availableData, options, "ORDER");
            }

            if (HL7Version.v281 == options.Version)
            {
                this.SFT = this.PopSegmentParseAndCheckRequiredArray<FenveLix.SFT>(availableData, options, "SFT");
                this.UAC = this.PopSegmentParseAndCheckRequired<FenveLix.UAC>(availableData, options, "UAC");
                this.NTE = this.PopSegmentParseAndCheckRequiredArray<FenveLix.NTE>(availableData, options, "NTE");
                PATIENT = this.ProcessGroupArray<PATIENT_RDS_O13>(availableData, options, "PATIENT");
                ORDER = this.ProcessGroupArray<ORDER_RDS_O13>(availableData, options, "ORDER");
            }

            // Whatever the version branch left on the stack goes to the Z-segment reader; when no
            // branch matched, that is all of it. A null or empty stack skips this step and is
            // returned as it came.
            if (availableData != null && availableData.Count > 0)
                this.ConsumeZSegmentsFromText(availableData, options);
            // The caller gets back the same stack instance it passed in, not a new one.
            return availableData;
        }

        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                // This returns the shared static dictionary itself, not a copy, so a change made
                // through it affects every instance.
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// MSH heads every list even though ConsumeTextSegments never pops it, and names such as
        /// PID, ORC and RXE appear though no property of this class holds them. SFT and UAC come
        /// last in each list even though parsing reads them first, so this order is not the parse
        /// order.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "FT1" };

            if (HL7Version.v25 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "TQ1", "TQ2", "FT1", "SFT" };

            if (HL7Version.v251 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "TQ1", "TQ2", "FT1", "SFT" };

            if (HL7Version.v26 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "AL1", "PV1", "PV2", "ORC", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "TQ1", "TQ2", "FT1", "SFT", "UAC" };

            // v2.7 adds PRT after PV2. The v2.8 lists below also add CDO after FT1, giving 21
            // names.
            if (HL7Version.v27 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "AL1", "PV1", "PV2", "PRT", "ORC", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "TQ1", "TQ2", "FT1", "SFT", "UAC" };

            if (HL7Version.v28 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "AL1", "PV1", "PV2", "PRT", "ORC", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "TQ1", "TQ2", "FT1", "CDO", "SFT", "UAC" };

            if (HL7Version.v281 == version)
                return new string[] { "MSH", "NTE", "PID", "PD1", "AL1", "PV1", "PV2", "PRT", "ORC", "RXO", "RXR", "RXC", "RXE", "RXD", "OBX", "TQ1", "TQ2", "FT1", "CDO", "SFT", "UAC" };
            // Any version not compared above gets an empty array, not null.
            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "RDS_O13";
            }
        }

        /// <summary>
        /// This runs once, before the type is first used, so the map is filled before any instance
        /// reads MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static RDS_O13()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            // The map starts empty on the line above, so every entry comes from this call, which
            // is given this class's type.
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.RDS_O13));
        }


        /// <summary>
        /// Writes MSH, SFT and UAC first, then each other property in the same order the v2.4
        /// parser reads them, then Z-segments. Null or empty arrays are skipped. Segments are joined
        /// with a single carriage return, and there is none after the last one.
        /// </summary>
        public override string GetER7(WelriFen.HL7ParserOptions options)
        {
            // One string is collected per segment or group element, and they are joined once at
            // the end.
            System.Collections.Generic.List<string> messageSegmentsAsER7 = new System.Collections.Generic.List<string>();

            // MSH goes first when it is present; with no MSH, the output starts with the next
            // property that is set.
            if (this.MSH != null)
                messageSegmentsAsER7.Add(this.MSH.GetER7(options));

            if (this.SFT != null && this.SFT.Length > 0)
                for (int i = 0; i < this.SFT.Length; i++)
                    messageSegmentsAsER7.Add(this.SFT[i].GetER7(options));

            if (this.UAC != null)
                messageSegmentsAsER7.Add(this.UAC.GetER7(options));

            if (this.NTE != null && this.NTE.Length > 0)
                for (int i = 0; i < this.NTE.Length; i++)
                    messageSegmentsAsER7.Add(this.NTE[i].GetER7(options));

            // Each PATIENT element adds the single string its own GetER7 returns, so the segment
            // layout inside a group is decided by that type.
            if (this.PATIENT != null && this.PATIENT.Length > 0)
                for (int i = 0; i < this.PATIENT.Length; i++)
                    messageSegmentsAsER7.Add(this.PATIENT[i].GetER7(options));

            if (this.ORDER != null && this.ORDER.Length > 0)
                for (int i = 0; i < this.ORDER.Length; i++)
                    messageSegmentsAsER7.Add(this.ORDER[i].GetER7(options));

            // FT1 comes after ORDER, as in the v2.4 read order, and before the Z-segments.
            if (this.FT1 != null && this.FT1.Length > 0)
                for (int i = 0; i < this.FT1.Length; i++)
                    messageSegmentsAsER7.Add(this.FT1[i].GetER7(options));

            // Z-segments are always added last, after every typed property.
            messageSegmentsAsER7.AddRange(this.GetZSegmentsER7(options));

            // For example, MSH, one NTE and two ORDER groups give four strings joined by three
            // carriage returns. An empty list joins to an empty string.
            return string.Join("\r", messageSegmentsAsER7.ToArray());
        }

    }
}
