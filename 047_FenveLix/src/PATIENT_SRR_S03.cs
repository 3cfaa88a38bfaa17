using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_SRR_S03 : AbstractGroup
    {

        /// <summary>
        /// Every instance shares this map. The base class reads it through
        /// MAP_OF_SEGMENT_TO_REQUIRED after the static constructor has passed it to
        /// SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// Of the four members, only PID has an attribute marking it required.
        /// </summary>
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PID")]
        [DataMember]
        [PropertyClassification("15 PID", 15)]
        public PID PID { get; set; }

        [HL7Field(HL7Version.v23, 17, HL7Repeat.False, HL7Required.False, "PV1")]
        [DataMember]
        [PropertyClassification("17 PV1", 17)]
        public PV1 PV1 { get; set; }

        [HL7Field(HL7Version.v23, 20, HL7Repeat.False, HL7Required.False, "PV2")]
        [DataMember]
        [PropertyClassification("20 PV2", 20)]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// An array holds the repeats of this segment.
        /// </summary>
        [HL7Field(HL7Version.v23, 24, HL7Repeat.True, HL7Required.False, "DG1")]
        [DataMember]
        [PropertyClassification("24 DG1", 24)]
        public DG1[] DG1 { get; set; }


        #region AbstractGroup members

        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // Because one stack feeds all four assignments, their order is the order segments are
            // taken. Reordering them changes which segment each property gets.
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }

        /// <summary>
        /// Ids are checked in group order. The scan ends at the first id that is required or that
        /// begins the line, and the result says whether the line begins with it. With PID required,
        /// "DG1|…" gives false; with every id optional, it reaches DG1 and gives true.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // The prefix comparison ignores case, so "pid" also matches.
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

            // Reached only when all ids are optional and none begins the line.
            return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PATIENT";
        #endregion
        static PATIENT_SRR_S03() 
        {
            // Set up in the static constructor, so the map is ready before any instance exists.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SRR_S03));
        }
        /// <summary>
        /// Puts the non-empty segment texts in parse order and separates them with "\r". PID plus
        /// one DG1 gives "PID…\rDG1…". With nothing set, the result is "".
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

            // A null array and an empty array are both skipped.
            if (DG1 != null && DG1.Length > 0)
            {
                for (int i = 0; i < DG1.Length; i++)
                {
                    string eR7 = DG1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(eR7))
                        segments.Add(eR7);
                }
            }

            return string.Join("\r", segments.ToArray());
        }
    }
}
