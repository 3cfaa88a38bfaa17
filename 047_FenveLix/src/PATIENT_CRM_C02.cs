/*
 * Converts the patient group of a CRM_C02 message between segment objects and ER7 text. Its
 * attributes, given for v2.3 only, mark PID and CSR required, PV1 optional, and CSP repeating and
 * optional. CanConsume checks whether a line can open the group. ConsumeTextSegmentsForGroup fills
 * the four members from a shared stack in PID, PV1, CSR, CSP order, and GetER7 writes them back in
 * that order joined by carriage returns. Required flags come from a static map built once per type
 * from the attributes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_CRM_C02 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances. It is created and filled once in the static constructor and
        /// exposed through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("3 PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassification("5 PV1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PV1")]
        public PV1 PV1 { get; set; }

        [DataMember]
        [PropertyClassification("7 CSR", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "CSR")]
        public CSR CSR { get; set; }

        /// <summary>
        /// Marked repeating, so it is held as an array and filled by the array form of the pop
        /// call.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 CSP", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "CSP")]
        public CSP[] CSP { get; set; }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The four calls share one stack, so members are filled in this order. Reordering the
            // calls changes the point at which each member is filled.
            this.PID = this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            this.PV1 = this.PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.CSR = this.PopSegmentParseAndCheckRequired<CSR>(availableData, options, "CSR");
            this.CSP = this.PopSegmentParseAndCheckRequiredArray<CSP>(availableData, options, "CSP");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Prefix match on three characters, ignoring case. The first member that is required
            // for options.Version or matched decides the result. With PID required, a line
            // starting with "CSR" returns false here, and PV1 and CSR are never tested.
            bool canParse = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || canParse)
            {
                return canParse;
            }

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
            // Reached only if PID, PV1 and CSR were all optional and unmatched. An unmatched
            // optional CSP leads to false.
            if (this.IsRequired("CSP", options.Version) || canParse)
            {
                return canParse;
            }

            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;
        public override string HL7ENTITY_TYPE_NAME => "PATIENT";

        /// <summary>
        /// Runs once before the type is first used, so every instance shares a single attribute
        /// scan.
        /// </summary>
        static PATIENT_CRM_C02()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_CRM_C02));
        }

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

            // PV1 - segment is optional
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
                // Each CSP is rendered on its own, and empty results are skipped individually.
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

            // Example: PID and CSR set, PV1 null, no CSPs, gives "PID...\rCSR...". With every
            // member null or empty, the result is an empty string.
            return string.Join("\r", segments.ToArray());
        }
    }
}
