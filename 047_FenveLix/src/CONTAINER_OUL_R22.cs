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
Definition

This group carries the Container Information associated with a Slide Note that was not related to a specific slide but related to the container containing the individual slides.
*/
    [DataContract]
    public class CONTAINER_OUL_R22 : AbstractGroup
    {
        #region Segments
                    
        /// <summary>
        /// Required, non-repeating SAC; its position shifts between versions: 17 in v25 and v251,
        /// 20 in v26, 28 in v27, and 29 in v28 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("17 SAC", 17)]
        [HL7Field(HL7Version.v25, 17, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 17, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC { get; set; }
            
        /// <summary>
        /// Optional single INV, which sits exactly one position after SAC in each listed version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("18 INV", 18)]
        [HL7Field(HL7Version.v25, 18, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v251, 18, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "INV")]
        public INV INV { get; set; }
            
        #endregion
        #region Standard Methods

        /// <summary>
        /// SAC is read before INV from the same stack, so INV only sees the lines that remain after
        /// the SAC call.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            SAC = PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            INV = PopSegmentParseAndCheckRequired<INV>(availableData, options, "INV");
        }
        
        /// <summary>
        /// Returns at SAC whenever SAC is required or the line starts with "SAC" in any case; only
        /// when neither holds does it test for "INV".
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeSegment;
                        
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("SAC", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("INV", StringComparison.OrdinalIgnoreCase);
            // INV is last, so whether it is required or not, the result equals the prefix test.
            if(IsRequired("INV", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            return false;
        }

        #endregion
        #region Metadata SEGMENT_VERSION_REQUIRED_MAP

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Fills the shared static map once per type, before any instance or static member is used.
        /// </summary>
        static CONTAINER_OUL_R22()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OUL_R22));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        #endregion

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CONTAINER"; }
        }

        /// <summary>
        /// Writes SAC then INV, each only when it is set and its text is non-empty, joined by a
        /// carriage return; for example, both set gives "SAC|...\rINV|...", and only INV set gives
        /// just the INV text.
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

            if (this.INV != null)
            {
                var er7 = this.INV.GetER7(options);
                if(!String.IsNullOrEmpty(er7))
                {
                    parts.Add(er7);
                }
            }

            // With neither member set the result is an empty string, not null.
            return String.Join("\r", parts.ToArray());
        }

    }
}
