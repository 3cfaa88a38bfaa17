/*
 * Models one order-detail group of an HL7 version 2 response: an RXO segment, repeating NTE and
 * RXR segments, and repeating TREATMENT_RSP_Z82 subgroups. ConsumeTextSegmentsForGroup fills these
 * properties in that fixed order from a stack of segment strings. CanConsume answers whether a
 * single segment line could open the group. GetER7 walks the same properties in the same order to
 * rebuild the segment text. All instances share one static map of segment requiredness, which the
 * static constructor builds once for this type.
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
    /// HL7 Version 2 Group: ORDER_DETAIL_RSP_Z82
    ///</Summary>
    [DataContract]
    public class ORDER_DETAIL_RSP_Z82 : AbstractGroup
    {
        #region propertymap

        /// <summary>
        /// Shared by every instance of this class; filled once in the static constructor and handed
        /// to the base class through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;

        #endregion //end propertymap

        #region public properties

        ///<Summary>
        /// HL7 Version 2 Field:RXO (Version 2.4 Field 34).
        /// Usage: [REQUIRED] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassification("34 RXO", 34)]
        [HL7FieldAttribute(HL7Version.v24, 34, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v25, 26, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v251, 26, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v26, 27, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v27, 27, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v28, 27, HL7Repeat.False, HL7Required.True, "RXO")]
        [HL7FieldAttribute(HL7Version.v281, 27, HL7Repeat.False, HL7Required.True, "RXO")]
        public RXO RXO { get; set; }
        
        ///<Summary>
        /// HL7 Version 2 Field:NTE (Version 2.4 Field 17).
        /// Usage: [OPTIONAL] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("17 NTE", 17)]
        [HL7FieldAttribute(HL7Version.v24, 17, HL7Repeat.True, HL7Required.False, "NTE")]
        [HL7FieldAttribute(HL7Version.v25, 27, HL7Repeat.True, HL7Required.False, "NTE")]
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
        [HL7FieldAttribute(HL7Version.v25, 28, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v251, 28, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v26, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v27, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v28, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        [HL7FieldAttribute(HL7Version.v281, 29, HL7Repeat.True, HL7Required.True, "RXR")]
        public RXR[] RXR { get; set; }

        ///<Summary>
        /// HL7 Version 2 Field:TREATMENT (Version 2.4 Field 43).
        /// Usage: [OPTIONAL] in Version 2.4, and all other versions.
        ///</Summary>
        [DataMember]
	    [PropertyClassificationAttribute("43 TREATMENT", 43)]
        [HL7FieldAttribute(HL7Version.v24, 43, HL7Repeat.True, HL7Required.False, "TREATMENT_RSP_Z82")]
        [HL7FieldAttribute(HL7Version.v25, 29, HL7Repeat.False, HL7Required.False, "TREATMENT_RSP_Z82")]
        [HL7FieldAttribute(HL7Version.v251, 29, HL7Repeat.True, HL7Required.False, "TREATMENT_RSP_Z82")]
        [HL7FieldAttribute(HL7Version.v26, 30, HL7Repeat.False, HL7Required.False, "TREATMENT_RSP_Z82")]
        [HL7FieldAttribute(HL7Version.v27, 30, HL7Repeat.True, HL7Required.False, "TREATMENT_RSP_Z82")]
        [HL7FieldAttribute(HL7Version.v28, 30, HL7Repeat.False, HL7Required.False, "TREATMENT_RSP_Z82")]
        [HL7FieldAttribute(HL7Version.v281, 30, HL7Repeat.False, HL7Required.False, "TREATMENT_RSP_Z82")]
        public TREATMENT_RSP_Z82[] TREATMENT { get; set; }

        #endregion //end public properties

        #region internal methods

        /// <summary>
        /// Assigns the properties in message order. Each helper draws from the same stack, so each
        /// call sees only what the previous ones left, and reordering the calls would hand segments
        /// to the wrong property.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options)
        {
            this.RXO = PopSegmentParseAndCheckRequired<RXO>(availableData, options, "RXO");
            this.NTE = PopSegmentParseAndCheckRequiredArray<NTE>(availableData, options, "NTE");
            this.RXR = PopSegmentParseAndCheckRequiredArray<RXR>(availableData, options, "RXR");
            // TREATMENT is a nested group rather than a segment, so it goes through the group
            // helper. Its attributes mark it as repeating in v24, v251 and v27 but not in v25,
            // v26, v28 or v281, yet the property is an array in every case.
            TREATMENT = ProcessGroupArray<TREATMENT_RSP_Z82>(availableData, options, "TREATMENT");
        }

        /// <summary>
        /// Tests the candidates in field order, and the first one whose prefix matches, or which
        /// IsRequired reports as required for options.Version, settles the result. With RXO
        /// required, only a line starting with RXO returns true, so "NTE|..." gives false. If RXO
        /// were not required, that same line would reach the NTE test and return true.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options)
        {
            // The single | evaluates both sides, so IsRequired runs even when the prefix already
            // matches. The prefix test ignores case, so "rxo|" also counts.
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
			    // Reached only when none of the three segment tests settled the answer. A fresh
			    // subgroup instance is built just to ask whether it can take this line.
			    TREATMENT_RSP_Z82 foo = new TREATMENT_RSP_Z82();
			    if (foo.CanConsume(availableData, options) | IsRequired("TREATMENT", options.Version))
			    {
				    // CanConsume runs a second time here with the same arguments, and that call's
				    // result is returned.
				    return foo.CanConsume(availableData, options);
			    }
    		    
		    }

            // Reached when the subgroup declines the line and is not reported as required.
            return false;
        }

        #endregion //end internal methods

        #region abstract class impl

        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED
        {
            get { return SEGMENT_VERSION_REQUIRED_MAP; }
        }

        /// <summary>
        /// Runs once, before the type is first used, so the map exists before any instance relies
        /// on it.
        /// </summary>
        static ORDER_DETAIL_RSP_Z82()
        {
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Passes this class's type so the shared helper fills the map for it.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(ORDER_DETAIL_RSP_Z82));
        }

        public override string HL7ENTITY_TYPE_NAME
        {
            // Carries no message-type suffix, so it matches the other order-detail groups.
            get { return "ORDER_DETAIL"; }
        }
        
        #endregion //end abstract class impl

        #region public methods
        /// <summary>
        /// Collects each child's ER7 output in the order RXO, NTE, RXR, TREATMENT and joins the
        /// pieces with carriage returns. Null properties, empty arrays and children returning null
        /// or empty text are skipped, so no blank lines appear. For example, an RXO plus two RXR
        /// segments gives "RXO...\rRXR...\rRXR..." with no trailing separator.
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
            if (TREATMENT != null && TREATMENT.Length > 0)
            {
                for (int i = 0; i < TREATMENT.Length; i++)
                {
                    // Each subgroup supplies its own already-joined text, which is added as a
                    // single entry.
                    var tempSegString = TREATMENT[i].GetER7(options);
                    if (!String.IsNullOrEmpty(tempSegString))
                    {
                        childSegments.Add(tempSegString);
                    }
                }
            }

            // Gives an empty string when nothing was collected.
            return String.Join("\r", childSegments.ToArray());
        }
        #endregion //end public methods
    }
}
