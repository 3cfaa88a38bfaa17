/*
 * Carries one insurance group of IN1, IN2 and IN3 segments for versions v26 through v281, and
 * converts it between text and objects. The caller checks a text line with CanConsume, then lets
 * ConsumeTextSegmentsForGroup pop the three segments from a shared stack in fixed order. GetER7
 * turns the populated segments back into carriage-return separated text. Required flags come from
 * a static dictionary that the static constructor fills once for the class and that all instances
 * share.
 */
namespace FenveLix {
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using System;

    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class INSURANCE_OPL_O37 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Single copy for every instance. It is filled in the static constructor and returned by
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// IN1 is required and non-repeating. It is at position 17 in v26, 21 in v27, and 22 in v28
        /// and v281, and the classification attribute matches v26.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("17 IN1", 17)]
        [HL7Field(HL7Version.v26, 17, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 {
            get;
            set;
        }
        
        /// <summary>
        /// Optional IN2, one position after IN1 in every version: 18, 22, 23, 23.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("18 IN2", 18)]
        [HL7Field(HL7Version.v26, 18, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 {
            get;
            set;
        }
        
        /// <summary>
        /// Optional IN3, one position after IN2: 19, 23, 24, 24.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("19 IN3", 19)]
        [HL7Field(HL7Version.v26, 19, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 23, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.False, "IN3")]
        public IN3 IN3 {
            get;
            set;
        }
        
        /// <summary>
        /// Pops IN1, IN2 and IN3 off the same stack in that order. The stack is consumed as it
        /// goes, so reordering these assignments changes what each segment type is offered.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
        
        /// <summary>
        /// Tests the line against the first segment that is required for options.Version or that
        /// the line already starts with. The result is whether the line starts with that segment's
        /// name. In every listed version IN1 is required, so a line starting "IN2" or "IN3" gives
        /// false, while "in1|..." gives true because the check ignores case. StartsWith runs on
        /// every path, which means a null line throws. An empty line yields false.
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
                        // None of the three is required here and the line matches none of them.
                        return false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Lets the base class read this group's static dictionary.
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
        /// Allocates the shared dictionary and passes it, with this class's Type, to the setup
        /// helper. The allocation has to come first because the field starts null.
        /// </summary>
        static INSURANCE_OPL_O37() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OPL_O37));
        }
        
        /// <summary>
        /// Collects the text of each set segment, skipping null properties and null or empty
        /// results, and keeps the IN1, IN2, IN3 order. As an example, IN1 "IN1|p" and IN3 "IN3|q"
        /// give "IN1|p\rIN3|q". An empty group gives "".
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
            if ((this.IN3 != null)) {
                string in3Text = this.IN3.GetER7(options);
                if ((string.IsNullOrEmpty(in3Text) == false)) {
                    segments.Add(in3Text);
                }
            }
            // The carriage return appears only between segments.
            return string.Join("\r", segments.ToArray());
        }
    }
}
