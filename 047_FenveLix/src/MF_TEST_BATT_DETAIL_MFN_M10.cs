/*
 * Models one battery-detail group: a single OM5 followed by any number of OM4 segments, read from
 * a shared stack of segment strings and written back as carriage-return-separated ER7 text.
 * CanConsume decides whether a line can open the group, ConsumeTextSegmentsForGroup then pops OM5
 * and the OM4 run in that order, and GetER7 writes them out in the same order. A static map of
 * segment names to required flags is filled once by the static constructor and handed to
 * AbstractGroup through MAP_OF_SEGMENT_TO_REQUIRED, so every instance shares it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class MF_TEST_BATT_DETAIL_MFN_M10 : AbstractGroup
    {
        /// <summary>
        /// Shared by all instances of this type; the field initializer runs before the static
        /// constructor body, so the map already exists when SetupStaticPropertyMap receives it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
        #region Properties
        /// <summary>
        /// OM5 is marked non-repeating and required under every listed version; only its number
        /// differs from version to version.
        /// </summary>
        [DataMember]
        [PropertyClassification("5 OM5", 5)]
        [HL7FieldAttribute(HL7Version.v23, 5, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "OM5")]
        [HL7FieldAttribute(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "OM5")]
        public OM5 OM5 {get;set;}
        /// <summary>
        /// OM4 is marked repeating and optional under every listed version, which is why it is an
        /// array that may hold any number of segments, including none.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("8 OM4", 8)]
        [HL7FieldAttribute(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v231, 8, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v24, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v26, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v27, 10, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "OM4")]
        [HL7FieldAttribute(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "OM4")]
        public OM4[] OM4 {get;set;}
        #endregion
        
        #region Parsing
        /// <summary>
        /// OM5 is popped before the OM4 run, following segment order within the group.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OM5 = PopSegmentParseAndCheckRequired<OM5>(availableData, options, "OM5");
            OM4 = PopSegmentParseAndCheckRequiredArray<OM4>(availableData, options, "OM4");
             
        }

        /// <summary>
        /// Members are checked in declaration order, and the first one that is required for
        /// options.Version or whose name prefixes the line decides the answer. Example: with OM5
        /// required, "OM4|x" returns false at once and OM4 is never tested; if OM5 were not
        /// required for that version, the check falls through to OM4 and returns true. The prefix
        /// test ignores case, so "om5|..." matches as well.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool om5Test = availableData.StartsWith("OM5", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM5", options.Version) || om5Test)
                return om5Test;
            bool om4Test = availableData.StartsWith("OM4", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM4", options.Version) || om4Test)
                return om4Test;
            return false;
        }
        #endregion

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }

        public override string HL7ENTITY_TYPE_NAME { get { return @"MF_TEST_BATT_DETAIL"; } }

        #region Static Constructor
        static MF_TEST_BATT_DETAIL_MFN_M10()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(MF_TEST_BATT_DETAIL_MFN_M10));
        }
        #endregion
                            
                    
        #region ER7 Representations
        /// <summary>
        /// Example: OM5 "OM5|a" with OM4s "OM4|x" and "OM4|y" gives "OM5|a\rOM4|x\rOM4|y" with no
        /// trailing separator; null members and empty renders are skipped, and with nothing set the
        /// result is an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {                
            List<string> segments = new List<string>();
            if (OM5 != null)
            {
                string segmentString = OM5.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }    
            if (OM4 != null)
            {
                for (int i0 = 0; i0 < OM4.Length; i0++)
                {
                    string segmentString = OM4[i0].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }    
                }        
            }    
            return string.Join("\r", segments.ToArray());
        }    
        #endregion                

    }
}
