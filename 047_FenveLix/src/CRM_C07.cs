/*
 * Converts one message type, CRM with trigger C07, between segment text and a typed object that
 * holds a repeated PATIENT group and optional SFT and UAC segments. ConsumeTextSegments takes a
 * stack of segment strings, pops the segments for the parsed version in order, and returns
 * whatever is left after the Z-segment step. GetER7 writes the same properties back out, header
 * first. Each property's version, position, repetition and required flags sit in HL7Field
 * attributes. A class-wide map is filled once, by the static constructor, before any instance is
 * used.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

// ReSharper disable once CheckNamespace
namespace FenveLix
{
    [DataContract]
    public class CRM_C07 : AbstractMessage
    {
        public CRM_C07()
        {
            // The base constructor runs before this body, so MSH may already exist here; the
            // message type is stamped only when it does, and with MSH null nothing is set by this
            // constructor.
            if (MSH != null) MSH.MessageType = new MSG { MessageCode = "CRM", TriggerEvent = "C07" };
        }

        /// <summary>
        /// For v23 the group is named PATIENT_CRM_C07 at position 2. From v231 on, the attribute
        /// names PATIENT_CRM_C01, and from v25 on it sits at position 4, after SFT at 2 and UAC at
        /// 3. It is marked required in v23, v231 and v27 onward, and optional in v24 through v26.
        /// The property type stays PATIENT_CRM_C07 for every version.
        /// </summary>
        [DataMember]
        [PropertyClassification("PATIENT", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C07" )]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01" )]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01" )]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01" )]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01" )]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "PATIENT_CRM_C01" )]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01" )]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01" )]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.True, "PATIENT_CRM_C01" )]
        public PATIENT_CRM_C07[] PATIENT { get; set; }

        [DataMember]
        [PropertyClassification("SFT", 2)]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SFT" )]
        public SFT[] SFT { get; set; }

        /// <summary>
        /// UAC is a single, optional segment that exists only from v26 on, so v25 and v251 messages
        /// go straight from SFT to the PATIENT group.
        /// </summary>
        [DataMember]
        [PropertyClassification("UAC", 3)]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.False, "UAC" )]
        public UAC UAC { get; set; }

        /// <summary>
        /// Segments are taken from the stack in the order SFT, then UAC, then PATIENT. Changing
        /// that order changes which segment each reader sees first. An unknown version reads
        /// nothing and goes straight to the Z-segment step.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            // Every branch compares the same options.Version, so at most one of these independent
            // ifs runs. v23, v231 and v24 read only the PATIENT group because SFT and UAC have no
            // fields in those versions.
            if (HL7Version.v23 == options.Version)
            {
                PATIENT = ProcessGroupArray<PATIENT_CRM_C07>(availableData, options, "PATIENT");
            }
            if (HL7Version.v231 == options.Version)
            {
                PATIENT = ProcessGroupArray<PATIENT_CRM_C07>(availableData, options, "PATIENT");
            }
            if (HL7Version.v24 == options.Version)
            {
                PATIENT = ProcessGroupArray<PATIENT_CRM_C07>(availableData, options, "PATIENT");
            }
            if (HL7Version.v25 == options.Version)
            {
                // SFT is popped before the group, matching its position 2 ahead of PATIENT at 4 in
                // the attributes.
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PATIENT = ProcessGroupArray<PATIENT_CRM_C07>(availableData, options, "PATIENT");
            }
            if (HL7Version.v251 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                PATIENT = ProcessGroupArray<PATIENT_CRM_C07>(availableData, options, "PATIENT");
            }
            if (HL7Version.v26 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CRM_C07>(availableData, options, "PATIENT");
            }
            if (HL7Version.v27 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CRM_C07>(availableData, options, "PATIENT");
            }
            if (HL7Version.v28 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CRM_C07>(availableData, options, "PATIENT");
            }
            if (HL7Version.v281 == options.Version)
            {
                SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
                UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
                PATIENT = ProcessGroupArray<PATIENT_CRM_C07>(availableData, options, "PATIENT");
            }

            // Z segments are attempted only when something is still left on the stack; a null or
            // empty stack skips this step.
            if (availableData != null && availableData.Count > 0)
            {
                // try to consume Z segments
                ConsumeZSegmentsFromText(availableData, options);
            }
            // The same stack instance comes back, now holding only what neither the named segments
            // nor the Z-segment step took, so the caller can see leftover input.
            return availableData;
        }

        /// <summary>
        /// There is one map per message class, shared by all of its instances. The field
        /// initializer runs before the static constructor body, so the map already exists when
        /// SetupStaticPropertyMap fills it.
        /// </summary>
        static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Returns the segment identifiers for a version, MSH first. Each call builds a new array,
        /// so a caller may change the result without affecting later calls; versions with no branch
        /// get an empty array, not null.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (HL7Version.v23 == version)
            {
                return new []{ "MSH","PID","PV1","CSR","CSP" };
            }
            if (HL7Version.v25 == version)
            {
                return new []{ "MSH","SFT" };
            }
            if (HL7Version.v251 == version)
            {
                return new []{ "MSH","SFT" };
            }
            if (HL7Version.v26 == version)
            {
                return new []{ "MSH","SFT","UAC" };
            }
            if (HL7Version.v27 == version)
            {
                return new []{ "MSH","SFT","UAC" };
            }
            if (HL7Version.v28 == version)
            {
                return new []{ "MSH","SFT","UAC" };
            }
            if (HL7Version.v281 == version)
            {
                return new []{ "MSH","SFT","UAC" };
            }

            return new string[0];
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CRM_C07"; }
        }
        static CRM_C07()
        {
            // This runs once, before the first instance is created or a static member is used, so
            // the map is filled before any parse or write reads it.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CRM_C07));
        }

        /// <summary>
        /// Segments are written as MSH, SFT, UAC, PATIENT groups, then Z segments, joined with a
        /// carriage return and no trailing separator. A message with MSH and one patient gives
        /// "MSH…\rPATIENT…". Null or empty parts are skipped.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // The order of the Adds fixes the output order. It mirrors ConsumeTextSegments: SFT,
            // then UAC, then PATIENT. Moving PATIENT ahead of SFT or UAC would write text that the
            // reader does not take back in the same order.
            var segments = new List<string>();
            if (MSH != null)
                segments.Add(MSH.GetER7(options));

            if ((this.SFT != null) && (this.SFT.Length > 0))
            {
                for (int i = 0; i < this.SFT.Length; i++)
                {
                    segments.Add(this.SFT[i].GetER7(options));
                }
            }

            if (this.UAC != null)
                segments.Add(this.UAC.GetER7(options));
            if ((PATIENT != null) && (PATIENT.Length > 0))
            {
                for (int i = 0; i < PATIENT.Length; i++)
                {
                    segments.Add(PATIENT[i].GetER7(options));
                }
            }
            segments.AddRange(GetZSegmentsER7(options));
            // With MSH, one SFT and nothing else, the result is "MSH…\rSFT…"; string.Join puts
            // separators only between items.
            return string.Join("\r", segments.ToArray());
        }
    }
}
