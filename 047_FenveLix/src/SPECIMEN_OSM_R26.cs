/*
 * Converts one SPECIMEN group of an OSM_R26 message between HL7 segment text and typed members, in
 * both directions. A parser first asks CanConsume whether the next segment line can open this
 * group. ConsumeTextSegmentsForGroup then takes the SPM segment, the PRT run and the nested
 * observation, container and subject groups off a shared stack, in that order. GetER7 writes the
 * members back out in the same order, so segment order is kept on the way out. Required flags per
 * HL7 version live in one static dictionary that every instance shares, handed together with this
 * type to SetupStaticPropertyMap when the type is first used.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix {
        [DataContract]
        public class SPECIMEN_OSM_R26 : AbstractGroup {
    
            /// <summary>
            /// Runs once per type, before first use. The static initializer of
            /// SEGMENT_VERSION_REQUIRED_MAP has already run when this body executes, so the
            /// dictionary passed in is not null even though its declaration appears further down.
            /// </summary>
            static SPECIMEN_OSM_R26() {
                AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(SPECIMEN_OSM_R26));
            }
            
            /// <summary>
            /// Marked single and required for v27, v28 and v281. CanConsume tests SPM first, so
            /// when IsRequired reports it required, the group can open only on an SPM line.
            /// </summary>
            [PropertyClassification("15 SPM", 15)]
            [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "SPM")]
            [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "SPM")]
            [DataMember]
            public SPM SPM { get; set; }
    
            
            /// <summary>
            /// Repeats and is marked required for all three listed versions. It is parsed as a run
            /// of segments directly after SPM.
            /// </summary>
            [PropertyClassification("6 PRT", 6)]
            [HL7Field(HL7Version.v27, 6, HL7Repeat.True, HL7Required.True, "PRT")]
            [HL7Field(HL7Version.v28, 6, HL7Repeat.True, HL7Required.True, "PRT")]
            [HL7Field(HL7Version.v281, 6, HL7Repeat.True, HL7Required.True, "PRT")]
            [DataMember]
            public PRT[] PRT { get; set; }
    
            
            /// <summary>
            /// An optional, repeating nested group. Its own CanConsume decides whether a line
            /// belongs to it.
            /// </summary>
            [PropertyClassification("17 SPECIMEN_OBSERVATION", 17)]
            [HL7Field(HL7Version.v27, 17, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OSM_R26")]
            [HL7Field(HL7Version.v28, 17, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OSM_R26")]
            [HL7Field(HL7Version.v281, 17, HL7Repeat.True, HL7Required.False, "SPECIMEN_OBSERVATION_OSM_R26")]
            [DataMember]
            public SPECIMEN_OBSERVATION_OSM_R26[] SPECIMEN_OBSERVATION { get; set; }
    
            
            [PropertyClassification("21 CONTAINER", 21)]
            [HL7Field(HL7Version.v27, 21, HL7Repeat.True, HL7Required.False, "CONTAINER_OSM_R26")]
            [HL7Field(HL7Version.v28, 21, HL7Repeat.True, HL7Required.False, "CONTAINER_OSM_R26")]
            [HL7Field(HL7Version.v281, 21, HL7Repeat.True, HL7Required.False, "CONTAINER_OSM_R26")]
            [DataMember]
            public CONTAINER_OSM_R26[] CONTAINER { get; set; }
    
            
            /// <summary>
            /// Listed only for v27, unlike the members above. For v28 and v281 these attributes
            /// give it no entry.
            /// </summary>
            [PropertyClassification("28 SUBJECT_PERSON_ANIMAL_IDENTIFICATION", 28)]
            [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.False, "SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26")]
            [DataMember]
            public SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26 SUBJECT_PERSON_ANIMAL_IDENTIFICATION { get; set; }
    
            
            /// <summary>
            /// Also listed only for v27, but unlike the person/animal group before it, this one
            /// repeats.
            /// </summary>
            [PropertyClassification("37 SUBJECT_POPULATION_LOCATION_IDENTIFICATION", 37)]
            [HL7Field(HL7Version.v27, 37, HL7Repeat.True, HL7Required.False, "SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26")]
            [DataMember]
            public SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26[] SUBJECT_POPULATION_LOCATION_IDENTIFICATION { get; set; }
    
   
            /// <summary>
            /// The call order mirrors the segment order of the message. Each call takes from the
            /// top of the same stack whatever the earlier calls left there, so reordering these
            /// lines would hand segments to the wrong member. The helpers used differ by shape: one
            /// segment, a run of segments, a run of nested groups, or a single nested group.
            /// </summary>
            internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
                this.SPM = this.PopSegmentParseAndCheckRequired<SPM>(availableData, options, "SPM");
                this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
                SPECIMEN_OBSERVATION = this.ProcessGroupArray<SPECIMEN_OBSERVATION_OSM_R26>(availableData, options, "SPECIMEN_OBSERVATION");
                CONTAINER = this.ProcessGroupArray<CONTAINER_OSM_R26>(availableData, options, "CONTAINER");
                SUBJECT_PERSON_ANIMAL_IDENTIFICATION = this.ProcessGroup<SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26>(availableData, options, "SUBJECT_PERSON_ANIMAL_IDENTIFICATION");
                SUBJECT_POPULATION_LOCATION_IDENTIFICATION = this.ProcessGroupArray<SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26>(availableData, options, "SUBJECT_POPULATION_LOCATION_IDENTIFICATION");
            }
    
            /// <summary>
            /// Walks the members in declaration order, and the first member that is either required
            /// for options.Version or matches the line decides the answer. A required member that
            /// does not match gives false without probing later members. Example: with SPM reported
            /// required, "PRT|1" gives false, while "spm|1" gives true because the prefix test
            /// ignores case.
            /// </summary>
            internal override bool CanConsume(string availableData, HL7ParserOptions options) {
                var spmSegTest = availableData.StartsWith("SPM", StringComparison.OrdinalIgnoreCase);
                if (this.IsRequired("SPM", options.Version) || spmSegTest) {
                    return spmSegTest;
                } else {
                    var prtSegTest = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
                    if (this.IsRequired("PRT", options.Version) || prtSegTest) {
                        return prtSegTest;
                    } else {
                        // A fresh, empty instance serves only as a probe, so the nested group's
                        // own rules judge the line. Its CanConsume is evaluated once in the
                        // condition and again for the returned value.
                        var SPECIMEN_OBSERVATION_gTest = new SPECIMEN_OBSERVATION_OSM_R26();
                        if (this.IsRequired("SPECIMEN_OBSERVATION", options.Version) || SPECIMEN_OBSERVATION_gTest.CanConsume(availableData, options)) {
                            return SPECIMEN_OBSERVATION_gTest.CanConsume(availableData, options);
                        } else {
                            var CONTAINER_gTest = new CONTAINER_OSM_R26();
                            if (this.IsRequired("CONTAINER", options.Version) || CONTAINER_gTest.CanConsume(availableData, options)) {
                                return CONTAINER_gTest.CanConsume(availableData, options);
                            } else {
                                var SUBJECT_PERSON_ANIMAL_IDENTIFICATION_gTest = new SUBJECT_PERSON_ANIMAL_IDENTIFICATION_OSM_R26();
                                if (this.IsRequired("SUBJECT_PERSON_ANIMAL_IDENTIFICATION", options.Version) || SUBJECT_PERSON_ANIMAL_IDENTIFICATION_gTest.CanConsume(availableData, options)) {
                                    return SUBJECT_PERSON_ANIMAL_IDENTIFICATION_gTest.CanConsume(availableData, options);
                                } else {
                                    var SUBJECT_POPULATION_LOCATION_IDENTIFICATION_gTest = new SUBJECT_POPULATION_LOCATION_IDENTIFICATION_OSM_R26();
                                    if (this.IsRequired("SUBJECT_POPULATION_LOCATION_IDENTIFICATION", options.Version) || SUBJECT_POPULATION_LOCATION_IDENTIFICATION_gTest.CanConsume(availableData, options)) {
                                        return SUBJECT_POPULATION_LOCATION_IDENTIFICATION_gTest.CanConsume(availableData, options);
                                    } else return false;
                                }
                            }
                        }
                    }
                }
            }

            /// <summary>
            /// Gives the base class the shared static map rather than a per-instance one, so every
            /// SPECIMEN_OSM_R26 object sees the same required flags.
            /// </summary>
            protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
                get { return SEGMENT_VERSION_REQUIRED_MAP;  }
            }

            /// <summary>
            /// The other SPECIMEN group types in this namespace return the same text, so this name
            /// alone does not tell them apart.
            /// </summary>
            public override string HL7ENTITY_TYPE_NAME {
                get {
                    return "SPECIMEN";
                }
            }

            /// <summary>
            /// Filled by the static constructor. Because it is static and mutable, any change to it
            /// affects every instance of this type.
            /// </summary>
            private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

            /// <summary>
            /// Writes each non-null member in parse order and drops any piece whose text is null or
            /// empty, then joins the pieces with carriage returns. Example: SPM yielding "SPM|1"
            /// and two PRT yielding "PRT|a" and "PRT|b" gives "SPM|1\rPRT|a\rPRT|b". A group whose
            /// members are all null gives an empty string.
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
                // Each repetition becomes its own entry, so the join puts a carriage return
                // between repeated PRT segments.
                if (this.PRT != null && this.PRT.Length > 0) {
                    for (var i = 0; i < this.PRT.Length; i++) {
                        string _PRT = this.PRT[i].GetER7(options);
                        if (!string.IsNullOrEmpty(_PRT)) {
                            segments.Add(_PRT);
                        }
                    }
                }
                // Text from a nested group is added as one piece, so any separators inside it stay
                // as that group produced them.
                if (SPECIMEN_OBSERVATION != null && SPECIMEN_OBSERVATION.Length > 0) {
                    for (var i = 0; i < SPECIMEN_OBSERVATION.Length; i++) {
                        string _x = SPECIMEN_OBSERVATION[i].GetER7(options);
                        if (!string.IsNullOrEmpty(_x)) {
                            segments.Add(_x);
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
                // A single, non-repeating group, so it is checked for null only and not for
                // length.
                if (SUBJECT_PERSON_ANIMAL_IDENTIFICATION != null) {
                    string _SUBJECT_PERSON_ANIMAL_IDENTIFICATION = this.SUBJECT_PERSON_ANIMAL_IDENTIFICATION.GetER7(options);
                    if ( !string.IsNullOrEmpty(_SUBJECT_PERSON_ANIMAL_IDENTIFICATION) ) {
                        segments.Add(_SUBJECT_PERSON_ANIMAL_IDENTIFICATION);
                    }
                }
                if (SUBJECT_POPULATION_LOCATION_IDENTIFICATION != null && SUBJECT_POPULATION_LOCATION_IDENTIFICATION.Length > 0) {
                    for (var i = 0; i < SUBJECT_POPULATION_LOCATION_IDENTIFICATION.Length; i++) {
                        string _x = SUBJECT_POPULATION_LOCATION_IDENTIFICATION[i].GetER7(options);
                        if (!string.IsNullOrEmpty(_x)) {
                            segments.Add(_x);
                        }
                    }
                }

                // The join adds no carriage return after the last segment, and none at all when
                // only one piece is present.
                return string.Join("\r", segments.ToArray());
            }
            

        }}
