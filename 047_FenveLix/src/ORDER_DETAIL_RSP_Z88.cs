/*
 * Models an HL7 version 2 order-detail group holding an RXO segment, repeating NTE and RXR
 * segments, and repeating COMPONENT_RSP_Z88 subgroups. ConsumeTextSegmentsForGroup fills these
 * properties in that order from a stack of segment strings. CanConsume decides from one line
 * whether the group can begin there, falling back to a throwaway subgroup instance. GetER7
 * reproduces the segments in the same order. The static requiredness map is built once by the
 * static constructor and shared by all instances.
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
    /// HL7 Version 2 Group: ORDER_DETAIL_RSP_Z88
    ///</Summary>
    [DataContract]
    public class ORDER_DETAIL_RSP_Z88 : AbstractGroup
    {
        #region propertymap

        /// <summary>
        /// Static and shared by every instance; populated once in the static constructor and
        /// returned by MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        #endregion //end propertymap

        #region public properties

        ///<Summary>
        /// HL7 Version 2 Field:RXO (Version 2.4 Field 34).
        /// Usage: [REQUIRED] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("34 RXO", 34)]
        [HL7FieldAttribute(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v25, 28, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v251, 28, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v26, 29, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v27, 29, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v28, 29, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v281, 29, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { get; set; }
        
        ///<Summary>
        /// HL7 Version 2 Field:NTE (Version 2.4 Field 17).
        /// Usage: [OPTIONAL] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("17 NTE", 17)]
        [HL7FieldAttribute(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v25, 29, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v251, 12, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v26, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v27, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v28, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v281, 13, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        ///<Summary>
        /// HL7 Version 2 Field:RXR (Version 2.4 Field 41).
        /// Usage: [REQUIRED] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("41 RXR", 41)]
        [HL7FieldAttribute(HL7Version.v24, 41, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v25, 30, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v251, 30, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v26, 31, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v27, 31, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v28, 31, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v281, 31, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }

        ///<Summary>
        /// HL7 Version 2 Field:COMPONENT (Version 2.4 Field 43).
        /// Usage: [OPTIONAL] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("43 COMPONENT", 43)]
        [HL7FieldAttribute(HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "COMPONENT_RSP_Z88")]
        [HL7FieldAttribute(HL7Version.v25, 31, HL7Repeat.False, HL7Required.False, "COMPONENT_RSP_Z88")]
        [HL7FieldAttribute(HL7Version.v251, 31, HL7Repeat.False, HL7Required.False, "COMPONENT_RSP_Z88")]
        [HL7FieldAttribute(HL7Version.v26, 32, HL7Repeat.False, HL7Required.False, "COMPONENT_RSP_Z88")]
        [HL7FieldAttribute(HL7Version.v27, 32, HL7Repeat.False, HL7Required.False, "COMPONENT_RSP_Z88")]
        [HL7FieldAttribute(HL7Version.v28, 32, HL7Repeat.False, HL7Required.False, "COMPONENT_RSP_Z88")]
        [HL7FieldAttribute(HL7Version.v281, 32, HL7Repeat.False, HL7Required.False, "COMPONENT_RSP_Z88")]
        public COMPONENT_RSP_Z88[] COMPONENT { get; set; }

        #endregion //end public properties

        #region internal methods

        /// <summary>
        /// Each call takes from the stack what the previous ones left, so the sequence RXO, NTE,
        /// RXR, COMPONENT must stay aligned with segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            // COMPONENT is a nested group, so it uses the group helper instead of a segment
            // helper. Its attributes list it as repeating only in v24, yet the property is an
            // array in every version.
            COMPONENT = ProcessGroupArray<COMPONENT_RSP_Z88>(availableData, options, "COMPONENT");
        }

        /// <summary>
        /// The first candidate whose prefix matches, or which IsRequired reports as required for
        /// options.Version, determines the result; later candidates are not examined. With RXO
        /// required, any line not starting with RXO gives false. With RXO optional and NTE not
        /// required, "RXR|..." reaches the RXR branch and gives true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // Both sides of | are evaluated, so IsRequired is called even on a prefix match; the
            // prefix test is case-insensitive.
            if (availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase) | IsRequired("RXO", options.Version))
		    {
			    return availableData.StartsWith("RXO", StringComparison.OrdinalIgnoreCase);
		    }
		    else if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) | IsRequired("NTE", options.Version))
		    {
			    return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
		    }
		    else if (availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase) | IsRequired("RXR", options.Version))
		    {
			    return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
		    }
		    else
		    {
			    // Only reached when the RXO, NTE and RXR tests all fell through. A new subgroup
			    // instance exists solely to ask whether it accepts the line.
			    COMPONENT_RSP_Z88 foo = new COMPONENT_RSP_Z88();
			    if (foo.CanConsume(availableData, options) | IsRequired("COMPONENT", options.Version))
			    {
				    // Calls CanConsume again with identical arguments and returns that second
				    // result.
				    return foo.CanConsume(availableData, options);
			    }
    		    
		    }

            // Reached when the subgroup rejects the line and COMPONENT is not reported as
            // required.
            return false;
        }

        #endregion //end internal methods

        #region abstract class impl

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Guarantees the map is built once, before the type's first use.
        /// </summary>
        static ORDER_DETAIL_RSP_Z88()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes this class's type so the shared helper fills the map for it.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RSP_Z88));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Carries no message-type suffix, so it matches the other order-detail groups.
            get { return "ORDER_DETAIL"; }
        }
        
        #endregion //end abstract class impl

        #region public methods
        /// <summary>
        /// Appends non-empty ER7 text from RXO, each NTE, each RXR and each COMPONENT subgroup in
        /// that order, then joins the pieces with carriage returns. For example, an RXO, one NTE
        /// and one RXR give "RXO...\rNTE...\rRXR...".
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
            if (this.NTE != null && this.NTE.Length > 0)
            {
                for (int counter = 0; counter < this.NTE.Length; counter++)
                {
                    var thisSegment = this.NTE[counter].GetER7(options);
                    if (!String.IsNullOrEmpty(thisSegment))
                    {
                        childSegments.Add(thisSegment);
                    }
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
            if (COMPONENT != null && COMPONENT.Length > 0)
            {
                for (int i = 0; i < COMPONENT.Length; i++)
                {
                    // A subgroup's output is already multi-segment text and goes in as one entry.
                    var tempSegString = COMPONENT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(tempSegString))
                    {
                        childSegments.Add(tempSegString);
                    }
                }
            }

            // Gives an empty string if nothing was added; no separator is appended after the last
            // segment.
            return String.Join("\r", childSegments.ToArray());
        }
        #endregion //end public methods
    }
}
