/*
 * Represents a patient-visit group of one PV1 segment and one PV2 segment for converting between
 * objects and HL7 ER7 text. CanConsume checks the leading segment name of the next line to decide
 * whether the group fits. ConsumeTextSegmentsForGroup fills PV1 and then PV2 from the shared stack
 * of lines through the inherited helper. GetER7 writes whichever segments are set, in that order.
 * Per-version required information lives in a static map owned by this class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{

    [DataContract]
    public class PATIENT_VISIT_RRI_I12
        : AbstractGroup
    {
        /// <summary>
        /// Created and filled once in the static constructor, then shared by every instance of this
        /// class but no other group class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PV1 - 
        /// With the visit defined, the originating application will assign a new, unique visit number and send to 
        /// downstream applications, in the PV1 segment, using an ADD or UPDATE message (Recommendation).
        /// </summary>
        [DataMember]

        [PropertyClassification("73 PV1", 73)]

[HL7Field(HL7Version.v23, 73, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v231, 72, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v24, 72, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v25, 40, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v251, 40, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v26, 41, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v27, 35, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v28, 36, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v281, 36, HL7Repeat.False, HL7Required.True, "PV1")]
            public PV1 PV1
        {
            get;
            set;
        }

        [DataMember]

        [PropertyClassification("75 PV2", 75)]

[HL7Field(HL7Version.v23, 75, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v231, 74, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v24, 74, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v25, 41, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v251, 41, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v26, 42, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v27, 36, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v28, 37, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v281, 37, HL7Repeat.False, HL7Required.False, "PV2")]
            public PV2 PV2
        {
            get;
            set;
        }


        /// <summary>
        /// The two calls must stay in this order, PV1 then PV2, to match the sequence CanConsume
        /// checks and GetER7 emits.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }
        
        /// <summary>
        /// A line starting with PV1, compared ordinally ignoring case, gives true. Otherwise a PV2
        /// line gives true only when IsRequired reports PV1 optional for options.Version. Every
        /// other line gives false. Example: "OBR|..." is rejected under any version. availableData
        /// must not be null.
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

        static PATIENT_VISIT_RRI_I12()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RRI_I12));
        }




        /// <summary>
        /// Renders PV1 and then PV2 with the same options. It skips a segment that is null or
        /// renders empty, and joins the remaining text with a carriage return. A single set segment
        /// produces output with no separator, and an empty group produces an empty string.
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
