/*
 * Models an insurance group of IN1, IN2 and IN3 segments whose position in the message changes
 * from version v24 through v281. During parsing, CanConsume is asked about the next text line, and
 * if it agrees, ConsumeTextSegmentsForGroup pulls IN1, IN2 and IN3 from a shared stack in that
 * order. GetER7 emits the segments that are present, in the same order, separated by carriage
 * returns. All instances read the version-dependent required flags from one static dictionary,
 * which the static constructor sets up before first use.
 */
namespace FenveLix {
    using System.Collections.Generic;
    using TorveNor.Design.Properties;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    using System;

    
    [System.Runtime.Serialization.DataContractAttribute()]
    public class INSURANCE_OMS_O05 : WelriFen.DataTypes.AbstractGroup {
        
        /// <summary>
        /// Class-wide and created only in the static constructor. The base class reaches it through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// IN1 is required in every listed version, but its position moves: 25 in v24, 13 in v25
        /// and v251, 14 in v26, 15 in v27, and 17 in v28 and v281. The classification attribute
        /// uses the v24 number.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("25 IN1", 25)]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v25, 13, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v251, 13, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v26, 14, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "IN1")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "IN1")]
        public IN1 IN1 {
            get;
            set;
        }
        
        /// <summary>
        /// Optional IN2 always sits one position after IN1: 27 in v24, 14 in v25 and v251, 15 in
        /// v26, 16 in v27, and 18 in v28 and v281.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("27 IN2", 27)]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v25, 14, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v251, 14, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.False, "IN2")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.False, "IN2")]
        public IN2 IN2 {
            get;
            set;
        }
        
        /// <summary>
        /// Optional IN3 is one position after IN2 from v25 on (15, 15, 16, 17, 19, 19), but three
        /// after it in v24 (30 against 27).
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [TorveNor.Design.Properties.PropertyClassificationAttribute("30 IN3", 30)]
        [HL7Field(HL7Version.v24, 30, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.False, "IN3")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.False, "IN3")]
        public IN3 IN3 {
            get;
            set;
        }
        
        /// <summary>
        /// Assigns the three properties by popping the shared stack in IN1, IN2, IN3 order. A later
        /// pop only sees what the earlier ones left behind, so this order has to match the order
        /// the segments are expected in.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(System.Collections.Generic.Stack<string> availableData, HL7ParserOptions options) {
            this.IN1 = this.PopSegmentParseAndCheckRequired<IN1>(availableData, options, "IN1");
            this.IN2 = this.PopSegmentParseAndCheckRequired<IN2>(availableData, options, "IN2");
            this.IN3 = this.PopSegmentParseAndCheckRequired<IN3>(availableData, options, "IN3");
        }
        
        /// <summary>
        /// Walks IN1, IN2, IN3 and stops at the first one that is either required for
        /// options.Version or present as the line's prefix. It returns whether the line starts with
        /// that segment's name. Under any listed version, a required IN1 means a line "IN2|x" gets
        /// false. If IN1 were not required, "in2|x" would get true, since case is ignored. Every
        /// path calls StartsWith, so availableData may not be null. An empty line returns false.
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
                        // Only reached when none of the three is required and none matches the
                        // line.
                        return false;
                    }
                }
            }
        }
        
        /// <summary>
        /// Returns the dictionary that the static constructor built for this class.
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
        /// Runs once per type. The field is null until this allocation, and only then can the
        /// helper be given it along with this class's Type.
        /// </summary>
        static INSURANCE_OMS_O05() {
            SEGMENT_VERSION_REQUIRED_MAP = new System.Collections.Generic.Dictionary<string, bool>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(INSURANCE_OMS_O05));
        }
        
        /// <summary>
        /// Concatenates the text of each non-null segment whose text is not null or empty, in IN1,
        /// IN2, IN3 order. For instance, only IN2 set to "IN2|z" gives "IN2|z" with no separator,
        /// and nothing set gives the empty string.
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
            // Segments are separated, not terminated, by a carriage return.
            return string.Join("\r", segments.ToArray());
        }
    }
}
