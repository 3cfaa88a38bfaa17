/*
 * Models an HL7 v2 group made of one OM3 segment followed by any number of OM4 segments, for
 * reading and writing. During parsing, CanConsume decides whether a text line can open this group,
 * then ConsumeTextSegmentsForGroup fills OM3 and then OM4 from the shared stack of lines. GetER7
 * turns the filled fields back into carriage-return separated text. The requirement map is static,
 * so every instance shares the one filled in the static constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class MF_TEST_CAT_DETAIL : AbstractGroup
    {

        /// <summary>
        /// Filled once by the static constructor and handed to the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED, so all instances share it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        private OM3 _Om3;
        private OM4[] _Om4;

        /// <summary>
        /// OM3 is required and single in all seven listed versions; its position runs from 6 in v23
        /// to 9 in v26 and v27.
        /// </summary>
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7Field(HL7Version.v23, 6, HL7Repeat.False, HL7Required.True, "OM3")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OM3")]
        [DataMember]
        [PropertyClassification("6 OM3", 6)]
        public OM3 OM3
        {
            get
            {
                return _Om3;
            }
            set
            {
                _Om3 = value;
            }
        }

        /// <summary>
        /// OM4 is optional and repeating in every listed version, which is why it is held as an
        /// array.
        /// </summary>
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7Field(HL7Version.v23, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        [DataMember]
        [PropertyClassification("9 OM4", 9)]
        public OM4[] OM4
        {
            get
            {
                return _Om4;
            }
            set
            {
                _Om4 = value;
            }
        }


        /// <summary>
        /// Both calls work on the same stack, so OM3 is read before OM4 to follow their order in
        /// the message.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        { 
            this.OM3 = PopSegmentParseAndCheckRequired<OM3>(availableData, options, "OM3"); 
            this.OM4 = PopSegmentParseAndCheckRequiredArray<OM4>(availableData, options, "OM4"); 
        }

        /// <summary>
        /// The first child that is either required for options.Version or matches the line decides
        /// the answer. With OM3 reported as required, a line starting "OM4" returns false at the
        /// OM3 check. With OM3 optional, that line falls through to the OM4 test and returns true.
        /// The tests are case-insensitive prefix matches, and availableData must not be null.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            bool thisSegment = availableData.StartsWith("OM3", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("OM3", options.Version) || thisSegment)
                return thisSegment; 
            thisSegment = availableData.StartsWith("OM4", StringComparison.OrdinalIgnoreCase); 
            if(IsRequired("OM4", options.Version) || thisSegment)
                return thisSegment; 
            return false; 
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return "MF_TEST_CAT_DETAIL"; } }

        static MF_TEST_CAT_DETAIL()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_TEST_CAT_DETAIL));
        }

        /// <summary>
        /// Present segments are written in field order, and null or empty results are dropped. If
        /// OM3 gives "A" and two OM4 entries give "B" and "", the result is "A\rB". With nothing
        /// set, the result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> valueList = new List<string>();
            string segmentValue;
            
            if(OM3 != null)
            {
                segmentValue = OM3.GetER7(options);
                if (!string.IsNullOrEmpty(segmentValue))
                {
                    valueList.Add(segmentValue);
                } 
            }

            if(OM4 != null && OM4.Length > 0)
            {
                for(int i = 0; i < OM4.Length; i++)
                {
                    segmentValue = OM4[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentValue))
                    {
                        valueList.Add(segmentValue);
                    } 
                }
                
            }

            // A carriage return goes between segments, with none after the last one.
            return string.Join("\r", valueList.ToArray());
        }

    }
}
