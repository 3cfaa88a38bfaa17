/*
 * Models a group of optional OM2 and OM3 segments followed by a list of OM4 segments. The group
 * reads its segments from a shared stack, tells a caller whether a single line can begin it, and
 * writes the segments back as ER7 text. CanConsume looks only at the start of one line, while
 * ConsumeTextSegmentsForGroup reads from the stack. A static map is built once from
 * typeof(xx_MFN_M08) and exposed to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
namespace FenveLix
{
    /// <summary>
    /// HL7 Message Entity for xx_MFN_M08. This type is part of the HL7 specification and will not be persisted directly
    /// See <see cref="AbstractGroup"/> for the abstract class this is derived from.
    /// </summary> 
    [ DataContract ]
    public class xx_MFN_M08 : AbstractGroup
    {
        /// <summary>
        /// Filled once by the static constructor and shared by all instances.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// OM2 stays optional in every version while its position shifts: 7 up to v251, 8 in v26
        /// and v27, and 9 in v28 and v281.
        /// </summary>
        [ DataMember ]
        [ PropertyClassification ( "7 OM2", 7 )]
        [ HL7Field(HL7Version.v23, 7, HL7Repeat.False, HL7Required.False, "OM2") ]
        [ HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.False, "OM2") ]
        [ HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.False, "OM2") ]
        [ HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.False, "OM2") ]
        [ HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.False, "OM2") ]
        [ HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "OM2") ]
        [ HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.False, "OM2") ]
        [ HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.False, "OM2") ]
        [ HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.False, "OM2") ]
        public OM2 OM2 { get; set; }
        /// <summary>
        /// OM3's position does not grow steadily with version: it is 10 in v23 and v24 but 8 in
        /// v231, v25 and v251, then 9 in v26 and v27 and 10 in v28 and v281.
        /// </summary>
        [ DataMember ]
        [ PropertyClassification ( "10 OM3", 10 )]
        [ HL7Field(HL7Version.v23, 10, HL7Repeat.False, HL7Required.False, "OM3") ]
        [ HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "OM3") ]
        [ HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "OM3") ]
        [ HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "OM3") ]
        [ HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "OM3") ]
        [ HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "OM3") ]
        [ HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.False, "OM3") ]
        [ HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "OM3") ]
        [ HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "OM3") ]
        public OM3 OM3 { get; set; }
        /// <summary>
        /// OM4 is marked repeating only in v28 and v281, yet it is an array and is read with the
        /// array helper in every version.
        /// </summary>
        [ DataMember ]
        [ PropertyClassification ( "13 OM4", 13 )]
        [ HL7Field(HL7Version.v23, 13, HL7Repeat.False, HL7Required.False, "OM4") ]
        [ HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "OM4") ]
        [ HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "OM4") ]
        [ HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "OM4") ]
        [ HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "OM4") ]
        [ HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "OM4") ]
        [ HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "OM4") ]
        [ HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "OM4") ]
        [ HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "OM4") ]
        public OM4[] OM4 { get; set; }
        
        /// <summary>
        /// There are no version branches: every version reads OM2, OM3 and then OM4 from the shared
        /// stack in this order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.OM2 = this.PopSegmentParseAndCheckRequired<OM2 >( availableData, options, "OM2");
            this.OM3 = this.PopSegmentParseAndCheckRequired<OM3 >( availableData, options, "OM3");
            this.OM4 = this.PopSegmentParseAndCheckRequiredArray<OM4 >( availableData, options, "OM4");
        }
        /// <summary>
        /// Checks only the start of one line, ignoring case. Each step either decides or falls
        /// through. A line starting with OM2 returns true. If OM2 is required for options.Version
        /// and the line does not start with it, the result is false without looking further. For
        /// example, when OM2 is required, a line starting with OM3 gives false. When nothing is
        /// required, the same line gives true at the second step. A line that matches none of the
        /// three gives false.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool omm = availableData.StartsWith("OM2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM2", options.Version) || omm)
            {
                return omm;
            }
            bool omn = availableData.StartsWith("OM3", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM3", options.Version) || omn)
            {
                return omn;
            }
            bool omo = availableData.StartsWith("OM4", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM4", options.Version) || omo)
            {
                return omo;
            }
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        static xx_MFN_M08()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(xx_MFN_M08));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "xx";
            }
        }
        
        /// <summary>
        /// Null segments, and segments whose ER7 text is null or empty, are left out, so no empty
        /// entries appear between separators. With OM2 set, OM3 null and two OM4 entries, the
        /// result is three strings joined by carriage returns. This group writes no Z segments.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> stringsToReturn = new List<string>();
            if ( OM2 != null )
            {
                string toConvert = OM2.GetER7(options);
                if ( ! string.IsNullOrEmpty(toConvert) )
                {
                    stringsToReturn.Add(toConvert);
                }
            }
            if ( OM3 != null )
            {
                string toConvert = OM3.GetER7(options);
                if ( ! string.IsNullOrEmpty(toConvert) )
                {
                    stringsToReturn.Add(toConvert);
                }
            }
            if ( OM4 != null )
            {
                foreach ( OM4 subGroup in OM4 )
                {
                    string toConvert = subGroup.GetER7(options);
                    if ( ! string.IsNullOrEmpty(toConvert) )
                    {
                        stringsToReturn.Add(toConvert);
                    }
                }
            }
            return string.Join("\r", stringsToReturn.ToArray());
        }
        
    }
}
