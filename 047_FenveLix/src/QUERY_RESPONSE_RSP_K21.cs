/*
 * Represents the patient block of an RSP_K21 query response: one PID, an optional PD1, any number
 * of NK1, a QRI and any number of ARV segments, each held as a typed segment object. CanConsume
 * tests the three-letter prefix of one line to decide whether the block starts there.
 * ConsumeTextSegmentsForGroup then takes the segments from a shared stack in declaration order,
 * and GetER7 writes them back in that same order as carriage-return-joined text. Which segments
 * count as required depends on the HL7 version in the parser options, checked against a static map
 * that the static constructor prepares once for the class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class QUERY_RESPONSE_RSP_K21 : AbstractGroup
    {
        /// <summary>
        /// Shared by every RSP_K21 group and separate from the maps of the other group classes. The
        /// initializer creates it before the static constructor fills it.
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
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "PID")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "PID")]
        public PID PID { get; set; } // WillRepeat=False, EndsWith=[], StartsWith=[PID]
        
        /// <summary>
        ///Patient Additional Demographics
        ///
        ///Purpose: This supplies other demographic information about the patient that is referenced elsewhere in the message.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 PD1", 11)]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.False, "PD1")]
        public PD1 PD1 { get; set; } // WillRepeat=False, EndsWith=[], StartsWith=[PD1]
        
        /// <summary>
        ///Next of Kin / Associated Parties
        ///
        ///Purpose: contains information about corresponding persons or specific facility contact names.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("10 NK1", 10)]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v26, 12, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.True, HL7Required.False, "NK1")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.True, HL7Required.False, "NK1")]
        public NK1[] NK1 { get; set; } // WillRepeat=True, EndsWith=[], StartsWith=[NK1]
        
        /// <summary>
        /// QRI is marked required for v25 and every later listed version and has no v24 entry. Its
        /// position moves from 11 to 13 from v26 on.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 QRI", 11)]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "QRI")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "QRI")]
        [HL7Field(HL7Version.v26, 13, HL7Repeat.False, HL7Required.True, "QRI")]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "QRI")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "QRI")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "QRI")]
        public QRI QRI { get; set; } // WillRepeat=False, EndsWith=[OBR], StartsWith=[QRI]
        
        /// <summary>
        /// ARV has attributes only for v26 onward, and is always repeating and never required.
        /// </summary>
        [DataMember]
        [PropertyClassificationAttribute("11 ARV", 11)]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.True, HL7Required.False, "ARV")]
        public ARV[] ARV { get; set; } // WillRepeat=True, EndsWith=[], StartsWith=[ARV]
        #endregion

        #region Parsing


        /// <summary>
        /// All five calls work on the same stack, so segments are taken in this fixed order: PID,
        /// PD1, the NK1 run, QRI, then the ARV run. Single members use
        /// PopSegmentParseAndCheckRequired and repeating ones use its Array form, each given the
        /// member name as a string.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.PID= this.PopSegmentParseAndCheckRequired<PID>(availableData, options, "PID"); // WillRepeat=False
            this.PD1= this.PopSegmentParseAndCheckRequired<PD1>(availableData, options, "PD1"); // WillRepeat=False
            this.NK1= this.PopSegmentParseAndCheckRequiredArray<NK1>(availableData, options, "NK1"); // WillRepeat=True
            this.QRI= this.PopSegmentParseAndCheckRequired<QRI>(availableData, options, "QRI"); // WillRepeat=False
            this.ARV= this.PopSegmentParseAndCheckRequiredArray<ARV>(availableData, options, "ARV"); // WillRepeat=True
        }

        /// <summary>
        /// Walks the members in parse order, and the first member that is required for
        /// options.Version or whose prefix matches decides the result. When IsRequired reports PID
        /// as required, a line such as "PD1|..." returns false at the first step. When it does not,
        /// the same line reaches the PD1 step and returns true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
        
            //ADD PID
            {
            // OrdinalIgnoreCase compares characters without culture rules, so "pid|" matches just
            // as "PID|" does.
            bool canParse = availableData.StartsWith("PID", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PID", options.Version) || canParse)
            {
                return canParse;
            }}
        
            //ADD PD1
            {
            bool canParse = availableData.StartsWith("PD1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("PD1", options.Version) || canParse)
            {
                return canParse;
            }}
        
            //ADD NK1
            {
            bool canParse = availableData.StartsWith("NK1", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("NK1", options.Version) || canParse)
            {
                return canParse;
            }}
        
            //ADD QRI
            {
            bool canParse = availableData.StartsWith("QRI", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("QRI", options.Version) || canParse)
            {
                return canParse;
            }}
        
            //ADD ARV
            {
            // ARV is the last member tried. If it is neither required nor matching, control leaves
            // the block and reaches the final false.
            bool canParse = availableData.StartsWith("ARV", StringComparison.OrdinalIgnoreCase);
            if (this.IsRequired("ARV", options.Version) || canParse)
            {
                return canParse;
            }
        }
        // Reached only when no member is required and none of the five prefixes matches.
        return false;
        }


        #endregion

        #region Abstract Method Implemenations

        /// <summary>
        /// Gives the base class this type's own map, so its per-version flags are not mixed with
        /// those of other groups.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED => SEGMENT_VERSION_REQUIRED_MAP;


        /// <summary>
        /// The ORF_R04, RSP_K22, RSP_K23 and RSP_K24 groups return the same name, so this value
        /// does not tell the message types apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME { get { return "QUERY_RESPONSE"; } }

        /// <summary>
        /// Runs once before first use of the class, after the field initializer has created the map
        /// it passes along.
        /// </summary>
        static QUERY_RESPONSE_RSP_K21()
        {
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(QUERY_RESPONSE_RSP_K21));
        }
        #endregion
        
        /// <summary>
        /// Follows the order of ConsumeTextSegmentsForGroup: PID, PD1, each NK1, QRI, each ARV.
        /// Null members and empty texts are skipped, so absent optional segments leave no blank
        /// lines.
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
            
            
            if (this.PD1 != null)
            {
                var segmentString = this.PD1.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    lines.Add(segmentString);
                }
            }
            
            
            
            // If is Array
            if (this.NK1!= null && this.NK1.Length > 0)
            {
                // Elements are written in array order, so repeated NK1 segments keep the order
                // they hold in the array.
                for (int i = 0; i < this.NK1.Length; i++)
                {
                    var segmentString = this.NK1[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            if (this.QRI != null)
            {
                var segmentString = this.QRI.GetER7(options);
                if (!string.IsNullOrEmpty(segmentString))
                {
                    lines.Add(segmentString);
                }
            }
            
            
            
            // If is Array
            if (this.ARV!= null && this.ARV.Length > 0)
            {
                for (int i = 0; i < this.ARV.Length; i++)
                {
                    var segmentString = this.ARV[i].GetER7(options);
                    if (!string.IsNullOrEmpty(segmentString))
                    {
                        lines.Add(segmentString);
                    }
                }
            }
            
            // Joins with a bare carriage return and adds none at the end. With only PID text P and
            // QRI text Q the result is P\rQ, and with nothing set it is an empty string.
            return string.Join("\r", lines.ToArray());
        }
    }
}
