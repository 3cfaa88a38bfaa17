/*
 * Holds one patient group of up to four segment kinds (PID, PV1, PV2 and a list of DG1) and
 * converts it between text lines and typed properties. The static constructor fills a per-type
 * required map once and hands it to the base class through MAP_OF_SEGMENT_TO_REQUIRED. CanConsume
 * decides from one line whether the group can start there. ConsumeTextSegmentsForGroup fills the
 * properties from a shared stack in declaration order, and GetER7 writes them back in that same
 * order, joined by carriage returns.
 */
using System;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_SRR_S10 : AbstractGroup
    {
        /// <summary>
        /// Shared by every instance of this class and assigned once in the static constructor,
        /// which the runtime runs before the type is first used.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// For v23 only PID is marked HL7Required.True; PV1, PV2 and DG1 are all marked False.
        /// </summary>
        [DataMember]
        [PropertyClassification("15 PID", 15)]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }
        [DataMember]
        [PropertyClassification("17 PV1", 17)]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "PV1")]
        public PV1 PV1 { get; set; }
        [DataMember]
        [PropertyClassification("20 PV2", 20)]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "PV2")]
        public PV2 PV2 { get; set; }
        /// <summary>
        /// This is the only property flagged HL7Repeat.True, so it is parsed with the array variant
        /// and written out element by element.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 DG1", 24)]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        public DG1[] DG1 { get; set; }
        /// <summary>
        /// Each call receives the same stack, so the order PID, PV1, PV2, DG1 decides which lines
        /// each property is offered; reordering the calls changes the parse.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }

        /// <summary>
        /// Checks run in the order PID, PV1, PV2, DG1, and the first segment that is either
        /// required for options.Version or named at the start of the line settles the answer.
        /// Example: if PID is required, "PV1|..." gives false; if PID is not required, that test is
        /// skipped and "PV1|..." gives true at the PV1 check. Matching ignores case, so "pid|"
        /// counts as PID.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            if (IsRequired("PID", options.Version) || availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("PV1", options.Version) || availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("PV2", options.Version) || availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("DG1", options.Version) || availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
            }

            // Reached only when none of the four segments is required and the line begins with
            // none of their names.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "PATIENT"; }
        }

        /// <summary>
        /// Passes this type to SetupStaticPropertyMap so that the map returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED describes this class.
        /// </summary>
        static PATIENT_SRR_S10()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SRR_S10));
        }

        /// <summary>
        /// Output follows the parse order. A null property, or a segment whose text is null or
        /// empty, adds nothing, so no blank segments appear.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> outputSegements = new List<string>();
            if (PID != null)
            {
                var er7 = PID.GetER7(options);
                if (!string.IsNullOrEmpty(er7)) outputSegements.Add(er7);
            }
            if (PV1 != null)
            {
                var er7 = PV1.GetER7(options);
                if (!string.IsNullOrEmpty(er7)) outputSegements.Add(er7);
            }
            if (PV2 != null)
            {
                var er7 = PV2.GetER7(options);
                if (!string.IsNullOrEmpty(er7)) outputSegements.Add(er7);
            }
            if (DG1 != null && DG1.Length > 0)
            {
                for (int i = 0; i < DG1.Length; i++)
                {
                    var er7 = DG1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(er7)) outputSegements.Add(er7);
                }
            }
            // Segments are separated by carriage returns with none after the last. Example: PID
            // "PID|1", PV1 null, and DG1 items giving "DG1|1" and "DG1|2" yield
            // "PID|1\rDG1|1\rDG1|2"; if every property is null the result is an empty string.
            return string.Join("\r", outputSegements.ToArray());
        }
    }
}
