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

This group carries the Container Information associated with a General Note that was not related to a specific slide but related to the container containing the individual slides.
*/
    [DataContract]
    public class CONTAINER_OUL_R24 : AbstractGroup
    {
        #region Segments
                    
        /// <summary>
        /// Required, non-repeating SAC at position 32 in v25 and v251, 29 in v26, 37 in v27, and 47
        /// in v28 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("32 SAC", 32)]
        [HL7Field(HL7Version.v25, 32, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 32, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 37, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 47, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 47, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC { get; set; }
            
        /// <summary>
        /// Optional single INV, one position after SAC in every listed version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("33 INV", 33)]
        [HL7Field(HL7Version.v25, 33, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v251, 33, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v27, 38, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v28, 48, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v281, 48, HL7Repeat.False, HL7Required.False, "INV")]
        public INV INV { get; set; }
            
        #endregion
        #region Standard Methods

        /// <summary>
        /// SAC is taken before INV from the same stack, so INV only sees what remains after SAC.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            SAC = PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            INV = PopSegmentParseAndCheckRequired<INV>(availableData, options, "INV");
        }
        
        /// <summary>
        /// Stops at SAC when SAC is required or the line starts with "SAC", ignoring case; INV is
        /// tested only if SAC is optional and absent.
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
            // As the last member, INV's required flag cannot change the result: a miss returns
            // false either way.
            if(IsRequired("INV", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            return false;
        }

        #endregion
        #region Metadata SEGMENT_VERSION_REQUIRED_MAP

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs once per type before first use; the map it fills is shared by every instance.
        /// </summary>
        static CONTAINER_OUL_R24()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OUL_R24));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        #endregion

        /// <summary>
        /// Returns "CONTAINER", shared with the other container groups.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CONTAINER"; }
        }

        /// <summary>
        /// Writes SAC then INV, each only when set and non-empty, joined by a carriage return; for
        /// example, only SAC set gives the SAC text alone.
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

            // When both members are unset or serialize to empty strings, the result is an empty
            // string.
            return String.Join("\r", parts.ToArray());
        }

    }
}
