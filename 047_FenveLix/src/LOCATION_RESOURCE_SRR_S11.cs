/*
 * Represents an HL7 group of one AIL segment and any number of following NTE segments, readable
 * from segment text and writable back to it. The surrounding parser asks CanConsume whether the
 * current line can open the group, then calls ConsumeTextSegmentsForGroup, which pops AIL first
 * and NTE lines after it from a shared stack. GetER7 emits the segments in the same order,
 * separated by carriage returns.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace FenveLix
{

    [DataContract]
    public class LOCATION_RESOURCE_SRR_S11 : AbstractGroup
    {
        /// <summary>
        /// Assigned in the static constructor, which C# runs once before the type is first used,
        /// and served to the base class via MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string,bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("53 AIL", 53)]
        [HL7Field(HL7Version.v23, 53, HL7Repeat.False, HL7Required.True, nameof(AIL))]
        public AIL AIL { get; set; }

        [DataMember]
        [PropertyClassification("10 NTE", 10)]
        [HL7Field(HL7Version.v23, 10, HL7Repeat.True, HL7Required.False, nameof(NTE))]
        public NTE[] NTE { get; set; }


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The stack is shared, so this order decides which lines each call sees; AIL has to be
            // popped ahead of the notes.
            this.AIL = this.PopSegmentParseAndCheckRequired<AIL>(availableData, options, nameof(AIL));
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, nameof(NTE));
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // If AIL is required for options.Version, only a line starting with AIL (any case) is
            // accepted and the NTE test is skipped. If AIL is optional and the line is not AIL,
            // control falls through to NTE.
            if (this.IsRequired(nameof(AIL), options.Version) || availableData.StartsWith(nameof(AIL), System.StringComparison.OrdinalIgnoreCase))
                return availableData.StartsWith(nameof(AIL), System.StringComparison.OrdinalIgnoreCase);
            // The ternary is equivalent to the line starting with NTE: a true condition returns
            // that test, a false one returns false.
            return this.IsRequired(nameof(NTE), options.Version) || availableData.StartsWith(nameof(NTE), System.StringComparison.OrdinalIgnoreCase) ? availableData.StartsWith(nameof(NTE), System.StringComparison.OrdinalIgnoreCase) : false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;

        public override string HL7ENTITY_TYPE_NAME => "LOCATION_RESOURCE";

        static LOCATION_RESOURCE_SRR_S11() => SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>(), typeof(LOCATION_RESOURCE_SRR_S11));

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> strs = new List<string>();
            // A null AIL or an empty rendering adds nothing to the output.
            if (AIL != null)
            {
                string er7 = AIL.GetER7(options);
                if (!string.IsNullOrEmpty(er7))
                {
                    strs.Add(er7);
                }
            }
            if (NTE != null && (int)NTE.Length > 0)
            {
                for (int i = 0; i < (int)NTE.Length; i++)
                {
                    string gER70 = NTE[i].GetER7(options);
                    if (!string.IsNullOrEmpty(gER70))
                    {
                        strs.Add(gER70);
                    }
                }
            }
            // Segments are joined with carriage returns and no trailing one; with nothing to write
            // the result is an empty string.
            return string.Join("\r", strs.ToArray());
        }
    }
}
