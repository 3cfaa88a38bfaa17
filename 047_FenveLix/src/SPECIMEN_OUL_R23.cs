/*
 * Converts one SPECIMEN group of an OUL_R23 message between HL7 segment text and typed members. It
 * follows the same steps as the OUL_R22 group but has no ORDER member. CanConsume decides whether
 * a line can open the group, ConsumeTextSegmentsForGroup pops SPM, the OBX run, containers and
 * observations from the shared stack in that order, and GetER7 writes them back in that order. The
 * per-version required flags sit in one static dictionary registered with this type on first use.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix {
        [DataContract]
        public class SPECIMEN_OUL_R23 : AbstractGroup {
    
            /// <summary>
            /// Runs once per type, after the static initializer has created the dictionary it
            /// passes on.
            /// </summary>
            static SPECIMEN_OUL_R23() {
                AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OUL_R23));
            }
            
            /// <summary>
            /// Position 19 for v25 and v251 differs from the OUL_R22 group, while the v26 to v281
            /// positions match it. SPM is single and required in every listed version.
            /// </summary>
            [PropertyClassification("19 SPM", 19)]
            [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "SPM")]
            [DataMember]
            public SPM SPM { get; set; }
    
            
            /// <summary>
            /// Optional and repeating for v25, v251 and v26, but marked single and required from
            /// v27 on. The property is still an array.
            /// </summary>
            [PropertyClassification("9 OBX", 9)]
            [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
            [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
            [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "OBX")]
            [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.False, "OBX")]
            [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
            [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
            [DataMember]
            public OBX[] OBX { get; set; }
    
            
            /// <summary>
            /// Optional and repeating in every listed version, at positions that vary by version.
            /// </summary>
            [PropertyClassification("21 CONTAINER", 21)]
            [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R23")]
            [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R23")]
            [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R23")]
            [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R23")]
            [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R23")]
            [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R23")]
            [DataMember]
            public CONTAINER_OUL_R23[] CONTAINER { get; set; }
    
            
            /// <summary>
            /// Listed only for v27, v28 and v281.
            /// </summary>
            [PropertyClassification("23 SPECIMEN_OBSERVATION", 23)]
            [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OUL_R23")]
            [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OUL_R23")]
            [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OUL_R23")]
            [DataMember]
            public SPECIMEN_OBSERVATION_OUL_R23[] SPECIMEN_OBSERVATION { get; set; }
    
   
            /// <summary>
            /// The call order follows the segment order. Each call consumes from the top of the
            /// shared stack after the previous one.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
                this.SPM = this.PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                CONTAINER = this.ProcessGroupArray<CONTAINER_OUL_R23>(availableData, options, "CONTAINER");
                SPECIMEN_OBSERVATION = this.ProcessGroupArray<SPECIMEN_OBSERVATION_OUL_R23>(availableData, options, "SPECIMEN_OBSERVATION");
            }
    
            /// <summary>
            /// The first member that is required for options.Version, or that matches the line,
            /// decides the answer. Example: with SPM reported required, "OBX|1" returns false, and
            /// neither the container nor the observation probe is reached.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options) {
                var spmSegTest = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("SPM", options.Version) || spmSegTest) {
                    return spmSegTest;
                } else {
                    var obxSegTest = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
                    if (this.IsRequired("OBX", options.Version) || obxSegTest) {
                        return obxSegTest;
                    } else {
                        // A probe instance that exists only so the nested group's own CanConsume
                        // judges the line. It is evaluated twice.
                        var CONTAINER_gTest = new CONTAINER_OUL_R23();
                        if (this.IsRequired("CONTAINER", options.Version) || CONTAINER_gTest.CanConsume(availableData, options)) {
                            return CONTAINER_gTest.CanConsume(availableData, options);
                        } else {
                            var SPECIMEN_OBSERVATION_gTest = new SPECIMEN_OBSERVATION_OUL_R23();
                            if (this.IsRequired("SPECIMEN_OBSERVATION", options.Version) || SPECIMEN_OBSERVATION_gTest.CanConsume(availableData, options)) {
                                return SPECIMEN_OBSERVATION_gTest.CanConsume(availableData, options);
                            } else return false;
                        }
                    }
                }
            }

            /// <summary>
            /// Returns the static map shared by all instances of this type.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
                get { return SEGMENT_VERSION_REQUIRED_MAP;  }
            }

            public override string HL7ENTITY_TYPE_NAME {
                get {
                    return "SPECIMEN";
                }
            }

            /// <summary>
            /// Static and mutable, so it is shared by every instance.
            /// </summary>
            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            /// <summary>
            /// Same scheme as the other SPECIMEN groups: null members and empty text are skipped,
            /// and the rest are joined in parse order. Example: "SPM|1" with no other members gives
            /// "SPM|1".
            /// </summary>
            public override string GetER7(HL7ParserOptions options)
            {
                List<string> segments = new List<string>();

                if (this.SPM != null) {
                    string _SPM = this.SPM.GetER7(options);
                    if ( !string.IsNullOrEmpty(_SPM) ) {
                        segments.Add(_SPM);
                    }
                }
                if (this.OBX != null && this.OBX.Length > 0) {
                    for (var i = 0; i < this.OBX.Length; i++) {
                        string _OBX = this.OBX[i].GetER7(options);
                        if (!string.IsNullOrEmpty(_OBX)) {
                            segments.Add(_OBX);
                        }
                    }
                }
                if (CONTAINER != null && CONTAINER.Length > 0) {
                    for (var i = 0; i < CONTAINER.Length; i++) {
                        string _x = CONTAINER[i].GetER7(options);
                        if (!string.IsNullOrEmpty(_x)) {
                            segments.Add(_x);
                        }
                    }
                }
                if (SPECIMEN_OBSERVATION != null && SPECIMEN_OBSERVATION.Length > 0) {
                    for (var i = 0; i < SPECIMEN_OBSERVATION.Length; i++) {
                        string _x = SPECIMEN_OBSERVATION[i].GetER7(options);
                        if (!string.IsNullOrEmpty(_x)) {
                            segments.Add(_x);
                        }
                    }
                }

                // A single piece comes back without any separator.
                return string.Join("\r", segments.ToArray());
            }
            

        }}
