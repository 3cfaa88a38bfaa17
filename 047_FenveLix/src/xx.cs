/*
 * Defines a serializable HL7 group holding at most one OM2, one OM3 and one OM4 segment, and reads
 * and writes them in ER7 text. The three data members carry the parsed segments. Parsing pops them
 * from the shared stack in OM2, OM3, OM4 order; CanConsume checks the same order, and GetER7
 * writes them back in it. The required-member map is built once from this class's type and shared
 * by all instances.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// The OM2, OM3 and OM4 group of MF_TEST_NUMERIC (v23). Only the client copy of the product
    /// held it (082); its properties are built here, with parsing and ER7 writing like its
    /// neighbours.
    /// </summary>
    [DataContract]
    public class xx : AbstractGroup
    {
        /// <summary>
        /// Marked as data members so the parsed segments travel with the group when it is
        /// serialized.
        /// </summary>
        [DataMember]
        public OM2 OM2 { get; set; }

        [DataMember]
        public OM3 OM3 { get; set; }

        [DataMember]
        public OM4 OM4 { get; set; }

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static xx()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(xx));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // The entity name is the class name itself, as it is in the neighbouring groups.
            get { return "xx"; }
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            OM2 = PopSegmentParseAndCheckRequired<OM2>(availableData, options, "OM2");
            OM3 = PopSegmentParseAndCheckRequired<OM3>(availableData, options, "OM3");
            OM4 = PopSegmentParseAndCheckRequired<OM4>(availableData, options, "OM4");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool thisConsume;
            // OM3 can open the group only when OM2 is not required for the version, and OM4 only
            // when neither OM2 nor OM3 is required. A required segment that does not match returns
            // false at once.
            thisConsume = availableData.StartsWith("OM2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM2", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("OM3", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM3", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("OM4", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OM4", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            return false;
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> stringsToConcat = new List<string>();
            if (OM2 != null)
            {
                stringsToConcat.Add(OM2.GetER7(options));
            }
            if (OM3 != null)
            {
                stringsToConcat.Add(OM3.GetER7(options));
            }
            if (OM4 != null)
            {
                stringsToConcat.Add(OM4.GetER7(options));
            }
            // A group with no segment set writes an empty string, and empty segment texts leave no
            // blank lines.
            stringsToConcat.RemoveAll(string.IsNullOrEmpty);
            return string.Join("\r", stringsToConcat.ToArray());
        }
    }
}
