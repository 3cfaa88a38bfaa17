using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Parsing and ER7 writing for the ADT^A03 (discharge) message, whose properties stand in the
    /// client copy of the class. Written like ADT_A01, in the version's segment order: PD1 then
    /// PV1/PV2 (ROL in both places from v24, ARV from v26), the procedure and insurance groups,
    /// NK1, AL1, GT1, INSURANCE and ACC from v25, SFT from v25 and UAC from v26.
    /// </summary>
    public partial class ADT_A03
    {
        /// <summary>
        /// Filled once by the static constructor and shared by every instance.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// The message code "ADT" and trigger "A03" are stamped on MSH when the base constructor made one.
        /// </summary>
        public ADT_A03()
        {
            if (this.MSH != null)
            {
                MSH.MessageType = new MSG() { MessageCode = "ADT", TriggerEvent = "A03" };
            }
        }

        /// <summary>
        /// The client copy of the class carries no HL7Field attributes, so the required segments
        /// are listed here, keyed as SetupStaticPropertyMap keys them: EVN, PID and PV1 in every version.
        /// </summary>
        static ADT_A03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            foreach (HL7Version version in new[] { HL7Version.v23, HL7Version.v231, HL7Version.v24, HL7Version.v25, HL7Version.v251, HL7Version.v26, HL7Version.v27, HL7Version.v28, HL7Version.v281 })
            {
                foreach (string required in new[] { "EVN", "PID", "PV1" })
                {
                    SEGMENT_VERSION_REQUIRED_MAP[required + version.ToString()] = true;
                }
            }
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "ADT_A03"; } }

        /// <summary>
        /// Reads the segments and groups from the top of the stack in the version's order. ROL and
        /// ARV stand both after PD1 and after PV2; both places go into the one array.
        /// </summary>
        internal override Stack<string> ConsumeTextSegments(Stack<string> availableData, HL7ParserOptions options)
        {
            HL7Version version = options.Version;
            if (version >= HL7Version.v25) this.SFT = PopSegmentParseAndCheckRequiredArray<SFT>(availableData, options, "SFT");
            if (version >= HL7Version.v26) this.UAC = PopSegmentParseAndCheckRequired<UAC>(availableData, options, "UAC");
            this.EVN = PopSegmentParseAndCheckRequired<EVN>(availableData, options, "EVN");
            this.PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PD1 = PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1");
            if (version >= HL7Version.v26) this.ARV = PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
            if (version >= HL7Version.v24) this.ROL = PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            if (version >= HL7Version.v25) this.NK1 = PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1");
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            if (version >= HL7Version.v26) this.ARV = Join(this.ARV, PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV"));
            if (version >= HL7Version.v24) this.ROL = Join(this.ROL, PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL"));
            this.DB1 = PopSegmentParseAndCheckRequiredArray<DB1>(availableData, options, "DB1");
            if (version >= HL7Version.v25) this.AL1 = PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            this.DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
            this.DRG = PopSegmentParseAndCheckRequired<DRG>(availableData, options, "DRG");
            this.PROCEDURE = ProcessGroupArray<PROCEDURE_ADT_A03>(availableData, options, "PROCEDURE");
            this.OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            if (version >= HL7Version.v25)
            {
                this.GT1 = PopSegmentParseAndCheckRequiredArray<GT1>(availableData, options, "GT1");
                this.INSURANCE = ProcessGroupArray<INSURANCE_ADT_A03>(availableData, options, "INSURANCE");
                this.ACC = PopSegmentParseAndCheckRequired<ACC>(availableData, options, "ACC");
            }
            if (version >= HL7Version.v24) this.PDA = PopSegmentParseAndCheckRequired<PDA>(availableData, options, "PDA");

            // What is left after the standard segments goes to Z-segment handling, as in ADT_A01.
            if (availableData != null && availableData.Count > 0)
            {
                ConsumeZSegmentsFromText(availableData, options);
            }
            return availableData;
        }

        private static T[] Join<T>(T[] first, T[] more)
        {
            return first == null || first.Length == 0 ? more : more == null ? first : first.Concat(more).ToArray();
        }

        /// <summary>
        /// Lists the segment names of the version, MSH first, groups by their member segments.
        /// </summary>
        public override string[] GetSegmentListForVersion(HL7Version version)
        {
            if (version < HL7Version.v23)
            {
                return new string[0];
            }
            List<string> names = new List<string> { "MSH" };
            if (version >= HL7Version.v25) names.Add("SFT");
            if (version >= HL7Version.v26) names.Add("UAC");
            names.AddRange(new[] { "EVN", "PID", "PD1" });
            if (version >= HL7Version.v26) names.Add("ARV");
            if (version >= HL7Version.v24) names.Add("ROL");
            if (version >= HL7Version.v25) names.Add("NK1");
            names.AddRange(new[] { "PV1", "PV2", "DB1" });
            if (version >= HL7Version.v25) names.Add("AL1");
            names.AddRange(new[] { "DG1", "DRG", "PR1", "OBX" });
            if (version >= HL7Version.v25) names.AddRange(new[] { "GT1", "IN1", "IN2", "IN3" });
            if (version >= HL7Version.v28) names.AddRange(new[] { "AUT", "RF1" });
            if (version >= HL7Version.v25) names.Add("ACC");
            if (version >= HL7Version.v24) names.Add("PDA");
            return names.ToArray();
        }

        /// <summary>
        /// Writes the message as ER7 in the order it is read: every ROL and ARV after PD1, then
        /// Z segments; segments are joined with a carriage return.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> result = new List<string>();
            Action<AbstractSegment[]> add = segments =>
            {
                foreach (AbstractSegment segment in segments ?? new AbstractSegment[0])
                {
                    if (segment != null)
                    {
                        result.Add(segment.GetER7(options));
                    }
                }
            };
            add(new AbstractSegment[] { this.MSH });
            add(this.SFT);
            add(new AbstractSegment[] { this.UAC, this.EVN, this.PID, this.PD1 });
            add(this.ARV);
            add(this.ROL);
            add(this.NK1);
            add(new AbstractSegment[] { this.PV1, this.PV2 });
            add(this.DB1);
            add(this.AL1);
            add(this.DG1);
            add(new AbstractSegment[] { this.DRG });
            result.AddRange((this.PROCEDURE ?? new PROCEDURE_ADT_A03[0]).Select(group => group.GetER7(options)));
            add(this.OBX);
            add(this.GT1);
            result.AddRange((this.INSURANCE ?? new INSURANCE_ADT_A03[0]).Select(group => group.GetER7(options)));
            add(new AbstractSegment[] { this.ACC, this.PDA });
            result.AddRange(GetZSegmentsER7(options));
            return string.Join("\r", result.ToArray());
        }
    }
}
