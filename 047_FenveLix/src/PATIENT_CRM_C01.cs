/*
 * Converts the patient group of CRM_C01 messages between segment objects and ER7 text. The group
 * holds PID, PV1, CSR and repeating CSP segments, plus PRT segments, a nested
 * PATIENT_VISIT_CRM_C01 group and ARV segments, which the attributes define only for newer
 * versions. Per-version HL7Field attributes record each member's position, whether it repeats and
 * whether it is required, and the static constructor turns them into one shared map that the base
 * class reads. CanConsume decides whether a line can open the group. ConsumeTextSegmentsForGroup
 * fills every member from a shared stack in a fixed order, and GetER7 writes them back in that
 * same order.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_CRM_C01 : AbstractGroup
    {
        /// <summary>
        /// One map per type, shared by all instances. It is built once by the static constructor
        /// from the attributes below.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Position 3 in v2.3 to v2.4 and position 5 from v2.5 on. PID stays single and required in
        /// every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        /// <summary>
        /// Optional through v2.6 and required from v2.7 on, so the same missing PV1 counts
        /// differently depending on options.Version.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 PV1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.False, "PV1")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PV1")]
        public PV1 PV1 { get; set; }

        /// <summary>
        /// Required and non-repeating in every listed version. Its position moves from 7 to 11 in
        /// v2.7 and to 12 in v2.8 and v2.8.1.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 CSR", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "CSR")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "CSR")]
        public CSR CSR { get; set; }

        /// <summary>
        /// Repeats in every listed version, so it is held as an array and parsed with the array
        /// form of the pop call.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 CSP", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.True, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.True, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.True, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "CSP")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "CSP")]
        public CSP[] CSP { get; set; }

        /// <summary>
        /// Attributes exist only for v2.7 and later, so for earlier versions PRT has no entry from
        /// this property.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 PRT", 6)]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT { get; set; }

        /// <summary>
        /// A nested group rather than a segment, so ConsumeTextSegmentsForGroup fills it with
        /// ProcessGroupArray instead of a pop call.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 PATIENT_VISIT", 7)]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_CRM_C01")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_CRM_C01")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_CRM_C01")]
        public PATIENT_VISIT_CRM_C01[] PATIENT_VISIT { get; set; }

        /// <summary>
        /// Defined only for v2.8 and v2.8.1.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 ARV", 7)]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; }


        /// <summary>
        /// All seven calls share one stack. Members are therefore filled in exactly this order:
        /// PID, PV1, CSR, CSP, PRT, PATIENT_VISIT, ARV. Moving a call changes the point at which
        /// its member is filled from the stack.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.CSR = this.PopSegmentParseAndCheckRequired<CSR>(availableData, options, "CSR");
            this.CSP = this.PopSegmentParseAndCheckRequiredArray<CSP>(availableData, options, "CSP");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            this.PATIENT_VISIT = this.ProcessGroupArray<PATIENT_VISIT_CRM_C01>(availableData, options, "PATIENT_VISIT");
            this.ARV = this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Each check compares only the first three characters, ignoring case. The first member
            // that is either required for options.Version or matched decides the result, and
            // optional members that don't match are passed over. Example: with PID required,
            // "PID|1" returns true, while "CSR|..." returns false right here. The later checks run
            // only when PID is optional for the version.
            bool canParse = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || canParse)
            {
                return canParse;
            }

            // Reached only when PID is optional and unmatched. From v2.7 on, the PV1 attributes
            // mark it required, so a non-PV1 line would stop here with false.
            canParse = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PV1", options.Version) || canParse)
            {
                return canParse;
            }

            canParse = availableData.StartsWith("CSR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("CSR", options.Version) || canParse)
            {
                return canParse;
            }

            canParse = availableData.StartsWith("CSP", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("CSP", options.Version) || canParse)
            {
                return canParse;
            }

            canParse = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || canParse)
            {
                return canParse;
            }

            // The nested group has no single segment name to test. A new instance is created only
            // to apply that group's own CanConsume rules to the same line.
            var patientVisitGroup = new PATIENT_VISIT_CRM_C01();
            canParse = patientVisitGroup.CanConsume(availableData, options);
            if (this.IsRequired("PATIENT_VISIT", options.Version) || canParse)
            {
                return canParse;
            }

            canParse = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            // Last check. If no member matched and none was required, the method falls through to
            // false.
            if (this.IsRequired("ARV", options.Version) || canParse)
            {
                return canParse;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "PATIENT";

        /// <summary>
        /// Runs once per type before first use, so the attribute scan is done once and its result
        /// is shared by every instance.
        /// </summary>
        static PATIENT_CRM_C01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_CRM_C01));
        }

        /// <summary>
        /// Members are written in the same order ConsumeTextSegmentsForGroup fills them. Each one
        /// is added only when it is set and renders non-empty.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            // PID - segment is required
            if (this.PID != null)
            {
                string result = this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }

            // PV1 - segment is required from v2.7 on
            if (this.PV1 != null)
            {
                string result = this.PV1.GetER7(options);
                if (!string.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }

            // CSR - segment is required
            if (this.CSR != null)
            {
                string result = this.CSR.GetER7(options);
                if (!string.IsNullOrEmpty(result))
                {
                    segments.Add(result);
                }
            }

            // CSP - segment is optional
            if (this.CSP != null && this.CSP.Length > 0)
            {
                // Empty results are dropped one element at a time. Three CSPs where one renders
                // empty add two lines.
                for (int i = 0; i < this.CSP.Length; i++)
                {
                    var currentCSP = this.CSP[i];
                    string result = currentCSP.GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }

            // PRT - segment is optional
            if (this.PRT != null && this.PRT.Length > 0)
            {
                for (int i = 0; i < this.PRT.Length; i++)
                {
                    var currentPRT = this.PRT[i];
                    string result = currentPRT.GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }

            // PATIENT_VISIT - group is optional
            if (this.PATIENT_VISIT != null && this.PATIENT_VISIT.Length > 0)
            {
                // Each visit group's GetER7 result is added as a single entry, after all PRT lines
                // and before any ARV line.
                for (int i = 0; i < this.PATIENT_VISIT.Length; i++)
                {
                    var currentPatientVisit = this.PATIENT_VISIT[i];
                    string result = currentPatientVisit.GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }

            // ARV - segment is optional
            if (this.ARV != null && this.ARV.Length > 0)
            {
                for (int i = 0; i < this.ARV.Length; i++)
                {
                    var currentARV = this.ARV[i];
                    string result = currentARV.GetER7(options);
                    if (!string.IsNullOrEmpty(result))
                    {
                        segments.Add(result);
                    }
                }
            }


            // Example: PID, CSR and two CSPs set, with everything else null, gives
            // "PID...\rCSR...\rCSP...\rCSP...". With nothing set, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
