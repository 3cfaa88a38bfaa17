/*
 * Models a pharmacy administration message of type RAS with trigger O17 across versions 2.4
 * through 2.8.1, where the parts present and their order differ by version. The attributes on each
 * property record, per version, its position, whether it repeats and whether it is required. The
 * static constructor reads these attributes into one map shared by all instances. Parsing pops
 * segment strings from a single stack in the order chosen for options.Version, then hands the
 * remainder to the custom segment reader. Writing ignores the version and emits every part that is
 * set, in one fixed order.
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
    /// Data structure for message of type RAS_O17
    /// 
    /// Description: Event O17 - Pharmacy/Treatment Administration Message {Usage Note: This message is defined in Chapter 4.}
    /// </summary>
    [DataContract]
    public class RAS_O17 : AbstractMessage
    {

        /// <summary>
        /// Holds the result of SetupStaticPropertyMap for this class. It is written only in the
        /// static constructor and read through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, Boolean> _SEGMENT_VERSION_REQUIRED_MAP;

        public RAS_O17()
            : base()
        {
            // The header gets RAS and O17 only if the base constructor created one, so a new
            // message already carries its type.
            if (MSH != null)
            {
                MSH.MessageType = new MSG()
                {
                    MessageCode = "RAS",
                    TriggerEvent = "O17"
                };
            }
        }

        /// <summary>
        /// Version 2.4
        /// 
        /// Segment NTE: Notes And Comments
        /// 
        /// HL7 Definition:
        /// {4 NTE   y   Notes And Comments}
        /// </summary>
        [DataMember]
        [PropertyClassification("NTE", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }
        /// <summary>
        /// Version 2.4
        /// 
        /// Segment PATIENT: Copy of PATIENT_RAS_O17
        /// 
        /// HL7 Definition:
        /// {7   PATIENT_RAS_O17   y               --------------- Copy of PATIENT_ADT}
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "PATIENT_RAS_O17")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RAS_O17")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_RAS_O17")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RAS_O17")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RAS_O17")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RAS_O17")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "PATIENT_RAS_O17")]
        public PATIENT_RAS_O17[] PATIENT { get; set; }
        /// <summary>
        /// Version 2.4
        /// 
        /// Segment ORDER: Copy of ORDER_RAS_O17
        /// 
        /// HL7 Definition:{29   ORDER_RAS_O17   Y   1..      --------------- Copy of ORDER_RAS_O02}
        /// </summary>
        [DataMember]
        [PropertyClassification("ORDER", 29)]
        [HL7Field(HL7Version.v24, 29, HL7Repeat.True, HL7Required.True, "ORDER_RAS_O17")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.True, HL7Required.False, "ORDER_RAS_O17")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.True, HL7Required.False, "ORDER_RAS_O17")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.True, HL7Required.False, "ORDER_RAS_O17")]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.True, HL7Required.True, "ORDER_RAS_O17")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "ORDER_RAS_O17")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "ORDER_RAS_O17")]
        public ORDER_RAS_O17[] ORDER { get; set; }
        /// <summary>
        /// Version 2.4
        /// 
        /// Segment CTI: Clinical Trial Identification
        /// 
        /// HL7 Definition:{79   CTI   y   Clinical Trial Identification  }
        /// </summary>
        [DataMember]
        [PropertyClassification("CTI", 79)]
        [HL7Field(HL7Version.v24, 79, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI { get; set; }
        /// <summary>
        /// Version 2.5
        /// 
        /// Segment SFT: Software Segment
        /// 
        /// HL7 Definition:
        /// {2   SFT   y   Software Segment}
        /// </summary>
        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT")]
        public SFT[] SFT { get; set; }
        /// <summary>
        /// Version 2.6
        /// 
        /// Segment UAC: User Authentication Credential
        /// 
        /// HL7 Definition:
        /// {3
        ///   UAC   n               User Authentication Credential}
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC")]
        public UAC UAC { get; set; }
        /// <summary>
        /// Every branch tests options.Version for equality, so at most one branch runs. An unlisted
        /// version leaves every part unset and sends the whole stack to the custom segment reader.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            if (HL7Version.v24 == options.Version)
            {
                // Version 2.4 is the only branch that reads CTI, and it reads CTI after ORDER. It
                // reads no SFT or UAC.
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                // PATIENT and ORDER are groups, so they go through ProcessGroupArray rather than
                // the segment readers. The attributes mark ORDER as required for 2.4 and 2.7 only.
                PATIENT = ProcessGroupArray<PATIENT_RAS_O17>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RAS_O17>(availableData, options, "ORDER");
                CTI = PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
            }
            // Versions 2.5 and 2.5.1 read the same four parts. SFT is read first here.
            if (HL7Version.v25 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RAS_O17>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RAS_O17>(availableData, options, "ORDER");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RAS_O17>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RAS_O17>(availableData, options, "ORDER");
            }
            if (HL7Version.v26 == options.Version)
            {
                // From 2.6 on, one UAC is read between SFT and NTE. It does not repeat, so it uses
                // the single-segment reader and fills a plain property rather than an array.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RAS_O17>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RAS_O17>(availableData, options, "ORDER");
            }
            // 2.7, 2.8 and 2.8.1 read the same five parts in the same order as 2.6. Their
            // differences appear only in the attribute positions and in GetSegmentListForVersion.
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RAS_O17>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RAS_O17>(availableData, options, "ORDER");
            }
            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RAS_O17>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RAS_O17>(availableData, options, "ORDER");
            }
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
                PATIENT = ProcessGroupArray<PATIENT_RAS_O17>(availableData, options, "PATIENT");
                ORDER = ProcessGroupArray<ORDER_RAS_O17>(availableData, options, "ORDER");
            }
            // The custom reader runs only when strings remain. With an empty stack it is skipped,
            // and the same stack is returned either way.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }
        /// <summary>
        /// Every instance returns the same static dictionary, so anything done to it through this
        /// property is seen by all RAS_O17 messages.
        /// </summary>
        protected override Dictionary<string, Boolean> MAP_OF_SEGMENT_TO_REQUIRED => _SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Each known version returns a new array of the segment types it may hold, including
        /// members of groups. The lists grow by version: 2.5 adds TQ1, TQ2 and SFT to the 2.4 list,
        /// 2.6 adds UAC, 2.7 adds PRT, and 2.8 adds ARV.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v24 == version)
            {
                return new string[]
                    {
                        "MSH",
                        "NTE",
                        "PID",
                        "PD1",
                        "AL1",
                        "PV1",
                        "PV2",
                        "ORC",
                        "RXO",
                        "RXR",
                        "RXC",
                        "RXE",
                        "RXA",
                        "OBX",
                        "CTI"
                    };
            }
            // 2.5 and 2.5.1 return identical lists.
            if (HL7Version.v25 == version)
            {
                return new string[]
                    {
                        "MSH",
                        "NTE",
                        "PID",
                        "PD1",
                        "AL1",
                        "PV1",
                        "PV2",
                        "ORC",
                        "RXO",
                        "RXR",
                        "RXC",
                        "RXE",
                        "RXA",
                        "OBX",
                        "TQ1",
                        "TQ2",
                        "CTI",
                        "SFT"
                    };
            }
            if (HL7Version.v251 == version)
            {
                return new string[]
                    {
                        "MSH",
                        "NTE",
                        "PID",
                        "PD1",
                        "AL1",
                        "PV1",
                        "PV2",
                        "ORC",
                        "RXO",
                        "RXR",
                        "RXC",
                        "RXE",
                        "RXA",
                        "OBX",
                        "TQ1",
                        "TQ2",
                        "CTI",
                        "SFT"
                    };
            }
            if (HL7Version.v26 == version)
            {
                return new string[]
                    {
                        "MSH",
                        "NTE",
                        "PID",
                        "PD1",
                        "AL1",
                        "PV1",
                        "PV2",
                        "ORC",
                        "RXO",
                        "RXR",
                        "RXC",
                        "RXE",
                        "RXA",
                        "OBX",
                        "TQ1",
                        "TQ2",
                        "CTI",
                        "SFT",
                        "UAC"
                    };
            }
            if (HL7Version.v27 == version)
            {
                return new string[]
                    {
                        "MSH",
                        "NTE",
                        "PID",
                        "PD1",
                        "AL1",
                        "PV1",
                        "PV2",
                        "PRT",
                        "ORC",
                        "RXO",
                        "RXR",
                        "RXC",
                        "RXE",
                        "RXA",
                        "OBX",
                        "TQ1",
                        "TQ2",
                        "CTI",
                        "SFT",
                        "UAC"
                    };
            }
            if (HL7Version.v28 == version)
            {
                return new string[]
                    {
                        "MSH",
                        "NTE",
                        "PID",
                        "PD1",
                        "AL1",
                        "PV1",
                        "PV2",
                        "PRT",
                        "ARV",
                        "ORC",
                        "RXO",
                        "RXR",
                        "RXC",
                        "RXE",
                        "RXA",
                        "OBX",
                        "TQ1",
                        "TQ2",
                        "CTI",
                        "SFT",
                        "UAC"
                    };
            }
            // The else belongs to this last test only. Every earlier branch returns, so any
            // unmatched version falls through to it and gets an empty array, not null.
            if (HL7Version.v281 == version)
            {
                return new string[]
                    {
                        "MSH",
                        "NTE",
                        "PID",
                        "PD1",
                        "AL1",
                        "PV1",
                        "PV2",
                        "PRT",
                        "ARV",
                        "ORC",
                        "RXO",
                        "RXR",
                        "RXC",
                        "RXE",
                        "RXA",
                        "OBX",
                        "TQ1",
                        "TQ2",
                        "CTI",
                        "SFT",
                        "UAC"
                    };
            }
            else
                return new string[] { };
        }
        public override string HL7ENTITY_TYPE_NAME => "RAS_O17";

        /// <summary>
        /// Runs once, before the first instance or static member is used, so the map is complete
        /// before any parse reads it.
        /// </summary>
        static RAS_O17()
        {
            _SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(_SEGMENT_VERSION_REQUIRED_MAP, typeof(RAS_O17));
        }

        /// <summary>
        /// Writes whichever parts are set, in the fixed order MSH, SFT, UAC, NTE, PATIENT, ORDER,
        /// CTI, then custom segments, joined with a carriage return. The order does not depend on
        /// options.Version, so any part that is set is written even for a version that never reads
        /// it.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // Example: a header, one SFT, a UAC, no notes and two order groups give five strings
            // joined by four carriage returns, with none trailing.
            List<string> segments = new List<string>();
            if (MSH != null)
            {
                segments.Add(MSH.GetER7(options));
            }
            if (SFT != null && SFT.Length > 0)
            {
                for (int i = 0; i < SFT.Length; i++)
                {
                    segments.Add(SFT[i].GetER7(options));
                }
            }
            // UAC is a single segment, so it adds at most one string.
            if (UAC != null)
            {
                segments.Add(UAC.GetER7(options));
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
                // Array order is kept, so groups are written in the order they hold in the array.
                for (int i = 0; i < PATIENT.Length; i++)
                {
                    segments.Add(PATIENT[i].GetER7(options));
                }
            }
            if (ORDER != null && ORDER.Length > 0)
            {
                for (int i = 0; i < ORDER.Length; i++)
                {
                    segments.Add(ORDER[i].GetER7(options));
                }
            }
            // CTI is written after ORDER for every version, even though only the 2.4 branch reads
            // it.
            if(CTI != null && CTI.Length > 0)
            {
                for (int i = 0; i < CTI.Length; i++)
                {
                    segments.Add(CTI[i].GetER7(options));
                }
            }
            // Custom segments always come last, after every fixed part.
            segments.AddRange(GetZSegmentsER7(options));
            return String.Join("\r", segments.ToArray());
        }

    }
}
