/*
 * Represents the ORDER group of an OUL R24 message, with parts in this order: OBR, ORC, repeating
 * NTE, nested TIMING_QTY, SPECIMEN and RESULT groups, repeating CTI, ROL and PRT segments, and
 * nested COMMON_ORDER groups. CanConsume decides from one segment line whether the group can begin
 * there. ConsumeTextSegmentsForGroup takes segments from a shared stack into the properties in the
 * same order. GetER7 writes them back out in that order, separated by carriage returns. A static
 * map filled once from this type holds the required flags that IsRequired is asked about for each
 * part and version.
 */
using WelriFen.DataTypes;

using TorveNor;

using TorveNor.Design.Properties;

using TorveNor.Utilities;
using System;

using System.Collections.Generic;

using System.Linq;

using System.Runtime.Serialization;



namespace FenveLix {
    /// <summary>
    /// Only the ten DataMember properties take part in data-contract serialization.
    /// </summary>
    [DataContract()]
    public class ORDER_OUL_R24 : AbstractGroup {
        /// <summary>
        /// One map for all instances of this type. The static constructor fills it, and it is
        /// separate from the map that each other ORDER class keeps.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Marked required in every listed version. Its position moves from 18 in v25 to 23 in v28.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("18 OBR", 18)]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR {
            get; set;
        }

        /// <summary>
        /// Marked optional through v27 and required from v28. This is the same version split as in
        /// the OUL R23 order group.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("19 ORC", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v28, 26, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 26, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC {
            get; set;
        }

        /// <summary>
        /// Repeating NTE notes. When the array is null or empty, nothing is written for them.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("3 NTE", 3)]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE {
            get; set;
        }

        /// <summary>
        /// Nested TIMING_QTY_OUL_R24 groups, read with ProcessGroupArray before any SPECIMEN group.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("21 TIMING_QTY", 21)]
        [HL7Field(HL7Version.v25, 21, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R24")]
        [HL7Field(HL7Version.v251, 21, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R24")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R24")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R24")]
        [HL7Field(HL7Version.v28, 36, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R24")]
        [HL7Field(HL7Version.v281, 36, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R24")]
        public TIMING_QTY_OUL_R24[] TIMING_QTY {
            get; set;
        }

        /// <summary>
        /// Nested specimen groups. They sit between the timing and result groups, both when parsing
        /// and when writing.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("27 SPECIMEN", 27)]
        [HL7Field(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R24")]
        [HL7Field(HL7Version.v251, 27, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R24")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R24")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R24")]
        [HL7Field(HL7Version.v28, 40, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R24")]
        [HL7Field(HL7Version.v281, 40, HL7Repeat.True, HL7Required.False, "SPECIMEN_OUL_R24")]
        public SPECIMEN_OUL_R24[] SPECIMEN {
            get; set;
        }

        /// <summary>
        /// Nested result groups, read after SPECIMEN and before CTI.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("38 RESULT", 38)]
        [HL7Field(HL7Version.v25, 38, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R24")]
        [HL7Field(HL7Version.v251, 38, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R24")]
        [HL7Field(HL7Version.v26, 33, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R24")]
        [HL7Field(HL7Version.v27, 41, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R24")]
        [HL7Field(HL7Version.v28, 51, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R24")]
        [HL7Field(HL7Version.v281, 51, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R24")]
        public RESULT_OUL_R24[] RESULT {
            get; set;
        }

        /// <summary>
        /// Repeating CTI segments. After these, only ROL, PRT and COMMON_ORDER remain to be read.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("46 CTI", 46)]
        [HL7Field(HL7Version.v25, 46, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v251, 46, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v26, 39, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v27, 48, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 58, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 58, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI {
            get; set;
        }

        /// <summary>
        /// Carries an HL7Field attribute only for v26, while PRT below carries them only from v27.
        /// Parsing and CanConsume still try ROL for every version, so how it is treated in other
        /// versions depends on IsRequired and the parse helper.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("20 ROL", 20)]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "ROL")]
        public ROL[] ROL {
            get; set;
        }

        /// <summary>
        /// Its classification number is 8, yet it is read after CTI and ROL. The order of parsing
        /// and writing comes from the method bodies, not from these numbers.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("8 PRT", 8)]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "PRT")]
        public PRT[] PRT {
            get; set;
        }

        /// <summary>
        /// The v28 attribute marks COMMON_ORDER non-repeating and the v281 attribute marks it
        /// repeating. The property is an array in both cases and is read through ProcessGroupArray
        /// as the last part of the group.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("25 COMMON_ORDER", 25)]
        [HL7Field(HL7Version.v28, 25, HL7Repeat.False, HL7Required.False, "COMMON_ORDER_OUL_R24")]
        [HL7Field(HL7Version.v281, 25, HL7Repeat.True, HL7Required.False, "COMMON_ORDER_OUL_R24")]
        public COMMON_ORDER_OUL_R24[] COMMON_ORDER {
            get; set;
        }

        /// <summary>
        /// Reads ten parts in a fixed order, from OBR to COMMON_ORDER, and every helper draws on
        /// the same stack. Moving a line therefore changes which property later segments land in.
        /// The name strings passed here match those that CanConsume gives IsRequired, so keep the
        /// two lists in step.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.TIMING_QTY = this.ProcessGroupArray<TIMING_QTY_OUL_R24>(availableData, options, "TIMING_QTY");
            this.SPECIMEN = this.ProcessGroupArray<SPECIMEN_OUL_R24>(availableData, options, "SPECIMEN");
            this.RESULT = this.ProcessGroupArray<RESULT_OUL_R24>(availableData, options, "RESULT");
            this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
            this.ROL = this.PopSegmentParseAndCheckRequiredArray<ROL>(availableData, options, "ROL");
            this.PRT = this.PopSegmentParseAndCheckRequiredArray<PRT>(availableData, options, "PRT");
            this.COMMON_ORDER = this.ProcessGroupArray<COMMON_ORDER_OUL_R24>(availableData, options, "COMMON_ORDER");
        }

        /// <summary>
        /// Uses the same first-decisive rule as the other ORDER groups, applied to ten parts: the
        /// first part that matches, or is required for options.Version, ends the search with its
        /// match result. For example, in a version where OBR is required, a line starting PRT
        /// returns false even though PRT is part of the group, because OBR is checked first.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            bool hasMatched;
            // Check segment grammar:
            hasMatched = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("OBR", options.Version) || hasMatched) {
                return hasMatched;
            }
            hasMatched = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ORC", options.Version) || hasMatched) {
                return hasMatched;
            }
            hasMatched = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NTE", options.Version) || hasMatched) {
                return hasMatched;
            }
            // New nested-group instances are built only to call their CanConsume. Four such checks
            // are made, for TIMING_QTY, SPECIMEN, RESULT and COMMON_ORDER.
            TIMING_QTY_OUL_R24 TIMING_QTYIncomingModel = new TIMING_QTY_OUL_R24();
            hasMatched = TIMING_QTYIncomingModel.CanConsume(availableData, options);
            if (this.IsRequired("TIMING_QTY", options.Version) || hasMatched) {
                return hasMatched;
            }
            SPECIMEN_OUL_R24 SPECIMENIncomingModel = new SPECIMEN_OUL_R24();
            hasMatched = SPECIMENIncomingModel.CanConsume(availableData, options);
            if (this.IsRequired("SPECIMEN", options.Version) || hasMatched) {
                return hasMatched;
            }
            RESULT_OUL_R24 RESULTIncomingModel = new RESULT_OUL_R24();
            hasMatched = RESULTIncomingModel.CanConsume(availableData, options);
            if (this.IsRequired("RESULT", options.Version) || hasMatched) {
                return hasMatched;
            }
            hasMatched = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("CTI", options.Version) || hasMatched) {
                return hasMatched;
            }
            // ROL and PRT use the same case-insensitive prefix test as the other single segments.
            hasMatched = availableData.StartsWith("ROL", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ROL", options.Version) || hasMatched) {
                return hasMatched;
            }
            hasMatched = availableData.StartsWith("PRT", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PRT", options.Version) || hasMatched) {
                return hasMatched;
            }
            COMMON_ORDER_OUL_R24 COMMON_ORDERIncomingModel = new COMMON_ORDER_OUL_R24();
            hasMatched = COMMON_ORDERIncomingModel.CanConsume(availableData, options);
            if (this.IsRequired("COMMON_ORDER", options.Version) || hasMatched) {
                return hasMatched;
            }
            // Returns false only after all ten parts proved optional and unmatched.
            return false;
        }

        /// <summary>
        /// Returns this type's own map rather than a table shared between group classes.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "ORDER";

        /// <summary>
        /// Runs once per type, before first use, so the map is filled before any instance reads it.
        /// </summary>
        static ORDER_OUL_R24() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OUL_R24));
        }


        #region ToString

        /// <summary>
        /// Writes the ten parts in parsing order and skips null parts, null or empty arrays, and
        /// any part whose text is null or empty. The rest are joined with \r. If only ROL and PRT
        /// are set, with one element each rendering as r and p, the result is r\rp.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> retVal = new List<string>();
            if (this.OBR != null) {
                string str = this.OBR.GetER7(options);
                if (!string.IsNullOrEmpty(str)) {
                    retVal.Add(str);
                }
            }
            if (this.ORC != null) {
                string str = this.ORC.GetER7(options);
                if (!string.IsNullOrEmpty(str)) {
                    retVal.Add(str);
                }
            }
            if ((this.NTE != null)) {
                if ((this.NTE.Length > 0)) {
                    for (int i = 0; i < this.NTE.Length; i++) {
                        string str = this.NTE[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            if ((this.TIMING_QTY != null)) {
                if ((this.TIMING_QTY.Length > 0)) {
                    for (int i = 0; i < this.TIMING_QTY.Length; i++) {
                        string str = this.TIMING_QTY[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            if ((this.SPECIMEN != null)) {
                if ((this.SPECIMEN.Length > 0)) {
                    for (int i = 0; i < this.SPECIMEN.Length; i++) {
                        string str = this.SPECIMEN[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            if ((this.RESULT != null)) {
                if ((this.RESULT.Length > 0)) {
                    for (int i = 0; i < this.RESULT.Length; i++) {
                        string str = this.RESULT[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            if ((this.CTI != null)) {
                if ((this.CTI.Length > 0)) {
                    for (int i = 0; i < this.CTI.Length; i++) {
                        string str = this.CTI[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            if ((this.ROL != null)) {
                if ((this.ROL.Length > 0)) {
                    for (int i = 0; i < this.ROL.Length; i++) {
                        string str = this.ROL[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            if ((this.PRT != null)) {
                if ((this.PRT.Length > 0)) {
                    for (int i = 0; i < this.PRT.Length; i++) {
                        string str = this.PRT[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            // COMMON_ORDER is written last, after PRT, which matches its place in parsing.
            if ((this.COMMON_ORDER != null)) {
                if ((this.COMMON_ORDER.Length > 0)) {
                    for (int i = 0; i < this.COMMON_ORDER.Length; i++) {
                        string str = this.COMMON_ORDER[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            // No separator follows the last part, and a group whose parts are all null gives an
            // empty string.
            return string.Join("\r", retVal.ToArray());
        }
        #endregion
    }
}
