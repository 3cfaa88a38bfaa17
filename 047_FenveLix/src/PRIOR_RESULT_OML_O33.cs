/*
 * Holds the prior-result group of an OML_O33 message as four child arrays: prior patient, prior
 * visit, allergy segments and prior orders. Parsing starts with CanConsume, which decides from the
 * top line of input whether this group begins there. ConsumeTextSegmentsForGroup then drains
 * matching text from a shared stack into the arrays in fixed order, and GetER7 rebuilds the text
 * in the same order. Per-version required flags are read from the HL7Field attributes into one
 * static map.
 */
namespace FenveLix {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    /// <summary>
    /// Only the DataMember-marked child arrays are serialized; the static map and the computed
    /// properties are not.
    /// </summary>
    [DataContract()]
    public class PRIOR_RESULT_OML_O33 : AbstractGroup {
        
        /// <summary>
        /// Shared by all instances and filled once by the static constructor. The base class
        /// reaches it through MAP_OF_SEGMENT_TO_REQUIRED.
        /// </summary>
        private static Dictionary<string, bool> SEGMENT_VERSION_REQUIRED_MAP;
        
        /// <summary>
        /// Gets/Sets the PATIENT_PRIOR segment/group.
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassification("42 PATIENT_PRIOR", 42)]
        [HL7Field(HL7Version.v25, 42, HL7Repeat.False, HL7Required.False, "PATIENT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v251, 42, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v26, 44, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v27, 51, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v28, 52, HL7Repeat.False, HL7Required.False, "PATIENT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v281, 52, HL7Repeat.True, HL7Required.False, "PATIENT_PRIOR_OML_O33")]
        public PATIENT_PRIOR_OML_O33[] PATIENT_PRIOR {
            // The attributes list no v24 entry for this child. It is optional in all listed
            // versions and repeating in v251 through v27 and v281.
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets the PATIENT_VISIT_PRIOR segment/group.
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassification("46 PATIENT_VISIT_PRIOR", 46)]
        [HL7Field(HL7Version.v25, 46, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v251, 46, HL7Repeat.True, HL7Required.False, "PATIENT_VISIT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v26, 48, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v27, 56, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v28, 58, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v281, 58, HL7Repeat.False, HL7Required.False, "PATIENT_VISIT_PRIOR_OML_O33")]
        public PATIENT_VISIT_PRIOR_OML_O33[] PATIENT_VISIT_PRIOR {
            // Optional in every listed version. It is marked repeating only for v25 and v251,
            // though the array can hold more entries regardless.
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets the AL1 segment/group.
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassification("19 AL1", 19)]
        [HL7Field(HL7Version.v25, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v251, 19, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v26, 20, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v28, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        [HL7Field(HL7Version.v281, 23, HL7Repeat.True, HL7Required.False, "AL1")]
        public AL1[] AL1 {
            // Plain segments, optional and repeating in every listed version. No v24 entry is
            // declared here.
            get;
            set;
        }

        /// <summary>
        /// Gets/Sets the ORDER_PRIOR segment/group.
        /// </summary>
        [DataMember()]
        [TorveNor.Design.Properties.PropertyClassification("51 ORDER_PRIOR", 51)]
        [HL7Field(HL7Version.v25, 51, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v251, 51, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v26, 53, HL7Repeat.True, HL7Required.False, "ORDER_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v27, 62, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v28, 64, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OML_O33")]
        [HL7Field(HL7Version.v281, 64, HL7Repeat.True, HL7Required.True, "ORDER_PRIOR_OML_O33")]
        public ORDER_PRIOR_OML_O33[] ORDER_PRIOR {
            // Marked required in every listed version except v26. As the last child checked, its
            // flag has no effect on CanConsume, whose result is false when it does not match.
            get;
            set;
        }
        
        /// <summary>
        /// Reads the segments of this group from the available text, overriding the abstract
        /// method defined in the <see cref="AbstractGroup"/> base class.
        /// </summary>
        internal override void ConsumeTextSegmentsForGroup(Stack<string> availableData, HL7ParserOptions options) {
            // Order matters: each call takes from the top of the same stack, so a child parsed out
            // of turn would see segments belonging to a sibling.
            this.PATIENT_PRIOR = this.ProcessGroupArray<PATIENT_PRIOR_OML_O33>(availableData, options, "PATIENT_PRIOR");
            this.PATIENT_VISIT_PRIOR = this.ProcessGroupArray<PATIENT_VISIT_PRIOR_OML_O33>(availableData, options, "PATIENT_VISIT_PRIOR");
            // A segment reader rather than a group reader, because each AL1 entry is one line of
            // text; the name lets it look up whether AL1 is required for options.Version.
            this.AL1 = this.PopSegmentParseAndCheckRequiredArray<AL1>(availableData, options, "AL1");
            this.ORDER_PRIOR = this.ProcessGroupArray<ORDER_PRIOR_OML_O33>(availableData, options, "ORDER_PRIOR");
        }
        
        /// <summary>
        /// This method checks if the given top of the stack of available text to be used could be
        /// handled by this group.
        /// </summary>
        internal override bool CanConsume(string availableData, HL7ParserOptions options) {
            // A new, empty child serves only as a tester for this line of text and is thrown away
            // afterwards.
            PATIENT_PRIOR_OML_O33 prior_patient_prior_oml_o33 = new PATIENT_PRIOR_OML_O33();
            bool canConsumePatientPrior = prior_patient_prior_oml_o33.CanConsume(availableData, options);
            // If a child matches, or is required and so must come first, its result is returned;
            // only optional, non-matching children let the check fall through. Example: v26, top
            // "AL1|2", prior patient and visit both optional and not matching, so the AL1 test
            // decides and returns true.
            if ( (this.IsRequired("PATIENT_PRIOR", options.Version) || canConsumePatientPrior) ) {
                return canConsumePatientPrior;
            }
            PATIENT_VISIT_PRIOR_OML_O33 prior_patient_visit_prior_oml_o33 = new PATIENT_VISIT_PRIOR_OML_O33();
            bool canConsumePatientVisitPrior = prior_patient_visit_prior_oml_o33.CanConsume(availableData, options);
            if ( (this.IsRequired("PATIENT_VISIT_PRIOR", options.Version) || canConsumePatientVisitPrior) ) {
                return canConsumePatientVisitPrior;
            }
            // Ordinal, case-insensitive prefix comparison on the raw line.
            bool canConsumeAL1 = availableData.StartsWith("AL1", StringComparison.OrdinalIgnoreCase);
            if ( (this.IsRequired("AL1", options.Version) || canConsumeAL1) ) {
                return canConsumeAL1;
            }
            ORDER_PRIOR_OML_O33 prior_order_prior_oml_o33 = new ORDER_PRIOR_OML_O33();
            bool canConsumeOrderPrior = prior_order_prior_oml_o33.CanConsume(availableData, options);
            if ( (this.IsRequired("ORDER_PRIOR", options.Version) || canConsumeOrderPrior) ) {
                return canConsumeOrderPrior;
            }
            // No child matched and none blocked the search as required.
            return false;
        }
        
        /// <summary>
        /// Returns the per-type static map, which is built once rather than per instance.
        /// </summary>
        protected override Dictionary<string, bool> MAP_OF_SEGMENT_TO_REQUIRED {
            get {
                return SEGMENT_VERSION_REQUIRED_MAP;
            }
        }
        
        /// <summary>
        /// The same name as the O21 and O35 variants.
        /// </summary>
        public override string HL7ENTITY_TYPE_NAME {
            get {
                return "PRIOR_RESULT";
            }
        }
        
        /// <summary>
        /// Initializes static members of the <see cref="PRIOR_RESULT_OML_O33" /> class.
        /// </summary>
        static PRIOR_RESULT_OML_O33() {
            // build the map for field presence
            SEGMENT_VERSION_REQUIRED_MAP = new Dictionary<string, bool>();
            // Fills the map from this type's own property attributes, once, before any instance or
            // static member is used.
            AbstractHL7ParseableEntity.SetupStaticPropertyMap(SEGMENT_VERSION_REQUIRED_MAP, typeof(PRIOR_RESULT_OML_O33));
        }
        
        /// <summary>
        /// Renders each non-empty child entry in parse order and joins them with carriage returns.
        /// Null or zero-length arrays add nothing, and a group with no content returns an empty
        /// string.
        /// </summary>
        public override string GetER7(HL7ParserOptions options) {
            List<string> messages = new List<string>();
            if ( (this.PATIENT_PRIOR != null) && (this.PATIENT_PRIOR.Length > 0) )  {
                for (int i = 0; ( i < this.PATIENT_PRIOR.Length ); i = ( i + 1 )) {
                    string s = this.PATIENT_PRIOR[i].GetER7(options);
                    if ( string.IsNullOrEmpty(s) == false )  {
                        messages.Add(s);
                    }
                }
            }
            if ( (this.PATIENT_VISIT_PRIOR != null) && (this.PATIENT_VISIT_PRIOR.Length > 0) )  {
                for (int i = 0; i < this.PATIENT_VISIT_PRIOR.Length; i = ( i + 1 )) {
                    string s = this.PATIENT_VISIT_PRIOR[i].GetER7(options);
                    if ( string.IsNullOrEmpty(s) == false )  {
                        messages.Add(s);
                    }
                }
            }
            if ( (this.AL1 != null) && (this.AL1.Length > 0) )  {
                for (int i = 0; i < this.AL1.Length; i = ( i + 1 )) {
                    string s = this.AL1[i].GetER7(options);
                    if ( string.IsNullOrEmpty(s) == false )  {
                        messages.Add(s);
                    }
                }
            }
            if ( (this.ORDER_PRIOR != null) && (this.ORDER_PRIOR.Length > 0) )  {
                for (int i = 0; i < this.ORDER_PRIOR.Length; i = ( i + 1 )) {
                    string s = this.ORDER_PRIOR[i].GetER7(options);
                    if ( string.IsNullOrEmpty(s) == false )  {
                        messages.Add(s);
                    }
                }
            }
            // Example: two ORDER_PRIOR entries rendering "X" and "Y", with all other arrays null,
            // give "X\rY".
            return string.Join("\r", messages.ToArray());
        }
    }
}
