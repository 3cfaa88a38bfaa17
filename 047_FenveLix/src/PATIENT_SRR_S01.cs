using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_SRR_S01 : AbstractGroup
    {

        /// <summary>
        /// Shared by all instances and set up only once, in the static constructor. The base class
        /// reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        /// <summary>
        /// Each version has its own attribute. Versions v25 through v281 give PID the number 9,
        /// while v23, v231 and v24 give it 15. PropertyClassification keeps 15. The required flag
        /// is True in every version.
        /// </summary>
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [DataMember]
        [PropertyClassification("15 PID", 15)]
        public PID PID { get; set; }

        /// <summary>
        /// PV1 is optional in all nine versions. Its number is 10 from v25 onward and 17 for v23,
        /// v231 and v24, which matches the PropertyClassification value.
        /// </summary>
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 17, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 17, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "PV1")]
        [DataMember]
        [PropertyClassification("17 PV1", 17)]
        public PV1 PV1 { get; set; }

        /// <summary>
        /// Same pattern as PV1: the number is 11 for the newer versions and 20 for the older three,
        /// and the segment is optional in all of them.
        /// </summary>
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.False, "PV2")]
        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "PV2")]
        [DataMember]
        [PropertyClassification("20 PV2", 20)]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// DG1 repeats and is optional in every version, so it is an array. Its number is 12 for
        /// v25 through v281 and 24 for v23, v231 and v24.
        /// </summary>
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v24, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v231, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [DataMember]
        [PropertyClassification("24 DG1", 24)]
        public DG1[] DG1 { get; set; }


        #region AbstractGroup members

        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // All four calls read from one stack, so the order PID, PV1, PV2, DG1 is the order
            // segments are taken. Reordering these lines changes which segment each property
            // receives.
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }

        /// <summary>
        /// Tries each id in group order. The first id that is required for options.Version, or that
        /// the line starts with, decides the result: true if the line matches it, false if not.
        /// With PID required, "DG1|…" returns false at PID. With nothing required, PID, PV1 and PV2
        /// are passed over and DG1 gives true.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // A case-insensitive prefix check, so "Pid|" counts as a match.
            bool pIDParseable = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || (pIDParseable))
                return pIDParseable;
            bool pV1Parseable = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || (pV1Parseable))
                return pV1Parseable;
            bool pV2Parseable = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV2", options.Version) || (pV2Parseable))
                return pV2Parseable;
            bool dG1Parseable = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DG1", options.Version) || (dG1Parseable))
                return dG1Parseable;

            // Reached when all four ids are optional and none starts the line.
            return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PATIENT";
        #endregion
        static PATIENT_SRR_S01() 
        {
            // The static constructor runs before first use of the type, so the map is set up
            // before any instance method can look anything up.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SRR_S01));
        }
        /// <summary>
        /// Adds each present, non-empty segment text in parse order and joins them with "\r". PID
        /// plus two DG1 gives "PID…\rDG1…\rDG1…". An empty group gives "".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            if (PID != null)
            {
                string pIDER7 = PID.GetER7(options);
                if (!string.IsNullOrEmpty(pIDER7))
                    segments.Add(pIDER7);
            }

            if (PV1 != null)
            {
                string pV1ER7 = PV1.GetER7(options);
                if (!string.IsNullOrEmpty(pV1ER7))
                    segments.Add(pV1ER7);
            }

            if (PV2 != null)
            {
                string pV2ER7 = PV2.GetER7(options);
                if (!string.IsNullOrEmpty(pV2ER7))
                    segments.Add(pV2ER7);
            }

            // Checking the length as well lets both a null array and an empty array be skipped.
            if (DG1 != null && DG1.Length > 0)
            {
                for (int i = 0; i < DG1.Length; i++)
                {
                    // Each repeat becomes its own entry, in array order.
                    string eR7 = DG1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(eR7))
                        segments.Add(eR7);
                }
            }

            return string.Join("\r", segments.ToArray());
        }
    }
}
