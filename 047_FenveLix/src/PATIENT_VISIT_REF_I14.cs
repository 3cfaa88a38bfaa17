/*
 * Represents a patient-visit group made of a PV1 segment and a following PV2 segment, read from
 * and written to HL7 ER7 text. A parser first asks CanConsume whether the next line's segment name
 * fits this group. It then calls ConsumeTextSegmentsForGroup, which takes PV1 and PV2 off the
 * shared line stack in that order. GetER7 writes the set segments back, PV1 first, separated by
 * carriage returns. Required flags are read per HL7 version through a static map owned by this
 * class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{

    [DataContract]
    public class PATIENT_VISIT_REF_I14
        : AbstractGroup
    {
        /// <summary>
        /// There is one instance of this dictionary per class, shared by every object of the class.
        /// The static constructor assigns it before any instance can read it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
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
            // Stays null until ConsumeTextSegmentsForGroup or a caller assigns it. Every HL7Field
            // entry marks it required and non-repeating, yet GetER7 silently leaves it out while
            // it is null.
            get;
            set;
        }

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


        /// <summary>
        /// Assigns both properties from the same stack, PV1 first. This matches the order
        /// CanConsume tests prefixes and the order GetER7 writes segments. Handling of a missing or
        /// unparseable segment rests with the inherited helper.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.PV1 = PopSegmentParseAndCheckRequired<PV1>(availableData, options, "PV1");
            this.PV2 = PopSegmentParseAndCheckRequired<PV2>(availableData, options, "PV2");
        }
        
        internal override bool CanConsume(String availableData, HL7ParserOptions options)
        {
            bool canconsume = availableData.StartsWith("PV1", StringComparison.OrdinalIgnoreCase);
            // The single & evaluates both operands, so IsRequired is called even when the PV1
            // prefix already matched.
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

        /// <summary>
        /// Runs once per class, before the first instance is created or a static member is used.
        /// The dictionary is created first and then handed, with this class's Type, to
        /// SetupStaticPropertyMap.
        /// </summary>
        static PATIENT_VISIT_REF_I14()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PATIENT_VISIT_REF_I14));
        }




        public override string GetER7(HL7ParserOptions options)
        {
            List<string> pieces = new List<string>();
                            
                    if (PV1 != null)
                    {
                        String seg_PV1 = PV1.GetER7(options);
                        // Skipping an empty rendering keeps the join from producing an empty
                        // segment between two separators.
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
