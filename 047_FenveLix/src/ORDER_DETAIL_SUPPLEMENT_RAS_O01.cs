/*
 * Models an HL7 version 2 order-detail-supplement group, attributed only for v23 and v231, made of
 * repeating NTE and RXR segments followed by repeating COMPONENTS_RAS_O01 subgroups.
 * ConsumeTextSegmentsForGroup fills those properties in that order from a stack of segment
 * strings. CanConsume tests whether a segment line can start the group. GetER7 rebuilds the text
 * in the same order. A static requiredness map, built once by the static constructor, is shared
 * across instances.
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
    /// HL7 Version 2 Group: ORDER_DETAIL_SUPPLEMENT_RAS_O01
    ///</Summary>
    [DataContract]
    public class ORDER_DETAIL_SUPPLEMENT_RAS_O01 : AbstractGroup
    {
        #region propertymap

        /// <summary>
        /// Shared by all instances of this class; set up in the static constructor and exposed via
        /// MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        #endregion //end propertymap

        #region public properties

        ///<Summary>
        /// HL7 Version 2 Field:NTE (Version 2.3 Field 4).
        /// Usage: [OPTIONAL] in Version 2.3, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("4 NTE", 4)]
        [HL7FieldAttribute(HL7Version.v23, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v231, 4, HL7Repeat.True, HL7Required.False, "NTE")]
        public NTE[] NTE { get; set; }

        ///<Summary>
        /// HL7 Version 2 Field:RXR (Version 2.3 Field 38).
        /// Usage: [REQUIRED] in Version 2.3, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("38 RXR", 38)]
        [HL7FieldAttribute(HL7Version.v23, 38, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v231, 38, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }

        ///<Summary>
        /// HL7 Version 2 Field:COMPONENTS (Version 2.3 Field 40).
        /// Usage: [OPTIONAL] in Version 2.3, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("40 COMPONENTS", 40)]
        [HL7FieldAttribute(HL7Version.v23, 40, HL7Repeat.True, HL7Required.False, "COMPONENTS_RAS_O01")]
        [HL7FieldAttribute(HL7Version.v231, 40, HL7Repeat.True, HL7Required.False, "COMPONENTS_RAS_O01")]
        public COMPONENTS_RAS_O01[] COMPONENTS { get; set; }

        #endregion //end public properties

        #region internal methods

        /// <summary>
        /// The calls share one stack, so NTE must be read before RXR, and RXR before the subgroups,
        /// to match segment order.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            COMPONENTS = ProcessGroupArray<COMPONENTS_RAS_O01>(availableData, options, "COMPONENTS");
        }

        /// <summary>
        /// Unlike the other order groups there is no RXO, so NTE is tested first. If NTE is not
        /// reported as required, "RXR|..." falls through and returns true. If RXR is required, a
        /// line such as "ORC|..." returns false without the subgroup being consulted.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The single | evaluates IsRequired even when the case-insensitive prefix already
            // matches.
            if (availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase) | IsRequired("NTE", options.Version))
		    {
			    return availableData.StartsWith("NTE", StringComparison.OrdinalIgnoreCase);
		    }
		    else if (availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase) | IsRequired("RXR", options.Version))
		    {
			    return availableData.StartsWith("RXR", StringComparison.OrdinalIgnoreCase);
		    }
		    else
		    {
			    // Only reached when neither the NTE nor the RXR branch applied; the new instance
			    // serves only to test the line.
			    COMPONENTS_RAS_O01 foo = new COMPONENTS_RAS_O01();
			    if (foo.CanConsume(availableData, options) | IsRequired("COMPONENTS", options.Version))
			    {
				    // Asks the subgroup a second time and returns that answer.
				    return foo.CanConsume(availableData, options);
			    }
    		    
		    }

            // Reached when the subgroup declines and COMPONENTS is not reported as required.
            return false;
        }

        #endregion //end internal methods

        #region abstract class impl

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Runs once, before first use of the type, so the map is populated before any instance
        /// needs it.
        /// </summary>
        static ORDER_DETAIL_SUPPLEMENT_RAS_O01()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes this class's type so the shared helper fills the map for it.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_SUPPLEMENT_RAS_O01));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            get { return "ORDER_DETAIL_SUPPLEMENT"; }
        }
        
        #endregion //end abstract class impl

        #region public methods
        /// <summary>
        /// Joins non-empty ER7 text from each NTE, each RXR and each COMPONENTS subgroup with
        /// carriage returns, in that order. For example, two RXR segments and nothing else give
        /// "RXR...\rRXR...".
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
			List<string> childSegments = new List<string>();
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
            if (COMPONENTS != null && COMPONENTS.Length > 0)
            {
                for (int i = 0; i < COMPONENTS.Length; i++)
                {
                    var tempSegString = COMPONENTS[i].GetER7(options);
                    if (!String.IsNullOrEmpty(tempSegString))
                    {
                        childSegments.Add(tempSegString);
                    }
                }
            }

            // Gives an empty string when every property is null, empty, or yields no text.
            return String.Join("\r", childSegments.ToArray());
        }
        #endregion //end public methods
    }
}
