/*
 * Represents a patient-visit group of one PV1 and one PV2 segment for parsing and rendering HL7
 * ER7 text. Its HL7Field attributes list only versions v23 and v231. CanConsume tests the next
 * line's segment name, and ConsumeTextSegmentsForGroup then takes PV1 and PV2 from the shared line
 * stack in that order. GetER7 writes the set segments back in that order, joined by carriage
 * returns. A static map built once for this type is exposed to the base class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{

    [DataContract]
    public class PATIENT_VISIT_RGV_O01
        : AbstractGroup
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// PV1 - 
        /// With the visit defined, the originating application will assign a new, unique visit number and send to 
        /// downstream applications, in the PV1 segment, using an ADD or UPDATE message (Recommendation).
        /// </summary>
        [DataMember]

        [PropertyClassification("19 PV1", 19)]

[HL7Field(HL7Version.v23, 19, HL7Repeat.False, HL7Required.True, "PV1")]
[HL7Field(HL7Version.v231, 20, HL7Repeat.False, HL7Required.True, "PV1")]
            public PV1 PV1
        {
            // Null until parsed or assigned. Both listed versions mark it required and
            // non-repeating, but GetER7 simply skips it while it is null.
            get;
            set;
        }

        [DataMember]

        [PropertyClassification("21 PV2", 21)]

[HL7Field(HL7Version.v23, 21, HL7Repeat.False, HL7Required.False, "PV2")]
[HL7Field(HL7Version.v231, 22, HL7Repeat.False, HL7Required.False, "PV2")]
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
        /// Accepts a line that starts with PV1, case-insensitively. A PV2 line is accepted only
        /// when IsRequired reports PV1 optional for options.Version. Example: "PV2|..." under a
        /// version where PV1 is required yields false. A null availableData throws when StartsWith
        /// is called on it.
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

        static PATIENT_VISIT_RGV_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_RGV_O01));
        }




        public override string GetER7(HL7ParserOptions options)
        {
            List<string> pieces = new List<string>();
                            
                    if (PV1 != null)
                    {
                        // Each segment renders itself with the caller's options. Only a non-empty
                        // result is added to the output.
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
