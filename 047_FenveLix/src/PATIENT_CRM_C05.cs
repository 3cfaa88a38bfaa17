/*
 * Holds one patient group of PID, PV1, CSR and CSP segments, read from a stack of segment strings
 * and written back as ER7 text. A parser asks CanConsume whether a line can start the group, then
 * ConsumeTextSegmentsForGroup pops the segments in the fixed order PID, PV1, CSR, then any CSP
 * repeats. GetER7 writes them out in that same order.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class PATIENT_CRM_C05 : AbstractGroup
    {
        /// <summary>
        /// One map shared by every instance of this class; it starts empty and is filled only by
        /// the static constructor.
        /// </summary>
        static Dictionary<String, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        [DataMember]
        [PropertyClassificationAttribute("3 PID", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("5 PV1", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.False, HL7Required.False, "PV1")]
        public PV1 PV1 { get; set; }

        [DataMember]
        [PropertyClassificationAttribute("7 CSR", 7)]
        [HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.True, "CSR")]
        public CSR CSR { get; set; }

        /// <summary>
        /// CSP is the only repeating member, so it is an array; GetER7 accepts it as null or as
        /// empty.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 CSP", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, "CSP")]
        public CSP[] CSP { get; set; } 


        /// <summary>
        /// The calls take from the top of the stack, so their order must match the segment order on
        /// the stack; swapping two calls would hand each call another segment's line.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            PID = PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID");
            PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            CSR = PopSegmentParseAndCheckRequired<CSR>(availableData, options, "CSR");
            CSP = PopSegmentParseAndCheckRequiredArray<CSP>(availableData, options, "CSP");
        }

        /// <summary>
        /// Checks segments in group order and stops at the first one that is required for
        /// options.Version or that the line starts with, then returns whether the line starts with
        /// it. Example: a line starting "PV1" gives false while PID is required, but gives true
        /// when PID is optional and the PV1 check runs. Matching ignores case.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            var isPID = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PID", options.Version) || isPID)
            {
                return isPID;
            }
            var isPV1 = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("PV1", options.Version) || isPV1)
            {
                return isPV1;
            }
            var isCSR = availableData.StartsWith("CSR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CSR", options.Version) || isCSR)
            {
                return isCSR;
            }
            var isCSP = availableData.StartsWith("CSP", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CSP", options.Version) || isCSP)
            {
                return isCSP;
            }

            return false;
        }


        /// <summary>
        /// Hands this class's static map to the base class, so each group type keeps its own
        /// required flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override String HL7ENTITY_TYPE_NAME { get { return @"PATIENT"; } }

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so the map
        /// is full before any read.
        /// </summary>
        static PATIENT_CRM_C05()
        {
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_CRM_C05));
        }


        public override string GetER7(HL7ParserOptions options)
        {
            List<String> strForParts = new List<string>();
            if (PID != null)
            {
                var result = PID.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                {
                    strForParts.Add(result);
                }
            }
            if (PV1 != null)
            {
                var result = PV1.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                {
                    strForParts.Add(result);
                }
            }
            if (CSR != null)
            {
                var result = CSR.GetER7(options);
                if (!String.IsNullOrEmpty(result))
                {
                    strForParts.Add(result);
                }
            }
            if (CSP != null && CSP.Length > 0)
            {
                for (int i = 0; i < CSP.Length; i++)
                {
                    var result = CSP[i].GetER7(options);
                    if (!String.IsNullOrEmpty(result))
                    {
                        strForParts.Add(result);
                    }
                }
            }
            // Segments whose ER7 is null or empty are left out, so no blank lines appear; if no
            // segment is present the result is an empty string.
            return String.Join("\r", strForParts.ToArray());
        }
    }
}
