/*
 * Models an HL7 version 2 order-detail group of one RXO segment followed by repeating RXR and RXC
 * segments, with no nested subgroups. ConsumeTextSegmentsForGroup fills the three properties in
 * that order from a shared stack of segment strings. CanConsume checks whether a segment line can
 * open the group. GetER7 writes the segments back out in the same order. One static requiredness
 * map, built once by the static constructor, serves all instances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    ///<Summary>
    /// HL7 Version 2 Group: ORDER_DETAIL_RSP_Z86
    ///</Summary>
    [DataContract]
    public class ORDER_DETAIL_RSP_Z86 : AbstractGroup
    {
        #region propertymap

        /// <summary>
        /// One map per class, shared by all instances and exposed to the base class through
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        #endregion //end propertymap

        #region public properties

        ///<Summary>
        /// HL7 Version 2 Field:RXO (Version 2.4 Field 27).
        /// Usage: [REQUIRED] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("27 RXO", 27)]
        [HL7FieldAttribute(HL7Version.v24, 27, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v25, 21, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v251, 21, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v26, 22, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { get; set; }

        ///<Summary>
        /// HL7 Version 2 Field:RXR (Version 2.4 Field 29).
        /// Usage: [REQUIRED] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("29 RXR", 29)]
        [HL7FieldAttribute(HL7Version.v24, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v25, 22, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v251, 22, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v26, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v27, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v28, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v281, 23, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }

        ///<Summary>
        /// HL7 Version 2 Field:RXC (Version 2.4 Field 33).
        /// Usage: [OPTIONAL] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("33 RXC", 33)]
        [HL7FieldAttribute(HL7Version.v24, 33, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7FieldAttribute(HL7Version.v25, 23, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7FieldAttribute(HL7Version.v251, 23, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7FieldAttribute(HL7Version.v26, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7FieldAttribute(HL7Version.v27, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7FieldAttribute(HL7Version.v28, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        [HL7FieldAttribute(HL7Version.v281, 24, HL7Repeat.True, HL7Required.False, "RXC")]
        public RXC[] RXC { get; set; }

        #endregion //end public properties

        #region internal methods

        /// <summary>
        /// The order matters because all three calls consume from one stack; RXR and RXC read
        /// whatever is left after the earlier calls.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            this.RXC = PopSegmentParseAndCheckRequiredArray<RXC>(availableData, options, "RXC");
        }

        /// <summary>
        /// Checks RXO, then RXR, then RXC, stopping at the first prefix match or the first segment
        /// that IsRequired reports as required. With RXO required, "RXR|..." returns false. With
        /// RXO optional and RXR required, "RXC|..." also returns false, because the RXR branch
        /// decides the result.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The non-short-circuit | means IsRequired is evaluated even when the prefix already
            // matches; the prefix comparison ignores case.
            if (availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase) | IsRequired("RXO", options.Version))
		    {
			    return availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
		    }
		    else if (availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase) | IsRequired("RXR", options.Version))
		    {
			    return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
		    }
		    else if (availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase) | IsRequired("RXC", options.Version))
		    {
			    return availableData.StartsWith("RXC", StringComparison.OrdinalIgnoreCase);
		    }

            // Reached when no prefix matched and none of the three segments is reported as
            // required, so an unrelated line such as "ORC|..." gives false.
            return false;
        }

        #endregion //end internal methods

        #region abstract class impl

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Runs once per type, before first use, so every instance sees a populated map.
        /// </summary>
        static ORDER_DETAIL_RSP_Z86()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes this class's type so the shared helper fills the map for it.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RSP_Z86));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Carries no message-type suffix, so it matches the other order-detail groups.
            get { return "ORDER_DETAIL"; }
        }
        
        #endregion //end abstract class impl

        #region public methods
        /// <summary>
        /// Joins the ER7 text of RXO, each RXR and each RXC with carriage returns in that order.
        /// Null properties, empty arrays and empty child output are left out. For example, an RXO,
        /// no RXR and one RXC give "RXO...\rRXC...".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			List<string> childSegments = new List<string>();
            if (this.RXO != null)
            {
                var thisSegment = this.RXO.GetER7(options);
                if (!String.IsNullOrEmpty(thisSegment))
                {
                    childSegments.Add(thisSegment);
                }
            }
            if (this.RXR != null && this.RXR.Length > 0)
            {
                for (int counter = 0; counter < this.RXR.Length; counter++)
                {
                    var thisSegment = this.RXR[counter].GetER7(options);
                    if (!String.IsNullOrEmpty(thisSegment))
                    {
                        childSegments.Add(thisSegment);
                    }
                }
            }
            if (this.RXC != null && this.RXC.Length > 0)
            {
                for (int counter = 0; counter < this.RXC.Length; counter++)
                {
                    var thisSegment = this.RXC[counter].GetER7(options);
                    if (!String.IsNullOrEmpty(thisSegment))
                    {
                        childSegments.Add(thisSegment);
                    }
                }
            }

            // Gives an empty string when all three properties are null or produce no text.
            return String.Join("\r", childSegments.ToArray());
        }
        #endregion //end public methods
    }
}
