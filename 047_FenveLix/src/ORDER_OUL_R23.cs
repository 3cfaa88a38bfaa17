/*
 * Represents the ORDER group of an OUL R23 message: an OBR segment, an ORC segment, repeating NTE
 * notes, nested TIMING_QTY and RESULT groups, and repeating CTI segments, in that order.
 * CanConsume looks at one segment line and decides whether this group can begin there.
 * ConsumeTextSegmentsForGroup then takes segments from a shared stack into the properties in that
 * same order. GetER7 walks the properties in that order again to write the group back out as text
 * separated by carriage returns. The required flags for each part and version come from a static
 * map that SetupStaticPropertyMap fills once from this type.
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
    /// Data-contract serialization covers only the members marked DataMember, which here are the
    /// six part properties.
    /// </summary>
    [DataContract()]
    public class ORDER_OUL_R23 : AbstractGroup {
        /// <summary>
        /// Static, so every instance shares one map. The static constructor fills it before the
        /// type is first used, and MAP_OF_SEGMENT_TO_REQUIRED hands it to the base class.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// The HL7Field attributes mark OBR required in all six listed versions and give its
        /// position per version, for example 25 in v25 and 32 in v28. When IsRequired reports OBR
        /// as required, CanConsume accepts only lines that start with OBR.
        /// </summary>
        [DataMember()]
        [PropertyClassification("25 OBR", 25)]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v26, 23, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v27, 31, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR {
            get; set;
        }

        /// <summary>
        /// Marked optional through v27 and required in v28 and v281. CanConsume and the parse
        /// helpers both receive options, so the flag that applies depends on options.Version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("26 ORC", 26)]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "ORC")]
        [HL7Field(HL7Version.v28, 35, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 35, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC {
            get; set;
        }

        /// <summary>
        /// Repeating segment, stored as an array. A null array and a zero-length array both write
        /// nothing in GetER7.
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
        /// Holds nested groups rather than single segments. It is read with ProcessGroupArray, and
        /// CanConsume tests it by asking a new TIMING_QTY_OUL_R23 instance.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("28 TIMING_QTY", 28)]
        [HL7Field(HL7Version.v25, 28, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R23")]
        [HL7Field(HL7Version.v251, 28, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R23")]
        [HL7Field(HL7Version.v26, 27, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R23")]
        [HL7Field(HL7Version.v27, 35, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R23")]
        [HL7Field(HL7Version.v28, 45, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R23")]
        [HL7Field(HL7Version.v281, 45, HL7Repeat.True, HL7Required.False, "TIMING_QTY_OUL_R23")]
        public TIMING_QTY_OUL_R23[] TIMING_QTY {
            get; set;
        }

        /// <summary>
        /// Read after the TIMING_QTY groups and before CTI, both in parsing and in GetER7.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("34 RESULT", 34)]
        [HL7Field(HL7Version.v25, 34, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R23")]
        [HL7Field(HL7Version.v251, 34, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R23")]
        [HL7Field(HL7Version.v26, 31, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R23")]
        [HL7Field(HL7Version.v27, 39, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R23")]
        [HL7Field(HL7Version.v28, 49, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R23")]
        [HL7Field(HL7Version.v281, 49, HL7Repeat.True, HL7Required.False, "RESULT_OUL_R23")]
        public RESULT_OUL_R23[] RESULT {
            get; set;
        }

        [DataMember()]
        [PropertyClassificationAttribute("42 CTI", 42)]
        [HL7Field(HL7Version.v25, 42, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v251, 42, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v26, 37, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v27, 46, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 56, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 56, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI {
            get; set;
        }

        /// <summary>
        /// Assigns each property from the same stack in a fixed order, so each call sees only the
        /// segments that earlier calls left. Swapping two lines would hand segments to the wrong
        /// property. Single segments use PopSegmentParseAndCheckRequired, repeating segments use
        /// its Array form, and nested groups use ProcessGroupArray. Each call gets the same name
        /// string that CanConsume passes to IsRequired.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.TIMING_QTY = this.ProcessGroupArray<TIMING_QTY_OUL_R23>(availableData, options, "TIMING_QTY");
            this.RESULT = this.ProcessGroupArray<RESULT_OUL_R23>(availableData, options, "RESULT");
            this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
        }

        /// <summary>
        /// Tests the parts in declared order and stops at the first one that either matches or is
        /// required for options.Version, returning whether that part matched. An unmatched optional
        /// part is passed over. With OBR required, a line beginning ORC returns false at once, and
        /// ORC is never checked. A line beginning obr returns true, because the prefix test ignores
        /// case. When no part matches and none is required, the result is false.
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
            // This instance exists only to ask the nested group whether it can start at the line.
            // It is not kept.
            TIMING_QTY_OUL_R23 TIMING_QTYIncomingModel = new TIMING_QTY_OUL_R23();
            hasMatched = TIMING_QTYIncomingModel.CanConsume(availableData, options);
            if (this.IsRequired("TIMING_QTY", options.Version) || hasMatched) {
                return hasMatched;
            }
            RESULT_OUL_R23 RESULTIncomingModel = new RESULT_OUL_R23();
            hasMatched = RESULTIncomingModel.CanConsume(availableData, options);
            if (this.IsRequired("RESULT", options.Version) || hasMatched) {
                return hasMatched;
            }
            hasMatched = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("CTI", options.Version) || hasMatched) {
                return hasMatched;
            }
            // Reached only when every part was optional for this version and none matched the
            // line.
            return false;
        }

        /// <summary>
        /// Returns this type's own static map, so each group class keeps its own table of required
        /// flags.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// ORDER_OUL_R24 and ORDER_PGL_PC6 return the same name, so this value alone does not
        /// identify the message variant.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME => "ORDER";

        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, so the map
        /// exists before any instance needs it.
        /// </summary>
        static ORDER_OUL_R23() {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_OUL_R23));
        }


        #region ToString

        /// <summary>
        /// Renders each part in parsing order and skips null parts and parts whose text is null or
        /// empty. It then joins the rest with carriage returns. With OBR rendering as a, ORC null
        /// and two NTE rendering as b and c, the result is a\rb\rc. A group whose parts are all
        /// null gives an empty string.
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
            // Each nested group adds its whole GetER7 text as one entry of the list.
            if ((this.TIMING_QTY != null)) {
                if ((TIMING_QTY.Length > 0)) {
                    for (int i = 0; i < TIMING_QTY.Length; i++) {
                        string str = TIMING_QTY[i].GetER7(options);
                        if (!string.IsNullOrEmpty(str)) {
                            retVal.Add(str);
                        }
                    }
                }
            }
            if ((this.RESULT != null)) {
                if ((RESULT.Length > 0)) {
                    for (int i = 0; i < RESULT.Length; i++) {
                        string str = RESULT[i].GetER7(options);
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
            // The separator goes only between parts, so the result has no trailing carriage
            // return.
            return string.Join("\r", retVal.ToArray());
        }
        #endregion
    }
}
