/*
 * Represents an insurance group of IN1, IN2 and a list of IN3 segments, across versions v23 to
 * v26. CanConsume screens the next text line, and ConsumeTextSegmentsForGroup then pops IN1 and
 * IN2 singly and IN3 as an array from a shared stack, in that order. GetER7 writes IN1, IN2 and
 * then every IN3 element back out, separated by carriage returns. The required flags for each
 * version live in a static dictionary that is filled once in the static constructor and shared by
 * all instances.
 */
namespace FenveLix {
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using System;

    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class INSURANCE_ORM_O01 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Shared across instances and created in the static constructor. The base class sees it
        /// through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// IN1 is required and single. Its position is 26 in v23, 25 in v231 and v24, and 12 in
        /// v25, v251 and v26. The classification attribute uses the v23 value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("26 IN1", 26)]
        [HL7Field(HL7Version.v23, 26, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v231, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 {
            get;
            set;
        }
        
        /// <summary>
        /// Optional IN2, at 28, 27, 27, 13, 13 and 13 across the same versions.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("28 IN2", 28)]
        [HL7Field(HL7Version.v23, 28, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v231, 27, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 {
            get;
            set;
        }
        
        /// <summary>
        /// IN3 is an array in every version, but only the v231 attribute marks it as repeating.
        /// Positions are 31, 30, 30, 14, 14 and 14.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("31 IN3", 31)]
        [HL7Field(HL7Version.v23, 31, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v231, 30, HL7Repeat.True, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.False, "IN3")]
        public IN3[] IN3 {
            get;
            set;
        }
        
        /// <summary>
        /// Reads IN1 and IN2 as single segments and then IN3 through the array variant, all from
        /// the one stack. IN3 has to come last so that it only sees what IN1 and IN2 left.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequiredArray<IN3>(availableData, options, "IN3");
        }
        
        /// <summary>
        /// Finds the first of IN1, IN2, IN3 that is required for options.Version or that the line
        /// begins with, and answers whether the line begins with that name. IN1 is required in
        /// every listed version, so "IN3|..." returns false while "in1|..." returns true, since
        /// case is ignored. A null line throws from StartsWith, and an empty one returns false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            if (((IsRequired("IN1", options.Version) || availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase)) == true)) {
                return availableData.StartsWith("IN1", StringComparison.OrdinalIgnoreCase);
            }
            else {
                if ((IsRequired("IN2", options.Version) || availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase))) {
                    return availableData.StartsWith("IN2", StringComparison.OrdinalIgnoreCase);
                }
                else {
                    if ((IsRequired("IN3", options.Version) || availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase))) {
                        return availableData.StartsWith("IN3", StringComparison.OrdinalIgnoreCase);
                    }
                    else {
                        // Reached when no segment is required and the line starts with none of the
                        // three names.
                        return false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns this class's static dictionary to the base class.
        /// </summary>
        protected override System.Collections.Generic.Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "INSURANCE";
            }
        }
        
        /// <summary>
        /// Creates the dictionary and then fills it through the shared helper, passing this class's
        /// Type. The field is null until the first line runs.
        /// </summary>
        static INSURANCE_ORM_O01() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_ORM_O01));
        }
        
        /// <summary>
        /// Writes IN1, then IN2, then every IN3 element in array order. Null properties and null or
        /// empty texts are skipped. IN3 elements are called directly, so the array must not hold
        /// null entries. For example, IN1 "IN1|a" with IN3 holding "IN3|x" and "IN3|y" gives
        /// "IN1|a\rIN3|x\rIN3|y".
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> segments = new List<string>();
            if ((this.IN1 != null)) {
                string in1Text = this.IN1.GetER7(options);
                if ((string.IsNullOrEmpty(in1Text) == false)) {
                    segments.Add(in1Text);
                }
            }
            if ((this.IN2 != null)) {
                string in2Text = this.IN2.GetER7(options);
                if ((string.IsNullOrEmpty(in2Text) == false)) {
                    segments.Add(in2Text);
                }
            }
            // A null or zero-length IN3 array adds nothing.
            if (((this.IN3 != null) 
                        && (this.IN3.Length > 0))) {
                for (int index = 0; (index < this.IN3.Length); index = (index + 1)) {
                    string in3Text = this.IN3[index].GetER7(options);
                    if ((string.IsNullOrEmpty(in3Text) == false)) {
                        segments.Add(in3Text);
                    }
                }
            }
            // Segments are joined with "\r", with no trailing separator.
            return string.Join("\r", segments.ToArray());
        }
    }
}
