/*
 * Holds a patient-visit group of a PV1 segment and a PV2 segment, parsed from and rendered to HL7
 * ER7 text. Its HL7Field attributes list versions v25 through v281. CanConsume checks the next
 * line's segment name. ConsumeTextSegmentsForGroup then pulls PV1 and then PV2 off the shared line
 * stack. GetER7 writes the set segments back in the same order, joined by carriage returns. The
 * base class reads the required flags through a static map built once for this type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{

    [DataContract]
    public class PATIENT_VISIT_RSP_K31
        : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PV1 is marked required and non-repeating in every listed version. It stays null until it
        /// is parsed or assigned, and GetER7 leaves it out while it is null.
        /// </summary>
        [DataMember]

        [PropertyClassification("15 PV1", 15)]

[HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "PV1")]
            public PV1 PV1
        {
            get;
            set;
        }

        /// <summary>
        /// Optional in every listed version. GetER7 places it after PV1 only when it is set and
        /// renders non-empty.
        /// </summary>
        [DataMember]

        [PropertyClassification("16 PV2", 16)]

[HL7Field(HL7Version.v25, 16, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v251, 16, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.False, "PV2")]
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
        /// A PV1 line gives true, case-insensitively. A PV2 line gives true only when IsRequired
        /// reports PV1 optional for options.Version. Any other line gives false. The single &amp;
        /// operators evaluate IsRequired even after a prefix has matched.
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

        static PATIENT_VISIT_RSP_K31()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RSP_K31));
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

            // The join puts "\r" only between segments. One set segment yields its text alone, and
            // none yields an empty string.
            return String.Join("\r", pieces.ToArray());
        }

    }


}
