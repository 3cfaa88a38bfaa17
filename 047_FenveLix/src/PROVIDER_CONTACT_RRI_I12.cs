/*
 * Models a provider contact group made of one PRD segment followed by any number of CTD segments,
 * across versions v23 through v281. CanConsume checks the next segment line to decide whether the
 * group starts there. ConsumeTextSegmentsForGroup then pops PRD and the CTD run from the shared
 * stack, and GetER7 writes them back in the same order. The required-segment map is static, so
 * every instance of this class shares it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WelriFen.DataTypes;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;

namespace FenveLix
{
   [DataContract]
   public class PROVIDER_CONTACT_RRI_I12  : AbstractGroup
   {
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        /// <summary>
        /// The position depends on the version: 15 for v23 to v24, 10 for v25 and v251, and 11 for
        /// v26 onward, while PropertyClassification keeps 15, the v23 value. PRD is single and
        /// required in every listed version.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v23, 15, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v231, 15, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "PRD")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "PRD")]
        [PropertyClassification("15 PRD", 15)]
        public PRD PRD { get; set; }

        /// <summary>
        /// CTD repeats and is optional in every listed version, at position 11, 7 or 8 across the
        /// same version bands, and is classified as 11.
        /// </summary>
        [DataMember]
        
        [HL7Field(HL7Version.v23, 11, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v231, 11, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.True, HL7Required.False, "CTD")]
        [PropertyClassification("11 CTD", 11)]
        public CTD[] CTD { get; set; }

        static PROVIDER_CONTACT_RRI_I12()
        {
            // Runs once per class before first use, passing the empty shared map and this type to
            // the common setup helper.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PROVIDER_CONTACT_RRI_I12));
        }

        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The stack top is the next unread segment, so PRD has to be popped before the CTD run
            // that follows it.
            this.PRD = PopSegmentParseAndCheckRequired<PRD>(availableData, options, "PRD");
            this.CTD = PopSegmentParseAndCheckRequiredArray<CTD>(availableData, options, "CTD");
        }
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {            
            // The prefix test ignores case, and availableData must not be null.
            var hasPRD = availableData.StartsWith("PRD", StringComparison.OrdinalIgnoreCase);
            // Example: when IsRequired reports PRD for the version, a line starting "CTD" returns
            // false here, so CTD is only tried when PRD is optional and the line is not a PRD.
            if (IsRequired("PRD", options.Version) || hasPRD)
            {
                return hasPRD;
            }
            var hasCTD = availableData.StartsWith("CTD", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("CTD", options.Version) || hasCTD)
            {
                return hasCTD;
            }
            // Neither segment starts the line and neither is required, so the group is treated as
            // absent.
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
                return "PROVIDER_CONTACT";
            }
        }
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> lines = new List<string>();
            if (this.PRD != null)
            {
                string segmentER7 = this.PRD.GetER7(options);
                if (!string.IsNullOrEmpty(segmentER7))
                {
                    lines.Add(segmentER7);
                }
            }
            if (this.CTD != null && this.CTD.Length > 0)
                {
                    for (int i = 0; i < this.CTD.Length; i++)
                    {
                        string segmentER7 = this.CTD[i].GetER7(options);
                        if (!string.IsNullOrEmpty(segmentER7))
                        {
                            lines.Add(segmentER7);
                        }
                    }
                }
         // Null or empty parts are skipped and the rest are joined by single carriage returns. For
         // example, PRD plus two CTDs gives "PRD…\rCTD…\rCTD…" with no trailing separator, and an
         // empty group gives "".
         return string.Join("\r", lines.ToArray()); 
        }
    }
}
