//
// HL7 Message Object Model 
// Generated on: 10/30/2014 4:02:37 PM
//

namespace FenveLix
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    using TorveNor.Design.Properties;
    using WelriFen;
    using WelriFen.DataTypes;
    
/*
Definition:

This segment/group carries the slide production information associated with the prepared slides that were created from the specimen or specimens contained in the Specimen Container area of Observation Results (OUL^R21^OUL_R21).
*/
    [DataContract]
    public class CONTAINER_OUL_R21 : AbstractGroup
    {
        #region Segments
                    
        /// <summary>
        /// Non-repeating SAC segment, marked required in every listed version; its position is 25
        /// in v24 but 15 from v25 on, so positions depend on the version in use.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("25 SAC", 25)]
        [HL7Field(HL7Version.v24, 25, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v25, 15, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 15, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 15, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC { get; set; }
            
        /// <summary>
        /// Repeating, optional SID segments, at position 27 in v24 and 16 in later versions.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("27 SID", 27)]
        [HL7Field(HL7Version.v24, 27, HL7Repeat.True, HL7Required.False, "SID")]
        [HL7Field(HL7Version.v25, 16, HL7Repeat.True, HL7Required.False, "SID")]
        [HL7Field(HL7Version.v251, 16, HL7Repeat.True, HL7Required.False, "SID")]
        [HL7Field(HL7Version.v26, 16, HL7Repeat.True, HL7Required.False, "SID")]
        public SID[] SID { get; set; }
            
        /// <summary>
        /// OBX is flagged as repeating only for v24 and as non-repeating from v25 on, yet the
        /// property stays an array so that one type holds the data for every version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("31 OBX", 31)]
        [HL7Field(HL7Version.v24, 31, HL7Repeat.True, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v25, 26, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v251, 26, HL7Repeat.False, HL7Required.False, "OBX")]
        [HL7Field(HL7Version.v26, 26, HL7Repeat.False, HL7Required.False, "OBX")]
        public OBX[] OBX { get; set; }
            
        #endregion
        #region Standard Methods

        /// <summary>
        /// Three calls share one stack in the fixed order SAC, SID, OBX; each call sees only the
        /// lines the earlier calls left, so swapping them changes what each member receives.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            SAC = PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            SID = PopSegmentParseAndCheckRequiredArray<SID>(availableData, options, "SID");
            OBX = PopSegmentParseAndCheckRequiredArray<OBX>(availableData, options, "OBX");
        }
        
        /// <summary>
        /// Answers from the first member that is either required for options.Version or whose
        /// three-letter code prefixes the line, comparing case-insensitively; a later member is
        /// looked at only when every earlier one is optional and does not match.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeSegment;
                        
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
            // Example: if SAC is reported as required, "SID|1" gives false here because SID is
            // never reached; if SAC is optional, the check moves on to the SID prefix.
            if(IsRequired("SAC", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("SID", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("SID", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("OBX", StringComparison.OrdinalIgnoreCase);
            // Being last, this test returns the same value whether or not OBX is required, since a
            // miss falls through to false anyway.
            if(IsRequired("OBX", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            return false;
        }

        #endregion
        #region Metadata SEGMENT_VERSION_REQUIRED_MAP

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs once per type; the dictionary it builds is shared by all instances and exposed to
        /// the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static CONTAINER_OUL_R21()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OUL_R21));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        #endregion

        /// <summary>
        /// Returns "CONTAINER", the same name the other CONTAINER groups here return, so the name
        /// alone does not tell these message variants apart.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CONTAINER"; }
        }

        /// <summary>
        /// Emits SAC, every SID, then every OBX in array order, dropping null members and empty
        /// strings, and joins the pieces with carriage returns; an object with nothing set yields
        /// an empty string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            var parts = new List<string>();

            if (this.SAC != null)
            {
                var er7 = this.SAC.GetER7(options);
                if(!String.IsNullOrEmpty(er7))
                {
                    parts.Add(er7);
                }
            }

            if (this.SID != null && this.SID.Length > 0)
            {
                for (int i = 0; i < this.SID.Length; i++)
                {
                    // Entries inside SID are not checked for null, so a null element throws here;
                    // the same holds for OBX below.
                    var er7 = this.SID[i].GetER7(options);
                    if(!String.IsNullOrEmpty(er7))
                    {
                        parts.Add(er7);
                    }
                }
            }

            if (this.OBX != null && this.OBX.Length > 0)
            {
                for (int i = 0; i < this.OBX.Length; i++)
                {
                    var er7 = this.OBX[i].GetER7(options);
                    if(!String.IsNullOrEmpty(er7))
                    {
                        parts.Add(er7);
                    }
                }
            }

            // Example: SAC "SAC|a", SID ["SID|1", ""] and a null OBX produce "SAC|a\rSID|1".
            return String.Join("\r", parts.ToArray());
        }

    }
}
