/*
 * Models the APR segment of an HL7 message as a data contract: five criteria fields, each tagged
 * with its field position and data type for every version listed in its HL7Field attributes, plus
 * twenty plain string properties. ConsumeTextSegment takes one segment's text, splits it on the
 * options' field separator and parses elements 1 to 5 into the typed properties. It records a
 * parser error when the split gives seven or more elements. GetER7 reverses this: it renders the
 * same five properties in the same order behind the literal segment name and joins them with the
 * same separator. Both methods use per-field helpers inherited from AbstractSegment, so the split
 * index, the HL7Field position and the join order of each field have to stay in step.
 */
using WelriFen.DataTypes;
using FenveLix;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace FenveLix
{
    /// <summary>
    /// Marked DataContract, so only members carrying DataMember take part in data-contract
    /// serialization, and every property below carries one. Parsing and rendering of segment text
    /// go through the two AbstractSegment overrides at the end of the class.
    /// </summary>
    [DataContract]
    public class APR : AbstractSegment
    {
        /// <summary>
        /// APR.1, a repeating SCV field declared at position 1 for each of the nine listed versions
        /// and ordered first by PropertyClassification. ConsumeTextSegment fills it from split
        /// element 1, and GetER7 writes it as the second joined part, right after the name. It and
        /// the next two fields also carry the TimeSelectionCriteriaParameterClassCodes attribute.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("1 Time Selection Criteria", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.True, HL7Required.False, "SCV")]
        [TimeSelectionCriteriaParameterClassCodes]
        public SCV[] TimeSelectionCriteria { get; set; }

        /// <summary>
        /// APR.2, a repeating SCV field parsed from split element 2 and written as the third joined
        /// part, after the literal name and APR.1.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("2 Resource Selection Criteria", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.True, HL7Required.False, "SCV")]
        [TimeSelectionCriteriaParameterClassCodes]
        public SCV[] ResourceSelectionCriteria { get; set; }

        /// <summary>
        /// APR.3, a repeating SCV field parsed from split element 3 and written as the fourth
        /// joined part; its position number, its split index and its place in the join list all
        /// equal 3 once the name is counted as part 0.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("3 Location Selection Criteria", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.True, HL7Required.False, "SCV")]
        [TimeSelectionCriteriaParameterClassCodes]
        public SCV[] LocationSelectionCriteria { get; set; }

        /// <summary>
        /// APR.4 is the only non-repeating field of the five: a single NM, parsed through the
        /// non-generic ParseTextAtPositionIntoData with typeof(NM) and cast back. Changing its type
        /// means changing the attribute's type name, the property, the Type argument and the cast
        /// together.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("4 Slot Spacing Criteria", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.False, "NM")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.False, "NM")]
        public NM SlotSpacingCriteria { get; set; }

        /// <summary>
        /// APR.5, repeating SCV like the first three but without the
        /// TimeSelectionCriteriaParameterClassCodes attribute. It is the highest element
        /// ConsumeTextSegment reads, so element 6 and beyond are never parsed into this class.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("5 Filler Override Criteria", 5)]
        [HL7Field(HL7Version.v23, 5, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.True, HL7Required.False, "SCV")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.True, HL7Required.False, "SCV")]
        public SCV[] FillerOverrideCriteria { get; set; }

        /// <summary>
        /// First of twenty plain string properties ordered 6 to 25 by PropertyClassification.
        /// Unlike the five fields above, each declares position 1 with no data type name and lists
        /// only versions v23 through v27. Neither ConsumeTextSegment nor GetER7 in this class reads
        /// or writes them, so their values travel through data-contract serialization, not through
        /// the ER7 text this class produces.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue1", 6)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue1 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue2", 7)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue2 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue3", 8)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue3 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue4", 9)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue4 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue5", 10)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue5 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue6", 11)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue6 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue7", 12)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue7 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue8", 13)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue8 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue9", 14)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue9 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue10", 15)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue10 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue11", 16)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue11 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue12", 17)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue12 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue13", 18)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue13 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue14", 19)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue14 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue15", 20)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue15 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue16", 21)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue16 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue17", 22)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue17 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue18", 23)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue18 { get; set; }

        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue19", 24)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue19 { get; set; }

        /// <summary>
        /// Last of the string group, carrying classification order 25; a further property would
        /// continue the sequence at 26 so the ordering stays unbroken after the five fields' 1 to
        /// 5.
        /// </summary>
        [DataMember]
        [TorveNor.Design.Properties.PropertyClassification("AdditionalValue20", 25)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.False)]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.False)]
        public string AdditionalValue20 { get; set; }

        /// <summary>
        /// Receives the raw text of one APR segment. Element 0 of the split is the segment name,
        /// which is why parsing starts at index 1 and why each label APR.n matches the index n it
        /// is read from.
        /// </summary>
        internal override void ConsumeTextSegment(string segmentTextData, HL7ParserOptions options)
        {
            // StringSplitOptions.None keeps empty elements, so an empty field still holds its
            // index and later fields stay aligned. For example, APR|a||c splits into APR, a, an
            // empty string and c: element 2 is empty and c lands at index 3, which is APR.3.
            string[] fieldsInSegment = segmentTextData.Split(new char[] { options.FieldSep }, StringSplitOptions.None);
            // Each error is assigned to parserErrors, replacing any array already there, and
            // parsing still continues below, so the properties are filled from whatever elements
            // exist. The second test fires at seven or more elements: APR|a|b|c|d|e splits into
            // six and passes, while APR|a|b|c|d|e|f splits into seven, records the error, and f is
            // never read.
            if (fieldsInSegment == null || fieldsInSegment.Length == 0) { parserErrors = new string[] { "APR segment data missing." }; }
            else if (fieldsInSegment.Length > 6) { parserErrors = new string[] { "Data is being LOST: APR has too much data." }; }

            // Repeating fields go through the generic array helper typed to SCV. Each call is
            // given the whole split array, the index to read and the field's HL7 label.
            this.TimeSelectionCriteria = ParseTextAtPositionIntoDataArray<SCV>(fieldsInSegment, 1, options, "APR.1");
            this.ResourceSelectionCriteria = ParseTextAtPositionIntoDataArray<SCV>(fieldsInSegment, 2, options, "APR.2");
            this.LocationSelectionCriteria = ParseTextAtPositionIntoDataArray<SCV>(fieldsInSegment, 3, options, "APR.3");
            // The non-generic helper is given the target Type and its result is cast to NM, so the
            // Type argument and the property type have to agree.
            this.SlotSpacingCriteria = (NM)ParseTextAtPositionIntoData(fieldsInSegment, 4, options, typeof(NM), "APR.4");
            this.FillerOverrideCriteria = ParseTextAtPositionIntoDataArray<SCV>(fieldsInSegment, 5, options, "APR.5");
        }

        /// <summary>
        /// Builds the ER7 text by collecting the segment name and each field's rendering in field
        /// order, then joining them once at the end. The list order is the field order, so it must
        /// match the HL7Field positions and the indexes used in ConsumeTextSegment.
        /// </summary>
        public override string GetER7(HL7ParserOptions options)
        {
            // A list lets the parts be appended one by one in field order before the single join
            // at the end.
            List<String> fieldsToBeJoined = new List<string>();

            // The literal name takes index 0, mirroring the element 0 that ConsumeTextSegment
            // skips. Output from this method, split on the same separator, therefore puts each
            // field back at its own index.
            fieldsToBeJoined.Add("APR");
            // Each array field is rendered by one helper call into a single string that becomes a
            // single part, so all repetitions of a field stay inside one separator-delimited slot.
            fieldsToBeJoined.Add(GetER7TextForSegmentArrayPart(TimeSelectionCriteria, options));
            fieldsToBeJoined.Add(GetER7TextForSegmentArrayPart(ResourceSelectionCriteria, options));
            fieldsToBeJoined.Add(GetER7TextForSegmentArrayPart(LocationSelectionCriteria, options));
            // APR.4 is the one scalar field, so it goes through the single-value helper instead of
            // the array one.
            fieldsToBeJoined.Add(GetER7TextForSegmentPart(SlotSpacingCriteria, options));
            fieldsToBeJoined.Add(GetER7TextForSegmentArrayPart(FillerOverrideCriteria, options));

            // String.Join places the separator only between parts and keeps empty ones. With | as
            // the separator and every helper returning an empty string, the result is APR followed
            // by five separators: six parts, with the trailing empties kept rather than trimmed.
            return String.Join(options.FieldSep.ToString(), fieldsToBeJoined.ToArray());
        }
        /// <summary>
        /// Parameterless constructor chaining to the base. Every property starts at its type's
        /// default until ConsumeTextSegment, a deserializer or a caller sets it.
        /// </summary>
        public APR() : base() { }
    }
}
