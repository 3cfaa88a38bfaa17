/*
 * Models a patient-visit group holding a PV1 segment and a PV2 segment, with parsing driven by the
 * base class and serialization to ER7 text. CanConsume checks the next line's leading segment name
 * against PV1, then PV2. ConsumeTextSegmentsForGroup pulls PV1 and then PV2 from the shared stack
 * of remaining lines. GetER7 emits whichever segments are set, in the same order.
 * Version-dependent required flags reach the base class through a static map built once for this
 * type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{

    [DataContract]
    public class PATIENT_VISIT_REF_I15
        : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PV1 - 
        /// With the visit defined, the originating application will assign a new, unique visit number and send to 
        /// downstream applications, in the PV1 segment, using an ADD or UPDATE message (Recommendation).
        /// </summary>
        [DataMember]

        [PropertyClassification("91 PV1", 91)]

[HL7Field(HL7Version.v23, 91, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v231, 90, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v24, 90, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v25, 52, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v251, 52, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v26, 49, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v27, 41, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v28, 42, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v281, 42, HL7Repeat.False, HL7Required.True, "PV1")]
            public PV1 PV1
        {
            get;
            set;
        }

        /// <summary>
        /// Optional in every listed HL7 version according to its HL7Field entries. It stays null
        /// when not set, and GetER7 then emits PV1 alone.
        /// </summary>
        [DataMember]

        [PropertyClassification("93 PV2", 93)]

[HL7Field(HL7Version.v23, 93, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v231, 92, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v24, 92, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v25, 53, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v251, 53, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v26, 50, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v27, 42, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v28, 43, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v281, 43, HL7Repeat.False, HL7Required.False, "PV2")]
            public PV2 PV2
        {
            get;
            set;
        }


        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }
        
        /// <summary>
        /// The result is true for a line starting with PV1, ignoring case. For any other line it is
        /// false when IsRequired reports PV1 as required for options.Version. Only when PV1 is
        /// optional is a PV2 line accepted. Example: "pv2|..." with PV1 optional gives true,
        /// because the comparison is OrdinalIgnoreCase.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canconsume = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (!IsRequired("PV1", options.Version) & (!canconsume))
            {
                canconsume = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
                if (!IsRequired("PV2", options.Version) & (!canconsume))
                {
                    return false;
                }
                return canconsume;
            }
            return canconsume;
        }

        /// <summary>
        /// Supplies this type's own static dictionary, so each group class has a separate map.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        /// <summary>
        /// Returns the fixed name "PATIENT_VISIT", the same value returned by every other visit
        /// group class here, so it does not identify which message the group belongs to.
        /// </summary>
        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATIENT_VISIT";
            }
        }

        static PATIENT_VISIT_REF_I15()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_REF_I15));
        }




        public override string GetER7(HL7ParserOptions options)
        {
            List<string> pieces = new List<string>();
                            
                    if (PV1 != null)
                    {
                        String seg_PV1 = PV1.GetER7(options);
                        if (!string.IsNullOrEmpty(seg_PV1))
                        {
                            pieces.Add(seg_PV1);
                        }
                    }

                    if (PV2 != null)
                    {
                        String seg_PV2 = PV2.GetER7(options);
                        if (!string.IsNullOrEmpty(seg_PV2))
                        {
                            pieces.Add(seg_PV2);
                        }
                    }

            // The segments are joined with "\r", the ER7 segment separator, without a trailing
            // one. A result with no set, non-empty segment is an empty string.
            return String.Join("\r", pieces.ToArray());
        }

    }


}
