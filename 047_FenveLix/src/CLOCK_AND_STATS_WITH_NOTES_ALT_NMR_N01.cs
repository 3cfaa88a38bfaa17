/*
 * Holds an NMR_N01 clock-and-statistics group that also carries notes: one NCK, any number of NTE,
 * then one NST and one NSC segment. CanConsume checks a line against NCK, NTE, NST and NSC in that
 * order. ConsumeTextSegmentsForGroup reads the members from the shared stack in the same order,
 * and GetER7 writes them back joined by carriage returns. The class keeps its own static map,
 * built once by the static constructor and returned through MAP_OF_SEGMENT_TO_REQUIRED. That map
 * stays separate from the one in CLOCK_AND_STATISTICS_NMQ_N01 even though both groups hold NCK,
 * NST and NSC.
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
    /// No member is marked required in any listed version, and only NTE repeats. In v24 the
    /// positions are 11, 15, 19 and 27, while the other versions use 8, 9, 10 and 12.
    /// </summary>
    [DataContract]
     
    public class CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01 : AbstractGroup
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
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.False, "NCK")]
        public NCK NCK 
        {
            get; set;
        }
        
        /// <summary>
        /// Notes and Comments
        /// </summary>
        [DataMember]
        [PropertyClassification("9 NTE", 9)]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v24, 15, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE
        {
            // Zero or more note segments sitting between NCK and NST.
            get; set;
        }
        
        /// <summary>
        /// Device Statistics
        /// </summary>
        [DataMember]
        [PropertyClassification("10 NST", 10)]
        [HL7Field(HL7Version.v231, 10, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v24, 19, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.False, "NST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "NST")]
        public NST NST 
        {
            get; set;
        }
        
        /// <summary>
        /// Clock Synchronization
        /// </summary>
        [DataMember]
        [PropertyClassification("12 NSC", 12)]
        [HL7Field(HL7Version.v231, 12, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v25, 12, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v251, 12, HL7Repeat.False, HL7Required.False, "NSC")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.False, HL7Required.False, "NSC")]
        public NSC NSC 
        {
            get; set;
        }
        
        /// <summary>Consumes the text segments for group.</summary>
        /// <param name="availableData">The available data stack</param>
        /// <param name="options">The options.</param>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            // Reads follow member order over the shared stack, so notes are taken after NCK and
            // before NST. Moving the NTE call would change which lines count as notes.
            this.NCK = this.PopSegmentParseAndCheckRequired<NCK>(availableData, options, "NCK");
            // The array helper returns NTE[], so one call fills every note of the group.
            this.NTE = this.PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.NST = this.PopSegmentParseAndCheckRequired<NST>(availableData, options, "NST");
            this.NSC = this.PopSegmentParseAndCheckRequired<NSC>(availableData, options, "NSC");
        }
        
        /// <summary>Determines if the data is able to be consumed by this type</summary>
        /// <param name="availableData">The available data.</param>
        /// <param name="options">The options.</param>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        { 
            bool NCK_Match = availableData.StartsWith("NCK", StringComparison.OrdinalIgnoreCase);
            // With NCK required for the version, only an NCK line opens the group; otherwise the
            // NTE test follows.
            if (IsRequired("NCK", options.Version) || NCK_Match)
            {
                return NCK_Match;
            }
            else
            {
                bool NTE_Match = availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
                // Tested second, so a group whose NCK is optional can begin with a note line such
                // as "NTE|1||text".
                if (IsRequired("NTE", options.Version) || NTE_Match)
                {
                    return NTE_Match;
                }
                else
                {
                    bool NST_Match = availableData.StartsWith("NST", StringComparison.OrdinalIgnoreCase);
                    // An "NST|..." line reaches this test only after both NCK and NTE were
                    // optional and did not match.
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
            }
            // Reached only when all four members are optional and none matched, e.g. a "PID" line.
            return false;
        }
        
        /// <value>The map of segment to required.</value>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP; 
        
        /// <summary>
        /// Gets the type name of the hl7 entity.
        /// </summary>
        /// <value>The type name of the hl7 entity.</value>
        public override string HL7ENTITY_TYPE_NAME => "CLOCK_AND_STATS_WITH_NOTES_ALT";
        
        /// <summary>
        /// Runs once per type before first use, so all instances share this map.
        /// </summary>
        static CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CLOCK_AND_STATS_WITH_NOTES_ALT_NMR_N01));
        }
        
        /// <summary>Gets the ER7 encoded string of this object.</summary>
        /// <param name="options">the parser options.</param>
        /// <returns>the ER7 encoded string</returns>
        public override string GetER7(HL7ParserOptions options)
        {
            // Encodings are gathered in member order.
            List<string> grpEncodedMessage = new List<string>();

            // A null NCK is skipped, so the output can start with a note.
            if (this.NCK != null)
            {
                string tempStr = this.NCK.GetER7(options);

                if (!string.IsNullOrEmpty(tempStr))
                {
                    grpEncodedMessage.Add(tempStr);
                }
            }
            // Each note is encoded separately and empty results are dropped. Two NTE entries where
            // one encodes to "" add one line.
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int i = 0; i < this.NTE.Length; i++)
                {
                    string tempStr = this.NTE[i].GetER7(options);

                    if (!string.IsNullOrEmpty(tempStr))
                    {
                        grpEncodedMessage.Add(tempStr);
                    }
                }
            }

            // NST and NSC follow the notes in the output, matching the order in which they were
            // read.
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

            // Joined with carriage returns and no trailing separator; with every member null or
            // empty the result is an empty string.
            return String.Join("\r", grpEncodedMessage.ToArray());
        }
    }
}
