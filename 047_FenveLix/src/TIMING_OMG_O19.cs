/*
 * Represents a TIMING group, one required TQ1 followed by any number of TQ2 segments, that moves
 * between ER7 text and DataContract objects. Parsing reads from a stack of segment strings: TQ1
 * first, then the TQ2 run. Writing produces TQ1 and then each TQ2, leaving out empty output and
 * joining the rest with carriage returns. CanConsume gates entry to the group by the prefix of the
 * next line. One static required-flag map, built once for the type, serves all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.ServiceLayer.Services.Folder;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class TIMING_OMG_O19 : AbstractGroup
    {
        //Static Properties
        static private Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        /// <summary>
        /// Positions per version: 24 in v25 and v251, 25 in v26, 28 in v27, 29 in v28 and v281.
        /// PropertyClassification repeats the v25 number.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 TQ1", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }

        /// <summary>
        /// Each TQ2 position is one past the TQ1 position for the same version. The array is
        /// optional and may hold many segments.
        /// </summary>
        [DataMember]
        [PropertyClassification("25 TQ2", 25)]
        [HL7Field(HL7Version.v25, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v251, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }


        //Functions

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Keep TQ1 before TQ2: the stack is shared, and the helpers see its strings in the
            // order they are called.
            this.TQ1 = PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1" );
            this.TQ2 = PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2" );
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // For a version where TQ1 counts as required, only a line starting with TQ1 in any
            // case opens the group. "TQ2|..." is refused even though TQ2 belongs to it.
            if (IsRequired("TQ1", options.Version) || availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            }

            // Tried only after TQ1 proved optional and absent, and it accepts the line when it
            // starts with TQ2.
            if (IsRequired("TQ2", options.Version) || availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            }

            // No required segment and no matching prefix, for example an empty line, so the group
            // does not claim it.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "TIMING";

        /// <summary>
        /// Fills the shared map once before the type's first use, for every version the attributes
        /// list.
        /// </summary>
        static TIMING_OMG_O19()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_OMG_O19));
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> segments = new List<string>();

            if (this.TQ1 != null)
            {
                string segmentResult = this.TQ1.GetER7(options);
                // Segments returning "" are skipped so no empty entry reaches the join.
                if (!string.IsNullOrEmpty(segmentResult))
                {
                    segments.Add(segmentResult);
                }
            }

            // Null or zero-length TQ2 writes nothing.
            if (this.TQ2 != null && this.TQ2.Length > 0)
            {
                for (int i=0; i<this.TQ2.Length; i++)
                {
                    string segmentResult = this.TQ2[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentResult))
                    {
                        segments.Add(segmentResult);
                    }
                }
            }

            // Example: "TQ1|1" plus two TQ2 strings give three segments joined by two "\r".
            // Nothing set gives "".
            return string.Join("\r", segments.ToArray());
        }
    }
}
