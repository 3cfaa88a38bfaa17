/*
 * Holds one patient-visit group, a PV1 segment followed by a PV2 segment, and converts it between
 * parsed objects and ER7 text. While a message is parsed, CanConsume checks the leading segment
 * name of the next text line to decide whether this group fits there. ConsumeTextSegmentsForGroup
 * then fills PV1 and then PV2 from the shared stack of lines through the inherited
 * PopSegmentParseAndCheckRequired helper. GetER7 reverses this, writing whichever segments are set
 * in the same PV1-then-PV2 order. A per-class static map, built once in the static constructor, is
 * exposed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{

    [DataContract]
    public class PATIENT_VISIT_REF_I13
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
        /// Companion to PV1 that every HL7Field entry marks HL7Required.False and non-repeating.
        /// GetER7 writes it only after PV1, and only when it is set and renders to non-empty text.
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
        /// Returns true when the line starts with PV1, compared ordinally and ignoring case.
        /// Otherwise, if IsRequired says PV1 is optional for options.Version, the result depends on
        /// a PV2 prefix test. If PV1 is required, any non-PV1 line gives false. Example: for
        /// "PV2|..." the result is true with PV1 optional and false with PV1 required.
        /// availableData must not be null, because StartsWith is called on it directly.
        /// </summary>
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canconsume = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (!IsRequired("PV1", options.Version) & (!canconsume))
            {
                canconsume = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
                // Whatever PV2's required flag is, this branch returns the PV2 prefix result. It
                // returns false when the test failed and true when it matched.
                if (!IsRequired("PV2", options.Version) & (!canconsume))
                {
                    return false;
                }
                return canconsume;
            }
            return canconsume;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "PATIENT_VISIT";
            }
        }

        static PATIENT_VISIT_REF_I13()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_REF_I13));
        }




        /// <summary>
        /// Renders each non-null segment with its own GetER7 and the same options, drops null or
        /// empty results, and joins the rest with a carriage return, the ER7 segment separator.
        /// Example: with PV1 set and PV2 null, the output is the PV1 text alone, with no trailing
        /// separator. With neither set, it is an empty string.
        /// </summary>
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

            return String.Join("\r", pieces.ToArray());
        }

    }


}
