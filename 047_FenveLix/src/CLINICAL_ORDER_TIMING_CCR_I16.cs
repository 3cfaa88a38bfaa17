using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using TorveNor.Design.Properties;
using WelriFen;
using WelriFen.DataTypes;
namespace FenveLix
{
    /// <summary>
    /// Timing group made of one TQ1 segment followed by any number of TQ2 segments.
    /// </summary>
    [DataContract]
     
    public class CLINICAL_ORDER_TIMING_CCR_I16 : AbstractGroup
    {
        /// <summary>
        /// STATIC TYPE FIELD
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Timing/Quantity
        /// </summary>
        [DataMember]
        [PropertyClassification("12 TQ1", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "TQ1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "TQ1")]
        public TQ1 TQ1 
        {
            get; set;
        }
        
        /// <summary>
        /// Timing/Quantity Relationship
        /// </summary>
        [DataMember]
        [PropertyClassification("13 TQ2", 13)]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "TQ2")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "TQ2")]
        public TQ2[] TQ2
        {
            get; set;
        }
        
        /// <summary>Consumes the text segments for group.</summary>
        /// <param name="availableData">The available data stack</param>
        /// <param name="options">The options.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // TQ1 must be popped before TQ2, because the stack gives segments in message order.
            this.TQ1 = this.PopSegmentParseAndCheckRequired<TQ1>(availableData, options, "TQ1");
            // Consecutive TQ2 segments are collected into the array. Zero TQ2 lines is allowed
            // because TQ2 is optional in all versions.
            this.TQ2 = this.PopSegmentParseAndCheckRequiredArray<TQ2>(availableData, options, "TQ2");
        }
        
        /// <summary>Determines if the data is able to be consumed by this type</summary>
        /// <param name="availableData">The available data.</param>
        /// <param name="options">The options.</param>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            bool TQ1_Match = availableData.StartsWith("TQ1", StringComparison.OrdinalIgnoreCase);
            // TQ1 is required in every listed version. A group therefore starts only at a TQ1
            // line, and a bare TQ2 line is rejected.
            if (IsRequired("TQ1", options.Version) || TQ1_Match)
            {
                return TQ1_Match;
            }
            else
            {
                bool TQ2_Match = availableData.StartsWith("TQ2", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("TQ2", options.Version) || TQ2_Match)
                {
                    return TQ2_Match;
                }
                
            }
            // This is reached only if TQ1 is optional and neither TQ1 nor TQ2 matches.
            return false;
        }
        
        /// <value>The map of segment to required.</value>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; 
        
        /// <summary>
        /// Gets the type name of the hl7 entity.
        /// </summary>
        /// <value>The type name of the hl7 entity.</value>
        public override string HL7ENTITY_TYPE_NAME => "CLINICAL_ORDER_TIMING";
        
        /// <summary>
        /// Filled once per type from the HL7Field attributes on this class.
        /// </summary>
        static CLINICAL_ORDER_TIMING_CCR_I16()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLINICAL_ORDER_TIMING_CCR_I16));
        }
        
        /// <summary>Gets the ER7 encoded string of this object.</summary>
        /// <param name="options">the parser options.</param>
        /// <returns>the ER7 encoded string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> grpEncodedMessage = new List<string>();

            if (this.TQ1 != null)
            {
                string tempStr = this.TQ1.GetER7(options);

                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }
            // TQ2 lines follow TQ1 in array order. Null or empty arrays add nothing.
            if (this.TQ2 != null && this.TQ2.Length > 0)
            {
                for (int i = 0; i < this.TQ2.Length; i++)
                {
                    string tempStr = this.TQ2[i].GetER7(options);

                    if (!string.IsNullOrEmpty(tempStr))
                    {
                        grpEncodedMessage.Add(tempStr);
                    }
                }
            }

            // Joined with CR. If both members are empty or null, the result is an empty string.
            return String.Join("\r", grpEncodedMessage.ToArray());
        }
    }
}
