/*
 * Holds one clock-and-statistics group of an NMQ_N01 message: an NCK, an NST and an NSC segment,
 * each marked optional, in that order. CanConsume checks a line against the three IDs in turn.
 * ConsumeTextSegmentsForGroup reads the members from the shared stack in the same order. GetER7
 * writes whichever members are present, joined by carriage returns. A per-type static map, built
 * once by the static constructor, is returned through MAP_OF_SEGMENT_TO_REQUIRED.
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
    /// The attributes cover v231, v24, v25, v251 and v26, and positions shift between them; for NCK
    /// they are 8, 10, 8, 8 and 9. None of the three members is marked required or repeating in any
    /// of them.
    /// </summary>
    [DataContract]
     
    public class CLOCK_AND_STATISTICS_NMQ_N01 : AbstractGroup
    {
        /// <summary>
        /// STATIC TYPE FIELD
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Application Control Level Statistics
        /// </summary>
        [DataMember]
        [PropertyClassification("8 NCK", 8)]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.False, "NCK")]
        public NCK NCK 
        {
            get; set;
        }
        
        /// <summary>
        /// Device Statistics
        /// </summary>
        [DataMember]
        [PropertyClassification("9 NST", 9)]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v24, 13, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NST")]
        public NST NST 
        {
            get; set;
        }
        
        /// <summary>
        /// Clock Synchronization
        /// </summary>
        [DataMember]
        [PropertyClassification("10 NSC", 10)]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v24, 16, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.False, "NSC")]
        public NSC NSC 
        {
            get; set;
        }
        
        /// <summary>Consumes the text segments for group.</summary>
        /// <param name="availableData">The available data stack</param>
        /// <param name="options">The options.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Each member takes a single segment, read in member order to match CanConsume and
            // GetER7.
            this.NCK = this.PopSegmentParseAndCheckRequired<NCK>(availableData, options, "NCK");
            this.NST = this.PopSegmentParseAndCheckRequired<NST>(availableData, options, "NST");
            this.NSC = this.PopSegmentParseAndCheckRequired<NSC>(availableData, options, "NSC");
        }
        
        /// <summary>Determines if the data is able to be consumed by this type</summary>
        /// <param name="availableData">The available data.</param>
        /// <param name="options">The options.</param>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            // Prefix test only, ignoring case, so "nck|..." matches too.
            bool NCK_Match = availableData.StartsWith("NCK", StringComparison.OrdinalIgnoreCase);
            // If NCK is optional and the line is "NST|...", NCK_Match is false and the NST test
            // runs next. When none is required, a line starting with any of the three segments is
            // accepted.
            if (IsRequired("NCK", options.Version) || NCK_Match)
            {
                return NCK_Match;
            }
            else
            {
                bool NST_Match = availableData.StartsWith("NST", StringComparison.OrdinalIgnoreCase);
                if (IsRequired("NST", options.Version) || NST_Match)
                {
                    return NST_Match;
                }
                else
                {
                    bool NSC_Match = availableData.StartsWith("NSC", StringComparison.OrdinalIgnoreCase);
                    // NSC is the last candidate; a required but absent NSC returns false here.
                    if (IsRequired("NSC", options.Version) || NSC_Match)
                    {
                        return NSC_Match;
                    }
                    
                }
            }
            // Reached only when all three are optional and none matched, e.g. an "MSH" line.
            return false;
        }
        
        /// <value>The map of segment to required.</value>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; 
        
        /// <summary>
        /// Gets the type name of the hl7 entity.
        /// </summary>
        /// <value>The type name of the hl7 entity.</value>
        public override string HL7ENTITY_TYPE_NAME => "CLOCK_AND_STATISTICS";
        
        /// <summary>
        /// Builds this class's own map once per type; the map is shared by every instance.
        /// </summary>
        static CLOCK_AND_STATISTICS_NMQ_N01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLOCK_AND_STATISTICS_NMQ_N01));
        }
        
        /// <summary>Gets the ER7 encoded string of this object.</summary>
        /// <param name="options">the parser options.</param>
        /// <returns>the ER7 encoded string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Collects encodings in member order.
            List<string> grpEncodedMessage = new List<string>();

            // Null members are omitted, so a group holding only NSC encodes to just that segment.
            if (this.NCK != null)
            {
                string tempStr = this.NCK.GetER7(options);

                // An empty encoding is dropped so the join adds no blank line.
                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }

            if (this.NST != null)
            {
                string tempStr = this.NST.GetER7(options);

                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }

            if (this.NSC != null)
            {
                string tempStr = this.NSC.GetER7(options);

                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }

            // Segments are joined with carriage returns and no trailing separator; with all
            // members null or empty the result is an empty string.
            return String.Join("\r", grpEncodedMessage.ToArray());
        }
    }
}
