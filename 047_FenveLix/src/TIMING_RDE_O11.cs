/*
 * Represents a timing group with one required TQ1 segment and any number of TQ2 segments after it,
 * and turns it from segment text into objects and back. CanConsume is checked first to decide
 * whether the current line begins the group. ConsumeTextSegmentsForGroup then takes TQ1 and then
 * TQ2 from the shared stack, and GetER7 writes them back in that same order. IsRequired relies on
 * the class map that the static constructor fills.
 */
using System;
using System.Collections.Generic;

using TorveNor.Design.Flow;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;
using TorveNor.ServiceLayer;
using TorveNor.ServiceLayer.Services;
using TorveNor.Utilities;

using System.Runtime.Serialization;

using WelriFen.DataTypes;

namespace FenveLix
{

    [DataContract]
    public class TIMING_RDE_O11 : AbstractGroup
    {

        #region MESSAGE_GROUP_ATTRIBUTES

        /// <summary>
        /// Required and non-repeating in every listed version. Its position is 23 in v25 and v251,
        /// 24 in v26, 26 in v27 and 29 from v28, and the PropertyClassification order uses the v25
        /// position.
        /// </summary>
        [DataMember]
        [PropertyClassification("23 TQ1", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v26, 24, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v27, 26, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 { get; set; }

        /// <summary>
        /// Optional and repeating, so the array may be null or empty.
        /// </summary>
        [DataMember]
        [PropertyClassification("24 TQ2", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v26, 25, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2 { get; set; }

        #endregion

        #region ABSTRACT_IMPLEMENTATION
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Popping TQ1 before TQ2 keeps input order aligned with GetER7 output order.
            this.TQ1 = this.PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            this.TQ2 = this.PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }

        /// <summary>
        /// Performs a case-insensitive prefix match, so "tq2|..." counts as TQ2. availableData
        /// needs to be non-null for the StartsWith calls.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool isFoundTQ1 = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // If TQ1 is required, TQ1 alone decides, and a line beginning "TQ2" gets false here.
            if (IsRequired("TQ1", options.Version) || isFoundTQ1)
            {
                return isFoundTQ1;
            }

            // Only reached with TQ1 optional and absent, allowing a TQ2 line to start the group.
            bool isFoundTQ2 = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("TQ2", options.Version) || isFoundTQ2)
            {
                return isFoundTQ2;
            }

            return false;
        }
        #endregion

        #region STATIC_DATA
        /// <summary>
        /// Specific to this class, shared by all instances, and filled once through
        /// SetupStaticPropertyMap.
        /// </summary>
        private static Dictionary<String, Boolean> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, bool>();
        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED { get { return SEGMENT_VERSION_REQUIRED_MAP; } }
        public override String HL7ENTITY_TYPE_NAME { get { return "TIMING"; } }

        static TIMING_RDE_O11()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(TIMING_RDE_O11));
        }
        #endregion

        #region ER7_CONVERSIONS

        /// <summary>
        /// Gathers the non-empty text of each set segment and joins the pieces with carriage
        /// returns. Example: TQ1 "TQ1|x" with TQ2 entries "TQ2|y" and "" yields "TQ1|x\rTQ2|y"; an
        /// unset group yields "".
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {
            List<String> retVal = new List<String>();

            if (this.TQ1 != null)
            {
                String nextVal = this.TQ1.GetER7(options);
                if (!String.IsNullOrEmpty(nextVal))
                {
                    retVal.Add(nextVal);
                }
            }

            if (this.TQ2 != null && this.TQ2.Length > 0)
            {
                for (int i = 0; i < this.TQ2.Length; i++)
                {
                    String nextVal = this.TQ2[i].GetER7(options);
                    if (!String.IsNullOrEmpty(nextVal))
                    {
                        retVal.Add(nextVal);
                    }
                }
            }

            return string.Join("\r", retVal.ToArray());
        }
        #endregion
    }
}
