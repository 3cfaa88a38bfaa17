/*
 * Holds one order-detail group of a CCR_I16 message: single OBR, RXO, ODS and PR1 segments
 * followed by OBX segments, read and written in that order. CLINICAL_ORDER_CCR_I16 asks a fresh
 * instance's CanConsume whether a detail group starts at a line. ConsumeTextSegmentsForGroup then
 * fills the members from the shared stack. GetER7 joins the members' encodings with carriage
 * returns, and the parent adds that string as one entry of its own output. The static constructor
 * passes this type to SetupStaticPropertyMap to build the map returned by
 * MAP_OF_SEGMENT_TO_REQUIRED.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen;
using WelriFen.DataTypes;
namespace FenveLix
{
    /// <summary>
    /// Each member is read under its segment ID, and the same ID is the key given to IsRequired in
    /// CanConsume, so renaming a property means changing both places.
    /// </summary>
    [DataContract]
     
    public class CLINICAL_ORDER_DETAIL_CCR_I16 : AbstractGroup
    {
        /// <summary>
        /// STATIC TYPE FIELD
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Observation Request
        /// </summary>
        [DataMember]
        [PropertyClassification("18 OBR", 18)]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "OBR")]
        public OBR OBR 
        {
            // Tested first in CanConsume, so when OBR is required for the version only an OBR line
            // can open a detail group.
            get; set;
        }
        
        /// <summary>
        /// Pharmacy/Treatment Order
        /// </summary>
        [DataMember]
        [PropertyClassification("20 RXO", 20)]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO 
        {
            // RXO, ODS and PR1 are each marked required and non-repeating in v27, v28 and v281,
            // like OBR.
            get; set;
        }
        
        /// <summary>
        /// Dietary Orders, Supplements, and Preferences
        /// </summary>
        [DataMember]
        [PropertyClassification("22 ODS", 22)]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "ODS")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "ODS")]
        public ODS ODS 
        {
            get; set;
        }
        
        /// <summary>
        /// Procedures
        /// </summary>
        [DataMember]
        [PropertyClassification("24 PR1", 24)]
        [HL7Field(HL7Version.v27, 24, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v28, 24, HL7Repeat.False, HL7Required.True, "PR1")]
        [HL7Field(HL7Version.v281, 24, HL7Repeat.False, HL7Required.True, "PR1")]
        public PR1 PR1 
        {
            get; set;
        }
        
        /// <summary>
        /// Observation/Result
        /// </summary>
        [DataMember]
        [PropertyClassification("27 OBX", 27)]
        [HL7Field(HL7Version.v27, 27, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v28, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        [HL7Field(HL7Version.v281, 28, HL7Repeat.False, HL7Required.True, "OBX")]
        public OBX[] OBX
        {
            // In v27 OBX is marked repeating and optional at position 27; in v28 and v281 it is
            // marked non-repeating and required at position 28. The property stays an array in
            // every version.
            get; set;
        }
        
        /// <summary>Consumes the text segments for group.</summary>
        /// <param name="availableData">The available data stack</param>
        /// <param name="options">The options.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Reads run in member order over the shared stack, matching the order CanConsume tests
            // and GetER7 writes. Changing only one of the three orders would make parsing and
            // encoding disagree.
            this.OBR = this.PopSegmentParseAndCheckRequired<OBR>(availableData, options, "OBR");
            this.RXO = this.PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            this.ODS = this.PopSegmentParseAndCheckRequired<ODS>(availableData, options, "ODS");
            this.PR1 = this.PopSegmentParseAndCheckRequired<PR1>(availableData, options, "PR1");
            // The array helper returns OBX[], so one call fills every OBX entry of the group.
            this.OBX = this.PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        
        /// <summary>Determines if the data is able to be consumed by this type</summary>
        /// <param name="availableData">The available data.</param>
        /// <param name="options">The options.</param>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            // Only the prefix is compared, ignoring case, so "obr|1" matches.
            bool OBR_Match = availableData.StartsWith("OBR", StringComparison.OrdinalIgnoreCase);
            // When OBR is required for options.Version, the result is OBR_Match alone. An "RXO"
            // line is then refused even though RXO is a member. Only an optional, absent OBR lets
            // the check move on.
            if (IsRequired("OBR", options.Version) || OBR_Match)
            {
                return OBR_Match;
            }
            else
            {
                bool RXO_Match = availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("RXO", options.Version) || RXO_Match)
                {
                    return RXO_Match;
                }
                else
                {
                    bool ODS_Match = availableData.StartsWith("ODS", StringComparison.OrdinalIgnoreCase);
                    if (IsRequired("ODS", options.Version) || ODS_Match)
                    {
                        return ODS_Match;
                    }
                    else
                    {
                        // The prefix holds a digit but the comparison is the same ordinal test, so
                        // "pr1|1" also matches.
                        bool PR1_Match = availableData.StartsWith("PR1", StringComparison.OrdinalIgnoreCase);
                        if (IsRequired("PR1", options.Version) || PR1_Match)
                        {
                            return PR1_Match;
                        }
                        else
                        {
                            // An "OBX|1|NM" line reaches this test only when OBR, RXO, ODS and PR1
                            // are all optional for this version.
                            bool OBX_Match = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
                            if (IsRequired("OBX", options.Version) || OBX_Match)
                            {
                                return OBX_Match;
                            }
                            
                        }
                    }
                }
            }
            // Reached when every member is optional and none matched, e.g. an "NTE" line.
            return false;
        }
        
        /// <value>The map of segment to required.</value>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; 
        
        /// <summary>
        /// Gets the type name of the hl7 entity.
        /// </summary>
        /// <value>The type name of the hl7 entity.</value>
        public override string HL7ENTITY_TYPE_NAME => "CLINICAL_ORDER_DETAIL";
        
        /// <summary>
        /// Runs once before the type is first used, so all instances share one map.
        /// </summary>
        static CLINICAL_ORDER_DETAIL_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLINICAL_ORDER_DETAIL_CCR_I16));
        }
        
        /// <summary>Gets the ER7 encoded string of this object.</summary>
        /// <param name="options">the parser options.</param>
        /// <returns>the ER7 encoded string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Members are gathered in the order they were parsed; null members and empty encodings
            // are left out.
            List<string> grpEncodedMessage = new List<string>();

            if (this.OBR != null)
            {
                string tempStr = this.OBR.GetER7(options);

                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }

            if (this.RXO != null)
            {
                string tempStr = this.RXO.GetER7(options);

                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }

            if (this.ODS != null)
            {
                string tempStr = this.ODS.GetER7(options);

                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }

            if (this.PR1 != null)
            {
                string tempStr = this.PR1.GetER7(options);

                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }
            // Each OBX is encoded separately and empty results are dropped. Three OBX entries
            // where one encodes to "" add two lines.
            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    string tempStr = this.OBX[i].GetER7(options);

                    if (!string.IsNullOrEmpty(tempStr))
                    {
                        grpEncodedMessage.Add(tempStr);
                    }
                }
            }

            // Joined with carriage returns, the ER7 segment separator, with none trailing.
            // CLINICAL_ORDER_CCR_I16.GetER7 adds this whole string as one entry and discards it if
            // it is empty.
            return String.Join("\r", grpEncodedMessage.ToArray());
        }
    }
}
