/*
 * Wraps the single PID segment that makes up the query-response block of an RSP_K23 message, so
 * the block can be recognised, parsed from a stack of ER7 lines and written back. CanConsume tests
 * the line prefix, ConsumeTextSegmentsForGroup fills PID from the shared stack, and GetER7 returns
 * that segment's text. The attributes mark PID optional in v24 and required from v25 on, and the
 * static constructor prepares the class's map once before use.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class QUERY_RESPONSE_RSP_K23 : AbstractGroup
    {
        /// <summary>
        /// Per-class map, shared by all instances and created before the static constructor fills
        /// it.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();

        
        #region Segment Group Definitions
        
        /// <summary>
        ///Patient Identification
        ///
        ///Purpose: This supplies information about the patient. The field, patient id is retained for post 2.2 presence of the field but is not guaranteed to be the valid patiened id. The definition of patient id (List or Permanent) is left to the discretion of the site.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("9 PID", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.False, "PID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; } // WillRepeat=False, EndsWith=[], StartsWith=[PID]
        #endregion

        #region Parsing


        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID= this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID"); // WillRepeat=False
        }

        /// <summary>
        /// Always returns whether the line starts with PID, ignoring case. When the if is taken it
        /// returns canParse, and otherwise canParse is already false and so equals the final false.
        /// The IsRequired call only affects which return is taken.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
        
            //ADD PID
            {
            bool canParse = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || canParse)
            {
                return canParse;
            }
        }
        return false;
        }


        #endregion

        #region Abstract Method Implemenations

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;


        public override string HL7ENTITY_TYPE_NAME { get { return "QUERY_RESPONSE"; } }

        /// <summary>
        /// Runs once, before first use, and passes this type and its map along.
        /// </summary>
        static QUERY_RESPONSE_RSP_K23()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_RSP_K23));
        }
        #endregion
        
        /// <summary>
        /// Yields the ER7 text of PID, or an empty string when PID is null or renders empty. A join
        /// over at most one line never inserts a carriage return.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var lines = new List<string>();
            
            if (this.PID != null)
            {
                var segmentString = this.PID.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    lines.Add(segmentString);
                }
            }
            
            return string.Join("\r", lines.ToArray());
        }
    }
}
