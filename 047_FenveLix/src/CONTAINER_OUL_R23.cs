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

This group carries the Container Information associated with a Slide Note that was related to the container containing the individual slides (ex. label content).
*/
    [DataContract]
    public class CONTAINER_OUL_R23 : AbstractGroup
    {
        #region Segments
                    
        /// <summary>
        /// Required, non-repeating SAC at position 22 in v25 and v251, 20 in v26, 28 in v27, and 29
        /// in v28 and v281.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("22 SAC", 22)]
        [HL7Field(HL7Version.v25, 22, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v251, 22, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v27, 28, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "SAC")]
        [HL7Field(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "SAC")]
        public SAC SAC { get; set; }
            
        /// <summary>
        /// Optional single INV, always one position after SAC in each listed version.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("23 INV", 23)]
        [HL7Field(HL7Version.v25, 23, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v251, 23, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v26, 21, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v27, 29, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "INV")]
        [HL7Field(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "INV")]
        public INV INV { get; set; }
            
        /// <summary>
        /// ORDER repeats and is required in every listed version except v27, where the attribute
        /// marks it optional.
        /// </summary>
        [DataMember()]
        [PropertyClassificationAttribute("24 ORDER", 24)]
        [HL7Field(HL7Version.v25, 24, HL7Repeat.True, HL7Required.True, "ORDER_OUL_R23")]
        [HL7Field(HL7Version.v251, 24, HL7Repeat.True, HL7Required.True, "ORDER_OUL_R23")]
        [HL7Field(HL7Version.v26, 22, HL7Repeat.True, HL7Required.True, "ORDER_OUL_R23")]
        [HL7Field(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "ORDER_OUL_R23")]
        [HL7Field(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "ORDER_OUL_R23")]
        [HL7Field(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "ORDER_OUL_R23")]
        public ORDER_OUL_R23[] ORDER { get; set; }
            
        #endregion
        #region Standard Methods

        /// <summary>
        /// Reads SAC, then INV, then the ORDER groups from the shared stack; the order groups come
        /// last, so they see only the lines left after the two single segments.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            SAC = PopSegmentParseAndCheckRequired<SAC>(availableData, options, "SAC");
            INV = PopSegmentParseAndCheckRequired<INV>(availableData, options, "INV");
            // The repeating child group goes through ProcessGroupArray rather than the
            // single-segment helper used for SAC and INV.
            ORDER = ProcessGroupArray<ORDER_OUL_R23>(availableData, options, "ORDER");
        }
        
        /// <summary>
        /// Walks SAC, INV, then ORDER, and returns at the first member that is required for
        /// options.Version or matches the line; availableData must not be null.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            bool canConsumeSegment;
                        
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("SAC", StringComparison.OrdinalIgnoreCase);
            // Example: when SAC is required, "INV|..." returns false at once, even though an INV
            // segment appears further down in this group.
            if(IsRequired("SAC", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            //Process HL7 Field!
            canConsumeSegment = availableData.StartsWith("INV", StringComparison.OrdinalIgnoreCase);
            if(IsRequired("INV", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            //Process Child Group: ORDER
            var groupORDER = new ORDER_OUL_R23();
            // A new ORDER_OUL_R23 is created only to run its own CanConsume on this line, and it
            // is not kept.
            canConsumeSegment = groupORDER.CanConsume(availableData, options);
            // Even in v27, where ORDER is optional, the result here equals the child group's
            // answer, because false is returned next anyway.
            if(IsRequired("ORDER", options.Version) || canConsumeSegment)
                return canConsumeSegment;
                            
            return false;
        }

        #endregion
        #region Metadata SEGMENT_VERSION_REQUIRED_MAP

        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        /// <summary>
        /// Runs once per type and fills the dictionary that all instances share through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        static CONTAINER_OUL_R23()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(CONTAINER_OUL_R23));
        }

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        #endregion

        /// <summary>
        /// The same "CONTAINER" name is returned by the other container variants.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "CONTAINER"; }
        }

        /// <summary>
        /// Emits SAC, INV, then each ORDER group in array order, skipping null members and empty
        /// strings; the result joins the pieces with carriage returns.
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

            if (this.ORDER != null && this.ORDER.Length > 0)
            {
                for (int i = 0; i < this.ORDER.Length; i++)
                {
                    // ORDER elements are not checked for null, so a null entry throws here.
                    var er7 = this.ORDER[i].GetER7(options);
                    if(!String.IsNullOrEmpty(er7))
                    {
                        parts.Add(er7);
                    }
                }
            }

            // Example: SAC "SAC|a", INV null and one ORDER yielding "ORC|1" give "SAC|a\rORC|1";
            // with nothing set the result is "".
            return String.Join("\r", parts.ToArray());
        }

    }
}
