/*
 * Models one PRR_PC5 message as typed segment and group properties, and converts it to and from
 * pipe-delimited ER7 text. Each property carries one HL7Field attribute per supported version,
 * giving its position, whether it repeats and whether it is required. ConsumeTextSegments fills
 * the properties by popping segments off a shared stack in a version-specific order, and hands any
 * leftover segments to the custom-segment handler. GetER7 writes back whichever properties are set
 * in a fixed order, whatever the version. A static map built once from this type answers which
 * segments are required, and GetSegmentListForVersion lists the segment IDs each version may
 * contain.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PRR_PC5 : AbstractMessage
    {
        #region Map of Segments to Boolean of whether they are required

        /// <summary>
        /// Shared by every instance and filled once by the static constructor;
        /// MAP_OF_SEGMENT_TO_REQUIRED returns this same dictionary rather than a copy.
        /// </summary>
        static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP;

        #endregion

        public PRR_PC5()
        {
            // The message type is stamped only if MSH already exists when this constructor body
            // runs; if it is null here, MessageType stays unset and no MSH is created.
            if (this.MSH != null)
            {
                this.MSH.MessageType = new MSG()
                {
                    MessageCode = "PRR",
                    TriggerEvent = "PC5"
                };
            }
        }


        /// <summary>
        /// The second HL7Field argument is the position for that version, and it shifts as segments
        /// are added ahead of it. MSA is 2 in v23 to v24, 3 in v25 and v251 once SFT takes position
        /// 2, and 4 in v26 and v27 once UAC takes position 3.
        /// </summary>
        [DataMember()]
        [PropertyClassification("MSA", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "MSA")]
        public MSA MSA { get; set; }


        /// <summary>
        /// Declared non-repeating in v23 to v24 and repeating from v25 on, yet ConsumeTextSegments
        /// reads ERR as an array in every version, so the property type stays an array throughout.
        /// </summary>
        [DataMember()]
        [PropertyClassification("ERR", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "ERR")]
        public ERR[] ERR { get; set; }


        /// <summary>
        /// QRD is required in every listed version; its position jumps from 6 in v23 to 9 in v231
        /// and v24, then drops back to 6 in v25 and v251.
        /// </summary>
        [DataMember()]
        [PropertyClassification("QRD", 6)]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "QRD")]
        public QRD QRD { get; set; }


        /// <summary>
        /// PATIENT is a repeating group in every version. It is marked not required only in v23 and
        /// v26, and required in the other five.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PATIENT", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_PRR_PC5")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.True, "PATIENT_PRR_PC5")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.True, "PATIENT_PRR_PC5")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.True, "PATIENT_PRR_PC5")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.True, "PATIENT_PRR_PC5")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "PATIENT_PRR_PC5")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.True, "PATIENT_PRR_PC5")]
        public PATIENT_PRR_PC5[] PATIENT { get; set; }



        /// <summary>
        /// PROBLEM_OBSERVATION, GOAL, GOAL_OBSERVATION and ORDER have attributes only for v23 to
        /// v24, matching the branches of ConsumeTextSegments that parse them. For v25 and later
        /// they are never filled from text.
        /// </summary>
        [DataMember()]
        [PropertyClassification("PROBLEM_OBSERVATION", 47)]
        [HL7Field(HL7Version.v23, 47, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PRR_PC5")]
        [HL7Field(HL7Version.v231, 50, HL7Repeat.True, HL7Required.False, "PROBLEM_OBSERVATION_PRR_PC5")]
        [HL7Field(HL7Version.v24, 50, HL7Repeat.False, HL7Required.False, "PROBLEM_OBSERVATION_PRR_PC5")]
        public PROBLEM_OBSERVATION_PRR_PC5[] PROBLEM_OBSERVATION { get; set; }


        [DataMember()]
        [PropertyClassification("GOAL", 57)]
        [HL7Field(HL7Version.v23, 57, HL7Repeat.False, HL7Required.False, "GOAL_PRR_PC5")]
        [HL7Field(HL7Version.v231, 60, HL7Repeat.True, HL7Required.False, "GOAL_PRR_PC5")]
        [HL7Field(HL7Version.v24, 60, HL7Repeat.True, HL7Required.False, "GOAL_PRR_PC5")]
        public GOAL_PRR_PC5[] GOAL { get; set; }


        [DataMember()]
        [PropertyClassification("GOAL_OBSERVATION", 80)]
        [HL7Field(HL7Version.v23, 80, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PRR_PC5")]
        [HL7Field(HL7Version.v231, 83, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PRR_PC5")]
        [HL7Field(HL7Version.v24, 83, HL7Repeat.False, HL7Required.False, "GOAL_OBSERVATION_PRR_PC5")]
        public GOAL_OBSERVATION_PRR_PC5 GOAL_OBSERVATION { get; set; }


        [DataMember()]
        [PropertyClassification("ORDER", 92)]
        [HL7Field(HL7Version.v23, 92, HL7Repeat.False, HL7Required.False, "ORDER_PRR_PC5")]
        [HL7Field(HL7Version.v231, 95, HL7Repeat.False, HL7Required.False, "ORDER_PRR_PC5")]
        [HL7Field(HL7Version.v24, 95, HL7Repeat.False, HL7Required.False, "ORDER_PRR_PC5")]
        public ORDER_PRR_PC5 ORDER { get; set; }


        /// <summary>
        /// QAK has no v23 attribute and the v23 parse branch never reads it. In v231 and later it
        /// is parsed last, after every group.
        /// </summary>
        [DataMember()]
        [PropertyClassification("QAK", 7)]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "QAK")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.False, "QAK")]
        public QAK QAK { get; set; }


        /// <summary>
        /// SFT exists only from v25 on. Where it appears it is the first thing parsed after MSH,
        /// which is why every later position in those versions moves up by one.
        /// </summary>
        [DataMember()]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }


        /// <summary>
        /// UAC exists only in v26 and v27 and is parsed between SFT and MSA there, moving MSA and
        /// later segments up by another position.
        /// </summary>
        [DataMember()]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }


        /// <summary>
        /// Reads segments in the fixed order each version defines, so the order of calls inside
        /// every branch matters: each call pops from the same stack and leaves the rest for the
        /// next. The branches are independent if-statements. If the version matches none of them,
        /// no property is assigned and only the custom-segment step below can run. The method
        /// returns the same stack instance it was given, after it has been consumed.
        /// </summary>
        override internal Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v23.Equals(options.Version))
            {
                // Single segments go through PopSegmentParseAndCheckRequired and repeating ones
                // through the Array variant, while groups go through ProcessGroup or
                // ProcessGroupArray, each keyed by the name used in the HL7Field attributes.
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<PATIENT_PRR_PC5>(availableData, options, "PATIENT");
                PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PRR_PC5>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = ProcessGroupArray<GOAL_PRR_PC5>(availableData, options, "GOAL");
                GOAL_OBSERVATION = ProcessGroup<GOAL_OBSERVATION_PRR_PC5>(availableData, options, "GOAL_OBSERVATION");
                ORDER = ProcessGroup<ORDER_PRR_PC5>(availableData, options, "ORDER");
            }
            if (HL7Version.v231.Equals(options.Version))
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<PATIENT_PRR_PC5>(availableData, options, "PATIENT");
                PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PRR_PC5>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = ProcessGroupArray<GOAL_PRR_PC5>(availableData, options, "GOAL");
                GOAL_OBSERVATION = ProcessGroup<GOAL_OBSERVATION_PRR_PC5>(availableData, options, "GOAL_OBSERVATION");
                ORDER = ProcessGroup<ORDER_PRR_PC5>(availableData, options, "ORDER");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            }
            if (HL7Version.v24.Equals(options.Version))
            {
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<PATIENT_PRR_PC5>(availableData, options, "PATIENT");
                PROBLEM_OBSERVATION = ProcessGroupArray<PROBLEM_OBSERVATION_PRR_PC5>(availableData, options, "PROBLEM_OBSERVATION");
                GOAL = ProcessGroupArray<GOAL_PRR_PC5>(availableData, options, "GOAL");
                GOAL_OBSERVATION = ProcessGroup<GOAL_OBSERVATION_PRR_PC5>(availableData, options, "GOAL_OBSERVATION");
                ORDER = ProcessGroup<ORDER_PRR_PC5>(availableData, options, "ORDER");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            }
            // From v25 on, only MSA, ERR, QRD, PATIENT and QAK are parsed after SFT, so any
            // problem, goal or order segments in the text are left on the stack for the
            // custom-segment step.
            if (HL7Version.v25.Equals(options.Version))
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<PATIENT_PRR_PC5>(availableData, options, "PATIENT");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            }
            if (HL7Version.v251.Equals(options.Version))
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<PATIENT_PRR_PC5>(availableData, options, "PATIENT");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            }
            if (HL7Version.v26.Equals(options.Version))
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<PATIENT_PRR_PC5>(availableData, options, "PATIENT");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            }
            if (HL7Version.v27.Equals(options.Version))
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                MSA = PopSegmentParseAndCheckRequired<MSA>(availableData, options, "MSA");
                ERR = PopSegmentParseAndCheckRequiredArray<ERR>(availableData, options, "ERR");
                QRD = PopSegmentParseAndCheckRequired<QRD>(availableData, options, "QRD");
                PATIENT = ProcessGroupArray<PATIENT_PRR_PC5>(availableData, options, "PATIENT");
                QAK = PopSegmentParseAndCheckRequired<QAK>(availableData, options, "QAK");
            }
            // Whatever the version branch did not consume is offered as custom segments, but only
            // when the stack is non-null and non-empty. A null or drained stack skips this call
            // and is returned as is.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }

            return availableData;
        }        

        /// <summary>
        /// Reads through to the static map, so all instances report the same required flags and
        /// nothing is built per instance.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return PRR_PC5.SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns a new array on each call. The lists grow by version: v231 and v24 add QAK to the
        /// v23 list, v25 and v251 add SFT, and v26 and v27 add UAC. They hold segment IDs,
        /// including those nested in groups such as PID and OBR, not the order in which segments
        /// are written. An unrecognised version gets an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23.Equals(version))
            {
                return new String[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PRB", "NTE", "VAR", "ROL", "PTH", "OBX", "GOL", "ORC", "OBR" };
            }
            else if (HL7Version.v231.Equals(version))
            {
                return new String[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PRB", "NTE", "VAR", "ROL", "PTH", "OBX", "GOL", "ORC", "OBR", "QAK" };
            }
            else if (HL7Version.v24.Equals(version))
            {
                return new String[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PRB", "NTE", "VAR", "ROL", "PTH", "OBX", "GOL", "ORC", "OBR", "QAK" };
            }
            else if (HL7Version.v25.Equals(version))
            {
                return new String[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PRB", "NTE", "VAR", "ROL", "PTH", "OBX", "GOL", "ORC", "OBR", "QAK", "SFT" };
            }
            else if (HL7Version.v251.Equals(version))
            {
                return new String[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PRB", "NTE", "VAR", "ROL", "PTH", "OBX", "GOL", "ORC", "OBR", "QAK", "SFT" };
            }
            else if (HL7Version.v26.Equals(version))
            {
                return new String[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PRB", "NTE", "VAR", "ROL", "PTH", "OBX", "GOL", "ORC", "OBR", "QAK", "SFT", "UAC" };
            }
            else if (HL7Version.v27.Equals(version))
            {
                return new String[] { "MSH", "MSA", "ERR", "QRD", "PID", "PV1", "PV2", "PRB", "NTE", "VAR", "ROL", "PTH", "OBX", "GOL", "ORC", "OBR", "QAK", "SFT", "UAC" };
            }

            return new String[0];
        }


        /// <summary>
        /// Fixed identifier for this message structure. It matches the MessageCode and TriggerEvent
        /// pair stamped on MSH in the constructor, joined by an underscore.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PRR_PC5";
            }
        }


        /// <summary>
        /// Runs once before first use of the type, so the shared map is ready before any instance
        /// reads MAP_OF_SEGMENT_TO_REQUIRED. SetupStaticPropertyMap is handed this type so it can
        /// build the map from it.
        /// </summary>
        static PRR_PC5()
        {
            PRR_PC5.SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(PRR_PC5.SEGMENT_VERSION_REQUIRED_MAP, typeof(PRR_PC5));
        }

        /**
        * This method will return the ER7 text for this message.
        *
        **/

        public override String GetER7(HL7ParserOptions options)
        {
            // Each entry is the ER7 text of one segment or group, joined at the end.
            List<String> messages = new List<String>();

            // Every property is checked for null independently and written whatever
            // options.Version is. A property set on a message of another version, such as SFT on a
            // v23 message, is still emitted.
            if (this.MSH != null)
            {
                messages.Add(this.MSH.GetER7(options));
            }
            // A null or empty array adds nothing. Otherwise each element adds one entry in array
            // order, so repeats keep the order they were parsed in.
            if (this.SFT != null)
            {
                if (this.SFT.Length > 0)
                {
                    for (int i = 0; i < this.SFT.Length; i++)
                    {
                        messages.Add(this.SFT[i].GetER7(options));
                    }
                }
            }
            if (this.UAC != null)
            {
                messages.Add(this.UAC.GetER7(options));
            }
            if (this.MSA != null)
            {
                messages.Add(this.MSA.GetER7(options));
            }
            if (this.ERR != null)
            {
                if (this.ERR.Length > 0)
                {
                    for (int i = 0; i < this.ERR.Length; i++)
                    {
                        messages.Add(this.ERR[i].GetER7(options));
                    }
                }
            }
            if (this.QRD != null)
            {
                messages.Add(this.QRD.GetER7(options));
            }
            // A group's GetER7 may itself cover several segments, such as PID and its visit and
            // problem lines, but it still counts as a single entry here before the final join.
            if (PATIENT != null)
            {
                if (PATIENT.Length > 0)
                {
                    for (int i = 0; i < PATIENT.Length; i++)
                    {
                        messages.Add(PATIENT[i].GetER7(options));
                    }
                }
            }
            if (PROBLEM_OBSERVATION != null)
            {
                if (PROBLEM_OBSERVATION.Length > 0)
                {
                    for (int i = 0; i < PROBLEM_OBSERVATION.Length; i++)
                    {
                        messages.Add(PROBLEM_OBSERVATION[i].GetER7(options));
                    }
                }
            }
            if (GOAL != null)
            {
                if (GOAL.Length > 0)
                {
                    for (int i = 0; i < GOAL.Length; i++)
                    {
                        messages.Add(GOAL[i].GetER7(options));
                    }
                }
            }
            if (GOAL_OBSERVATION != null)
            {
                messages.Add(GOAL_OBSERVATION.GetER7(options));
            }
            if (ORDER != null)
            {
                messages.Add(ORDER.GetER7(options));
            }
            // QAK is written after ORDER, matching the order used when parsing.
            if (this.QAK != null)
            {
                messages.Add(this.QAK.GetER7(options));
            }
            // Custom segments always come last.
            messages.AddRange(GetZSegmentsER7(options));
            // Entries are separated by a carriage return with none after the last one. With only
            // MSH, MSA and QRD set the result is the MSH text, a carriage return, the MSA text, a
            // carriage return, then the QRD text.
            return string.Join("\r", messages.ToArray());
        }


    }
}
