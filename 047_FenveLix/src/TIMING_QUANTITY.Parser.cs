/*
 * Reads and writes the HL7 timing group of one TQ1 segment followed by any number of TQ2 segments,
 * in ER7 text. CanConsume, ConsumeTextSegmentsForGroup and GetER7 walk the two members in the same
 * order. The required-member map is built once from this class's type and shared by all instances.
 */
using System;
using System.Collections.Generic;
using WelriFen.DataTypes;

namespace FenveLix
{
    /// <summary>
    /// Parsing and ER7 writing for the TIMING_QUANTITY group, whose properties stand in the client copy of the
    /// class; it reads and writes its members in the same order as its neighbours.
    /// </summary>
    public partial class TIMING_QUANTITY
    {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        static TIMING_QUANTITY()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_QUANTITY));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "TIMING_QUANTITY"; }
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            // Read after TQ1 from the same stack, so TQ2 lines are taken only once the TQ1 slot
            // has been dealt with.
            TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool thisConsume;
            // If TQ1 is required for the version, a line not starting with "TQ1" ends the check
            // with false, even when it starts with "TQ2". If TQ1 is optional, a "TQ2" line is
            // accepted at the second check.
            thisConsume = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ1", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            thisConsume = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ2", options.Version) || thisConsume)
            {
                return thisConsume;
            }
            return false;
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> stringsToConcat = new List<string>();
            if (TQ1 != null)
            {
                stringsToConcat.Add(TQ1.GetER7(options));
            }
            if (TQ2 != null)
            {
                foreach (var item in TQ2)
                {
                    stringsToConcat.Add(item.GetER7(options));
                }
            }
            // Null members and empty outputs leave no blank lines; the rest are joined with
            // carriage returns.
            stringsToConcat.RemoveAll(string.IsNullOrEmpty);
            return string.Join("\r", stringsToConcat.ToArray());
        }
    }
}
