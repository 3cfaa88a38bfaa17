/*
 * Models a patient-visit group containing a PV1 segment and a PV2 segment, parsed from and written
 * to HL7 ER7 text. Its HL7Field attributes cover versions v24 through v281. CanConsume checks the
 * next line's leading segment name. ConsumeTextSegmentsForGroup then removes PV1 and PV2 from the
 * shared stack of lines in that order. GetER7 renders the set segments in the same order, joined
 * by carriage returns. A static per-class map, prepared once by the static constructor, is handed
 * to the base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{

    [DataContract]
    public class PATIENT_VISIT_RGV_O15
        : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PV1 - 
        /// With the visit defined, the originating application will assign a new, unique visit number and send to 
        /// downstream applications, in the PV1 segment, using an ADD or UPDATE message (Recommendation).
        /// </summary>
        [DataMember]

        [PropertyClassification("20 PV1", 20)]

[HL7Field(HL7Version.v24, 20, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PV1")]
            public PV1 PV1
        {
            get;
            set;
        }

        /// <summary>
        /// Every HL7Field entry marks this segment optional and non-repeating. When it is null,
        /// GetER7 leaves it out.
        /// </summary>
        [DataMember]

        [PropertyClassification("22 PV2", 22)]

[HL7Field(HL7Version.v24, 22, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.False, "PV2")]
            public PV2 PV2
        {
            get;
            set;
        }


        /// <summary>
        /// Reads PV1 before PV2, the same order in which CanConsume tests the segment names and
        /// GetER7 writes them.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }
        
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canconsume = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            if (!IsRequired("PV1", options.Version) & (!canconsume))
            {
                canconsume = availableData.StartsWith("PV2", StringComparison.OrdinalIgnoreCase);
                // Whether or not PV2 is required, this branch returns the PV2 prefix result: false
                // when it failed and true when it matched.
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

        /// <summary>
        /// Runs once for the class, before its first use. It assigns a new dictionary and passes
        /// it, with this class's Type, to SetupStaticPropertyMap.
        /// </summary>
        static PATIENT_VISIT_RGV_O15()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RGV_O15));
        }




        /// <summary>
        /// Appends the rendering of each non-null segment when it is non-empty, then joins the list
        /// with "\r". Example: with only PV2 set, the output is the PV2 text alone. With nothing
        /// set, it is an empty string.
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
