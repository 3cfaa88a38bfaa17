/*
 * Holds a location-resource group declared for v23 only, consisting of one AIL segment, one APR
 * segment and any number of NTE segments. Parsing pops them off the shared text stack in that
 * order, and CanConsume tests whether a line can open the group. GetER7 rebuilds the text in the
 * same sequence, one segment per carriage-return-separated line. A static map filled once for this
 * class is shared by every instance.
 */
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    [DataContract]
    public class LOCATION_RESOURCE_SRM_S03 : AbstractGroup
    {
        /// <summary>
        /// Static field, so all instances read the same map. It is assigned only in the static
        /// constructor.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        static LOCATION_RESOURCE_SRM_S03()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(FenveLix.LOCATION_RESOURCE_SRM_S03));
        }

        [DataMember]
        [HL7Field(HL7Version.v23, 62, HL7Repeat.False, HL7Required.True, "AIL")]
        [PropertyClassification("62 AIL", 62)]
        public AIL AIL
        {
            get;
            set;
        }

        [DataMember]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "APR")]
        [PropertyClassification("4 APR", 4)]
        public APR APR
        {
            get;
            set;
        }

        /// <summary>
        /// An array because NTE is marked repeating, and ConsumeTextSegmentsForGroup fills it with
        /// a single call.
        /// </summary>
        [DataMember]
        [HL7Field(HL7Version.v23, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [PropertyClassification("8 NTE", 8)]
        public NTE[] NTE
        {
            get;
            set;
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.AIL = PopSegmentParseAndCheckRequired<AIL>(availableData, options, "AIL");
            this.APR = PopSegmentParseAndCheckRequired<APR>(availableData, options, "APR");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
        }

        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {            
            // The prefix tests ignore case, so "Ail|..." matches AIL. If AIL is required, a line
            // starting with APR or NTE returns false at this point.
            if (IsRequired("AIL", options.Version) || availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("AIL", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("APR", options.Version) || availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("APR", StringComparison.OrdinalIgnoreCase);
            }
            if (IsRequired("NTE", options.Version) || availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase))
            {
                return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            }
            // False when every member is optional and the line starts with none of AIL, APR or
            // NTE.
            return false;
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get
            {
                return "LOCATION_RESOURCE";
            }
        }

        public override string GetER7(HL7ParserOptions options)
        {
            List<string> validSegments = new List<string>();
            if (this.AIL != null)
            {
                string val = this.AIL.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    validSegments.Add(val);
            }
            if (this.APR != null)
            {
                string val = this.APR.GetER7(options);
                if (!String.IsNullOrEmpty(val))
                    validSegments.Add(val);
            }
            // Both null and zero-length arrays skip the loop, so an absent NTE list adds no lines.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i2 = 0; i2 < this.NTE.Length; i2++)
                {
                    string val = this.NTE[i2].GetER7(options);
                    if (!String.IsNullOrEmpty(val))
                        validSegments.Add(val);
                }
            }

            // Joined with \r alone and no trailing separator, so two segments give
            // "AIL|...\rAPR|...".
            return String.Join("\r", validSegments.ToArray());
        }
    }
}
