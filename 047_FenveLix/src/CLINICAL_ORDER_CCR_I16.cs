/*
 * Holds one clinical order group of a CCR_I16 message: an ORC segment, then repeating timing
 * groups, then repeating order-detail groups, then repeating CTI segments. CanConsume decides from
 * one segment line whether the group can start there. It asks fresh timing and detail instances
 * for their own answers. ConsumeTextSegmentsForGroup fills the members from a shared stack of
 * segment lines in the same order. GetER7 walks them again to rebuild the text. The static
 * constructor builds a per-type map that is returned through MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen;
using WelriFen.DataTypes;
namespace FenveLix
{
    [DataContract]
     
    public class CLINICAL_ORDER_CCR_I16 : AbstractGroup
    {
        /// <summary>
        /// STATIC TYPE FIELD
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Common Order
        /// </summary>
        [DataMember]
        [PropertyClassification("10 ORC", 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ORC")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ORC")]
        public ORC ORC 
        {
            // Marked required and non-repeating in all three listed versions, and tested first in
            // CanConsume, so when IsRequired reports it required a group can only begin at an ORC
            // line.
            get; set;
        }
        
        /// <summary>
        /// Clinical Order Timing
        /// </summary>
        [DataMember]
        [PropertyClassification("11 CLINICAL_ORDER_TIMING", 11)]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "CLINICAL_ORDER_TIMING_CCR_I16")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "CLINICAL_ORDER_TIMING_CCR_I16")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "CLINICAL_ORDER_TIMING_CCR_I16")]
        public CLINICAL_ORDER_TIMING_CCR_I16[] CLINICAL_ORDER_TIMING
        {
            // Each element is a CLINICAL_ORDER_TIMING_CCR_I16, which parses one TQ1 followed by
            // TQ2 lines.
            get; set;
        }
        
        /// <summary>
        /// Clinical Order Detail
        /// </summary>
        [DataMember]
        [PropertyClassification("15 CLINICAL_ORDER_DETAIL", 15)]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.True, HL7Required.True, "CLINICAL_ORDER_DETAIL_CCR_I16")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.True, HL7Required.False, "CLINICAL_ORDER_DETAIL_CCR_I16")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.True, HL7Required.True, "CLINICAL_ORDER_DETAIL_CCR_I16")]
        public CLINICAL_ORDER_DETAIL_CCR_I16[] CLINICAL_ORDER_DETAIL
        {
            // The attributes mark this required in v27 and v281 but optional in v28, so whether
            // CanConsume may look past it depends on options.Version.
            get; set;
        }
        
        /// <summary>
        /// Clinical Trial Identification
        /// </summary>
        [DataMember]
        [PropertyClassification("29 CTI", 29)]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v28, 32, HL7Repeat.True, HL7Required.False, "CTI")]
        [HL7Field(HL7Version.v281, 32, HL7Repeat.True, HL7Required.False, "CTI")]
        public CTI[] CTI
        {
            // Listed at position 29 in v27 but 32 in v28 and v281, while PropertyClassification
            // keeps 29.
            get; set;
        }
        
        /// <summary>Consumes the text segments for group.</summary>
        /// <param name="availableData">The available data stack</param>
        /// <param name="options">The options.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // The four reads run in member order over one shared stack, so each member sees only
            // what the earlier calls left. Moving a call would hand a member segments meant for
            // another, and the order must also match CanConsume and GetER7.
            this.ORC = this.PopSegmentParseAndCheckRequired<ORC>(availableData, options, "ORC");
            // Subgroups are read with ProcessGroupArray and the property name, not a segment ID.
            // This is the same key that CanConsume passes to IsRequired for them.
            CLINICAL_ORDER_TIMING = this.ProcessGroupArray<CLINICAL_ORDER_TIMING_CCR_I16>(availableData, options, "CLINICAL_ORDER_TIMING");
            CLINICAL_ORDER_DETAIL = this.ProcessGroupArray<CLINICAL_ORDER_DETAIL_CCR_I16>(availableData, options, "CLINICAL_ORDER_DETAIL");
            this.CTI = this.PopSegmentParseAndCheckRequiredArray<CTI>(availableData, options, "CTI");
        }
        
        /// <summary>Determines if the data is able to be consumed by this type</summary>
        /// <param name="availableData">The available data.</param>
        /// <param name="options">The options.</param>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            // Only the three-letter prefix is compared, ignoring case, so "orc|1|NW" matches as
            // well as "ORC|1|NW".
            bool ORC_Match = availableData.StartsWith("ORC", StringComparison.OrdinalIgnoreCase);
            // If ORC is required for this version, ORC_Match alone settles the answer; otherwise a
            // non-matching line skips to the next member. Example: "TQ1|1" with ORC optional gives
            // ORC_Match false, so the timing test runs.
            if (IsRequired("ORC", options.Version) || ORC_Match)
            {
                return ORC_Match;
            }
            else
            {
                // An instance is needed because CanConsume is an instance method. Creating it also
                // ensures that class's static constructor has run before its map is used.
                CLINICAL_ORDER_TIMING_CCR_I16 CLINICAL_ORDER_TIMING_Instance = new CLINICAL_ORDER_TIMING_CCR_I16();
                // The timing group's own test checks TQ1 and then TQ2 with the same
                // required-or-match rule.
                bool CLINICAL_ORDER_TIMING_Match = CLINICAL_ORDER_TIMING_Instance.CanConsume(availableData, options);
                if (IsRequired("CLINICAL_ORDER_TIMING", options.Version) || CLINICAL_ORDER_TIMING_Match)
                {
                    return CLINICAL_ORDER_TIMING_Match;
                }
                else
                {
                    // The detail group's test checks OBR, RXO, ODS, PR1 and OBX in that order.
                    CLINICAL_ORDER_DETAIL_CCR_I16 CLINICAL_ORDER_DETAIL_Instance = new CLINICAL_ORDER_DETAIL_CCR_I16();
                    bool CLINICAL_ORDER_DETAIL_Match = CLINICAL_ORDER_DETAIL_Instance.CanConsume(availableData, options);
                    if (IsRequired("CLINICAL_ORDER_DETAIL", options.Version) || CLINICAL_ORDER_DETAIL_Match)
                    {
                        return CLINICAL_ORDER_DETAIL_Match;
                    }
                    else
                    {
                        bool CTI_Match = availableData.StartsWith("CTI", StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("CTI", options.Version) || CTI_Match)
                        {
                            return CTI_Match;
                        }
                        
                    }
                }
            }
            // Reached only when every member is optional for this version and none matched, e.g. a
            // "PID" line.
            return false;
        }
        
        /// <value>The map of segment to required.</value>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; 
        
        /// <summary>
        /// Gets the type name of the hl7 entity.
        /// </summary>
        /// <value>The type name of the hl7 entity.</value>
        public override string HL7ENTITY_TYPE_NAME => "CLINICAL_ORDER";
        
        /// <summary>
        /// Runs once per type before first use and fills this class's own map. Each group class
        /// keeps a separate static map, so the entries here are not mixed with another group's.
        /// </summary>
        static CLINICAL_ORDER_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLINICAL_ORDER_CCR_I16));
        }
        
        /// <summary>Gets the ER7 encoded string of this object.</summary>
        /// <param name="options">the parser options.</param>
        /// <returns>the ER7 encoded string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Segments are collected in member order; null members and encodings that are null or
            // empty are skipped, so no blank lines appear.
            List<string> grpEncodedMessage = new List<string>();

            if (this.ORC != null)
            {
                string tempStr = this.ORC.GetER7(options);

                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }

            // Each timing group returns its segments already joined by carriage returns, so a
            // group is added as one entry with its inner order kept. A group that encodes to "" is
            // dropped here.
            if (this.CLINICAL_ORDER_TIMING != null && this.CLINICAL_ORDER_TIMING.Length > 0)
            {
                for (int i = 0; i < CLINICAL_ORDER_TIMING.Length; i++)
                {
                    string tempStr = this.CLINICAL_ORDER_TIMING[i].GetER7(options);

                    if (!string.IsNullOrEmpty(tempStr))
                    {
                        grpEncodedMessage.Add(tempStr);
                    }
                }
            }
            if (this.CLINICAL_ORDER_DETAIL != null && this.CLINICAL_ORDER_DETAIL.Length > 0)
            {
                for (int i = 0; i < CLINICAL_ORDER_DETAIL.Length; i++)
                {
                    string tempStr = this.CLINICAL_ORDER_DETAIL[i].GetER7(options);

                    if (!string.IsNullOrEmpty(tempStr))
                    {
                        grpEncodedMessage.Add(tempStr);
                    }
                }
            }
            if (this.CTI != null && this.CTI.Length > 0)
            {
                for (int i = 0; i < this.CTI.Length; i++)
                {
                    string tempStr = this.CTI[i].GetER7(options);

                    if (!string.IsNullOrEmpty(tempStr))
                    {
                        grpEncodedMessage.Add(tempStr);
                    }
                }
            }

            // Example: ORC present, one timing group giving "TQ1|1", and no detail or CTI yields
            // the ORC text, a carriage return, then "TQ1|1", with no trailing separator. All
            // members null yields an empty string.
            return String.Join("\r", grpEncodedMessage.ToArray());
        }
    }
}
