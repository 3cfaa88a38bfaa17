using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_SRM_S11 : AbstractGroup
    {

        /// <summary>
        /// Static, so all instances share it. It is set up by the static constructor and exposed to
        /// the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// PID is the one member whose attribute says required; every other member is marked
        /// optional.
        /// </summary>
        [HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.True, "PID")]
        [DataMember]
        [PropertyClassification("13 PID", 13)]
        public PID PID { get; set; }

        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.False, "PV1")]
        [DataMember]
        [PropertyClassification("15 PV1", 15)]
        public PV1 PV1 { get; set; }

        [HL7Field(HL7Version.v23, 18, HL7Repeat.False, HL7Required.False, "PV2")]
        [DataMember]
        [PropertyClassification("18 PV2", 18)]
        public PV2 PV2 { get; set; }

        /// <summary>
        /// An array property, because this segment may repeat within the group.
        /// </summary>
        [HL7Field(HL7Version.v23, 22, HL7Repeat.True, HL7Required.False, "OBX")]
        [DataMember]
        [PropertyClassification("22 OBX", 22)]
        public OBX[] OBX { get; set; }

        [HL7Field(HL7Version.v23, 27, HL7Repeat.True, HL7Required.False, "DG1")]
        [DataMember]
        [PropertyClassification("27 DG1", 27)]
        public DG1[] DG1 { get; set; }


        #region AbstractGroup members

        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            // The calls must keep this sequence because all of them draw on one stack. Swapping
            // two of them would fill properties from segments in a different order.
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
            DG1 = PopSegmentParseAndCheckRequiredArray<DG1>(availableData, options, "DG1");
        }

        /// <summary>
        /// Each id is tried in turn. A required id, or one the line starts with, ends the search,
        /// and the result is whether the line starts with it. Given "OBX|1|…" with PID required,
        /// the answer is false at PID. With no required ids, PID, PV1 and PV2 are passed over and
        /// OBX returns true.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            // The comparison ignores case and only looks at the first three characters of the
            // line.
            bool pIDParseable = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || (pIDParseable))
                return pIDParseable;
            bool pV1Parseable = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || (pV1Parseable))
                return pV1Parseable;
            bool pV2Parseable = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV2", options.Version) || (pV2Parseable))
                return pV2Parseable;
            bool oBXParseable = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBX", options.Version) || (oBXParseable))
                return oBXParseable;
            bool dG1Parseable = availableData.StartsWith("DG1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("DG1", options.Version) || (dG1Parseable))
                return dG1Parseable;

            // Only reached after every id was optional and unmatched.
            return false;
        }

        protected override Dictionary<String, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "PATIENT";
        #endregion
        static PATIENT_SRM_S11() 
        {
            // Running in the static constructor means the map exists before the first instance of
            // this class is built.
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_SRM_S11));
        }
        /// <summary>
        /// Collects non-empty segment texts and separates them with "\r". A group holding only PID
        /// and one OBX becomes "PID…\rOBX…". A group with no properties set gives "".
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

            // A null array and an empty array both contribute nothing to the output.
            if (OBX != null && OBX.Length > 0)
            {
                for (int i = 0; i < OBX.Length; i++)
                {
                    // Each repeat is rendered separately and added in array order.
                    string eR7 = OBX[i].GetER7(options);
                    if (!string.IsNullOrEmpty(eR7))
                        segments.Add(eR7);
                }
            }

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
