/*
 * Converts one SPECIMEN group of an OUL_R22 message between HL7 segment text and typed members.
 * CanConsume decides whether a segment line can start the group. ConsumeTextSegmentsForGroup then
 * takes SPM, the OBX run and the container, order and observation groups off the shared stack, in
 * that order, and GetER7 writes them back in that same order. Required flags per HL7 version sit
 * in one static dictionary that is handed with this type to SetupStaticPropertyMap when the type
 * is first used. The attributes show positions and required flags shifting between versions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix {
        [DataContract]
        public class SPECIMEN_OUL_R22 : AbstractGroup {
    
            /// <summary>
            /// Runs once, before first use. The static field initializer has already created the
            /// dictionary, so a non-null map is passed in even though it is declared lower down.
            /// </summary>
            static SPECIMEN_OUL_R22() {
                AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OUL_R22));
            }
            
            /// <summary>
            /// The position changes with the version, from 14 for v25 and v251 up to 23 for v28 and
            /// v281, while SPM stays single and required throughout.
            /// </summary>
            [PropertyClassification("14 SPM", 14)]
            [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "SPM")]
            [DataMember]
            public SPM SPM { get; set; }
    
            
            /// <summary>
            /// Marked repeating and optional for v25, v251 and v26, but non-repeating and required
            /// for v27, v28 and v281. The property is an array and ConsumeTextSegmentsForGroup
            /// reads it as a run in every version.
            /// </summary>
            [PropertyClassification("9 OBX", 9)]
            [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "OBX")]
            [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "OBX")]
            [HL7Field(HL7Version.v25, 15, HL7Repeat.True, HL7Required.False, "OBX")]
            [HL7Field(HL7Version.v251, 15, HL7Repeat.True, HL7Required.False, "OBX")]
            [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "OBX")]
            [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "OBX")]
            [DataMember]
            public OBX[] OBX { get; set; }
    
            
            /// <summary>
            /// Optional and repeating in every listed version; only its position moves.
            /// </summary>
            [PropertyClassification("16 CONTAINER", 16)]
            [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R22")]
            [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R22")]
            [HL7Field(HL7Version.v26, 19, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R22")]
            [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R22")]
            [HL7Field(HL7Version.v28, 28, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R22")]
            [HL7Field(HL7Version.v281, 28, HL7Repeat.True, HL7Required.False, "CONTAINER_OUL_R22")]
            [DataMember]
            public CONTAINER_OUL_R22[] CONTAINER { get; set; }
    
            
            /// <summary>
            /// The required flag differs by version: optional for v25 and v28, required for v251,
            /// v26, v27 and v281. The same line can therefore get a different CanConsume answer
            /// depending on options.Version.
            /// </summary>
            [PropertyClassification("20 ORDER", 20)]
            [HL7Field(HL7Version.v25, 20, HL7Repeat.True, HL7Required.False, "ORDER_OUL_R22")]
            [HL7Field(HL7Version.v251, 20, HL7Repeat.True, HL7Required.True, "ORDER_OUL_R22")]
            [HL7Field(HL7Version.v26, 23, HL7Repeat.True, HL7Required.True, "ORDER_OUL_R22")]
            [HL7Field(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "ORDER_OUL_R22")]
            [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "ORDER_OUL_R22")]
            [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.True, "ORDER_OUL_R22")]
            [DataMember]
            public ORDER_OUL_R22[] ORDER { get; set; }
    
            
            /// <summary>
            /// Only v27, v28 and v281 list this group, so v25, v251 and v26 carry no entry for it.
            /// </summary>
            [PropertyClassification("23 SPECIMEN_OBSERVATION", 23)]
            [HL7Field(HL7Version.v27, 23, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OUL_R22")]
            [HL7Field(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OUL_R22")]
            [HL7Field(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OUL_R22")]
            [DataMember]
            public SPECIMEN_OBSERVATION_OUL_R22[] SPECIMEN_OBSERVATION { get; set; }
    
   
            /// <summary>
            /// The order of these calls follows the segment order. Each call takes from the top of
            /// the shared stack what the earlier ones left, so moving a line would misroute
            /// segments.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
                this.SPM = this.PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
                this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
                CONTAINER = this.ProcessGroupArray<CONTAINER_OUL_R22>(availableData, options, "CONTAINER");
                ORDER = this.ProcessGroupArray<ORDER_OUL_R22>(availableData, options, "ORDER");
                SPECIMEN_OBSERVATION = this.ProcessGroupArray<SPECIMEN_OBSERVATION_OUL_R22>(availableData, options, "SPECIMEN_OBSERVATION");
            }
    
            /// <summary>
            /// The first member that is required for options.Version, or that matches the line,
            /// decides the answer. Example: if neither SPM nor OBX is reported required and the
            /// line starts with neither, the CONTAINER probe is tried, then ORDER. Under a version
            /// where ORDER is required, the ORDER probe's answer is final and SPECIMEN_OBSERVATION
            /// is never tried.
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
                        // A throwaway instance used only to apply the nested group's own test.
                        // That test runs again for the returned value.
                        var CONTAINER_gTest = new CONTAINER_OUL_R22();
                        if (this.IsRequired("CONTAINER", options.Version) || CONTAINER_gTest.CanConsume(availableData, options)) {
                            return CONTAINER_gTest.CanConsume(availableData, options);
                        } else {
                            var ORDER_gTest = new ORDER_OUL_R22();
                            if (this.IsRequired("ORDER", options.Version) || ORDER_gTest.CanConsume(availableData, options)) {
                                return ORDER_gTest.CanConsume(availableData, options);
                            } else {
                                var SPECIMEN_OBSERVATION_gTest = new SPECIMEN_OBSERVATION_OUL_R22();
                                if (this.IsRequired("SPECIMEN_OBSERVATION", options.Version) || SPECIMEN_OBSERVATION_gTest.CanConsume(availableData, options)) {
                                    return SPECIMEN_OBSERVATION_gTest.CanConsume(availableData, options);
                                } else return false;
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Exposes the one static map, so every instance reads the same flags.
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
            /// Shared and mutable across all instances. The static constructor fills it.
            /// </summary>
            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            /// <summary>
            /// Emits non-null members in parse order, skipping null or empty text, and joins the
            /// pieces with carriage returns. Example: "SPM|1" plus one OBX "OBX|1" gives
            /// "SPM|1\rOBX|1". With every member null the result is an empty string.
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
                // Each ORDER group adds its text as a single piece, placed after all containers
                // and before any observation group.
                if (ORDER != null && ORDER.Length > 0) {
                    for (var i = 0; i < ORDER.Length; i++) {
                        string _x = ORDER[i].GetER7(options);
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

                // No separator follows the last piece.
                return string.Join("\r", segments.ToArray());
            }
            

        }}
