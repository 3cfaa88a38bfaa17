/*
 * Holds one donor order within a DER_O44 structure: a required OBR segment followed by repeating
 * NTE segments, with no nested groups. CanConsume tests whether a line can open the order,
 * ConsumeTextSegmentsForGroup reads OBR then NTE entries from the shared stack, and GetER7 writes
 * them back in the same order. The required table is static for the type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow;
using TorveNor.Design.Flow.CoreSteps;
using TorveNor.Design.Properties;
using TorveNor.Design.Properties.Attributes;

namespace FenveLix
{
    /// <summary>
    /// Only OBR and NTE carry DataMember, so they are the only members serialized.
    /// </summary>
    [DataContract]
    public class DONOR_ORDER_DER_O44 : WelriFen.DataTypes.AbstractGroup
    {

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        [DataMember]
        [PropertyClassification("17 OBR", 17)]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 65, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR { get; set; }

        [DataMember]
        [PropertyClassification("8 NTE", 8)]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v281, 56, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }


        /// <summary>
        /// OBR must come off the stack before the notes, because the calls share one stack and run
        /// in this order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<String> availableData, HL7ParserOptions options)
        {
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.NTE = this.PopSegmentParseAndCheckRequiredArray <NTE>(availableData, options, "NTE");
        }

        /// <summary>
        /// Returns whether the first required or matched member matched. Example: with OBR
        /// required, "NTE|..." gives false; with OBR not required it gives true at the NTE test. A
        /// line matching neither gives false.
        /// </summary>
        internal override Boolean CanConsume(String availableData, HL7ParserOptions options)
        {
            Boolean canConsumeOBR = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("OBR", options.Version) || canConsumeOBR)
            {
                return canConsumeOBR;
            }
            Boolean canConsumeNTE = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
            if (IsRequired("NTE", options.Version) || canConsumeNTE)
            {
                return canConsumeNTE;
            }
            return false;
        }

        /// <summary>
        /// Filled once before first use and shared by every instance.
        /// </summary>
        static DONOR_ORDER_DER_O44()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<String, Boolean>();
            WelriFen.DataTypes.AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(DONOR_ORDER_DER_O44));
        }

        protected override Dictionary<String, Boolean> MAP_OF_SEGMENT_TO_REQUIRED
        {

            get
            {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }

        public override String HL7ENTITY_TYPE_NAME
        {

            get
            {
                return "DONOR_ORDER";
            }
        }


        /// <summary>
        /// Joins the OBR text and then each NTE text with carriage returns, leaving out null and
        /// empty results. Example: an OBR and two NTE give "OBR...\rNTE...\rNTE..."; with nothing
        /// set the result is an empty string.
        /// </summary>
        public override String GetER7(HL7ParserOptions options)
        {

            var segments = new List<String>();
            if (this.OBR != null)
            {
                var segmentString = this.OBR.GetER7(options);
                if (!String.IsNullOrEmpty(segmentString))
                {
                    segments.Add(segmentString);
                }
            }

            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    var segmentString = this.NTE[i].GetER7(options);
                    if (!String.IsNullOrEmpty(segmentString))
                    {
                        segments.Add(segmentString);
                    }
                }
            }

            return String.Join("\r", segments.ToArray());
        }


    }
}
