/*
 * Models one pharmacy administration message of type RAS with trigger O02, for version 2.3 only.
 * Parsing takes the notes and then the patient groups from one shared stack of segment strings,
 * and hands any strings left over to the custom segment reader. Writing emits the header, notes,
 * patient groups and custom segments, joined by carriage returns. A static map, built once from
 * this class's attributes, serves every instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    /// <summary>
    /// Data structure for message of type RAS_O02
    /// 
    /// Description: Event O02 - Pharmacy/Treatment Administration Message {Usage Note: This message is defined in Chapter 4.}
    /// </summary>
    [DataContract]
    public class RAS_O02 : AbstractMessage
    {

        /// <summary>
        /// Shared by every instance; it is filled once by the static constructor and read through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, Boolean> _SEGMENT_VERSION_REQUIRED_MAP;

        public RAS_O02()
            : base()
        {
            // MSH may be null after the base constructor, so the type is set only when a header
            // exists; a new message then already reports RAS and O02.
            if (MSH != null)
            {
                MSH.MessageType = new MSG()
                {
                    MessageCode = "RAS",
                    TriggerEvent = "O02"
                };
            }
        }

        /// <summary>
        /// Version 2.3
        /// 
        /// Segment NTE: Notes And Comments
        /// 
        /// HL7 Definition:{4 NTE   y   Notes And Comments}
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// Version 2.3
        /// 
        /// Segment PATIENT: Copy of PATIENT_RAS_O02
        /// 
        /// HL7 Definition:
        /// {7
        ///   PATIENT_RAS_O02 y               --------------- Copy of PATIENT_RAS_O02}
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.True, HL7Required.False, "PATIENT_RAS_O02")]
        public PATIENT_RAS_O02[] PATIENT { get; set; }
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Notes are read before patient groups because both calls take from the same stack.
            // Any version other than 2.3 reads nothing here.
            if (HL7Version.v23 == options.Version)
            {
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RAS_O02>(availableData, options, "PATIENT");
            }
            // Whatever the known parts left, which is everything for an unlisted version, goes to
            // the custom segment reader.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        protected override Dictionary<string, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => _SEGMENT_VERSION_REQUIRED_MAP;

        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            // Any version other than 2.3 gets an empty array, not null.
            if (HL7Version.v23 == version)
            {
                return new string[]
                    {
                        "MSH",
                        "NTE",
                        "PID"
                    };
            }
            else
                return new string[] { };
        }
        public override string HL7ENTITY_TYPE_NAME => "RAS_O02";

        static RAS_O02()
        {
            _SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(_SEGMENT_VERSION_REQUIRED_MAP, typeof(RAS_O02));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            // Example: a header, two notes and one patient group give four strings joined by three
            // carriage returns, with none after the last. Null or empty arrays add nothing.
            List<string> segments = new List<string>();
            if (MSH != null)
            {
                segments.Add(MSH.GetER7(options));
            }
            if (NTE != null && NTE.Length > 0)
            {
                for (int i = 0; i < NTE.Length; i++)
                {
                    segments.Add(NTE[i].GetER7(options));
                }
            }
            if (PATIENT != null && PATIENT.Length > 0)
            {
                for (int i = 0; i < PATIENT.Length; i++)
                {
                    segments.Add(PATIENT[i].GetER7(options));
                }
            }
            segments.AddRange(GetZSegmentsER7(options));
            return String.Join("\r", segments.ToArray());
        }

    }
}
