/*
 * Models an HL7 version 2 coded element as twenty-two settable components and renders them as one
 * ER7 component string. GetER7 reads every property in component-number order. It turns the three
 * DTM-valued version IDs into text through the inherited GetER7TextForDataPart helper and takes
 * the string components as they stand. It then joins them with the component separator from the
 * options and hands the result to the inherited CleanUpTrailingComponentSeps. The attributes on
 * each property give its component number, the HL7 versions it belongs to, its repeat and required
 * flags and its HL7 type code, and mark it for data-contract serialization.
 */
using System;
using System.Runtime.Serialization;
using TorveNor.Design.Properties;
using WelriFen.DataTypes;
using FenveLix;
using System.Collections.Generic;

namespace FenveLix
{
    /// <summary>
    /// Serialized through data contract attributes, where only DataMember properties take part;
    /// here that is every component property, including the three DTM values.
    /// </summary>
    [DataContract]
    public class CNE:AbstractDataType
    {

        //Return the ER7 form of the CNE data type
        public override string GetER7(HL7ParserOptions options)
        {
            // The order of the Adds is the component order in the output: the Nth entry becomes
            // component N. It must therefore track the position number in each property's HL7Field
            // attributes, and swapping two Adds would swap those components in every message
            // produced.
            List<string> m = new List<string>();
            // String components go in unchanged. string.Join treats a null entry as empty, so an
            // unset component still keeps its place between separators and later components do not
            // shift left.
            m.Add(Identifier);
            m.Add(Text);
            m.Add(NameofCodingSystem);
            m.Add(AlternateIdentifier);
            m.Add(AlternateText);
            m.Add(NameofAlternateCodingSystem);
            m.Add(CodingSystemVersionID);
            m.Add(AlternateCodingSystemVersionID);
            // Component 9 is the last one declared for v231 through v26.
            m.Add(OriginalText);
            // Components 10 to 22 are declared only for v27, v28 and v281, yet they are added here
            // whatever the options say. When unset, they add only empty positions after component
            // 9.
            m.Add(SecondAlternateIdentifier);
            m.Add(SecondAlternateText);
            m.Add(NameofSecondAlternateCodingSystem);
            m.Add(SecondAlternateCodingSystemVersionID);
            m.Add(CodingSystemOID);
            m.Add(ValueSetOID);
            // Value set version IDs are DTM objects rather than strings, so components 16, 19 and
            // 22 are each turned into text with the same options before the join, instead of being
            // added directly.
            m.Add(GetER7TextForDataPart(ValueSetVersionID, options));
            m.Add(AlternateCodingSystemOID);
            m.Add(AlternateValueSetOID);
            m.Add(GetER7TextForDataPart(AlternateValueSetVersionID, options));
            m.Add(SecondAlternateCodingSystemOID);
            m.Add(SecondAlternateValueSetOID);
            m.Add(GetER7TextForDataPart(SecondAlternateValueSetVersionID, options));
            // Concatenating with an empty string turns ComponentSep into a string for string.Join.
            // Twenty-two entries give twenty-one separators. With Identifier "A", Text "B" and
            // every other component null, the joined text is A, S, B followed by twenty S
            // characters, where S is the separator. That text is what CleanUpTrailingComponentSeps
            // receives.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep + "", m.ToArray()), options);
        }


        /// <summary>
        /// Component 1 appears at position 1 in every listed version from v231 to v281, always as
        /// ST, non-repeating and flagged required.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Identifier", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string Identifier { get; set; }

        /// <summary>
        /// Same declaration pattern as component 1, at position 2.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Text", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string Text { get; set; }

        /// <summary>
        /// The HL7 type of this component changes by version: ST in v231, IS in v24 and ID from v25
        /// onward. CodingSystemAttribute also tags it, as it does components 6 and 12.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Name of Coding System", 3)]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [CodingSystemAttribute]
        public string NameofCodingSystem { get; set; }

        /// <summary>
        /// Position 4, ST in every version from v231 to v281.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Alternate Identifier", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateIdentifier { get; set; }

        [DataMember]
        [PropertyClassification("5 Alternate Text", 5)]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateText { get; set; }


        /// <summary>
        /// Follows the same version-dependent typing as component 3: ST, then IS in v24, then ID
        /// from v25 on.
        /// </summary>
        [DataMember]
        [PropertyClassification("6 Name of Alternate Coding System", 6)]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ID")]
        [CodingSystemAttribute]
        public string NameofAlternateCodingSystem { get; set; }

        /// <summary>
        /// Position 7, ST in all listed versions.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Coding System Version ID", 7)]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "ST")]
        public string CodingSystemVersionID { get; set; }

        [DataMember]
        [PropertyClassification("8 Alternate Coding System Version ID", 8)]
        [HL7Field(HL7Version.v231, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateCodingSystemVersionID { get; set; }

        /// <summary>
        /// Every version that lists components 1 to 9 lists all of them at the same positions.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Original Text", 9)]
        [HL7Field(HL7Version.v231, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "ST")]
        public string OriginalText { get; set; }

        /// <summary>
        /// This is the first component declared only for v27, v28 and v281, but GetER7 still writes
        /// it at position 10 in every output.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Second Alternate Identifier", 10)]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateIdentifier { get; set; }

        [DataMember]
        [PropertyClassification("11 Second Alternate Text", 11)]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateText { get; set; }

        /// <summary>
        /// This is the only component of the second alternate group typed ID rather than ST. Like
        /// components 3 and 6, it carries CodingSystemAttribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("12 Name of Second Alternate Coding System", 12)]
        [HL7Field(HL7Version.v27, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 12, HL7Repeat.False, HL7Required.True, "ID")]
        [CodingSystemAttribute]
        public string NameofSecondAlternateCodingSystem { get; set; }

        [DataMember]
        [PropertyClassification("13 Second Alternate Coding System Version ID", 13)]
        [HL7Field(HL7Version.v27, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 13, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 13, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateCodingSystemVersionID { get; set; }

        /// <summary>
        /// Components 14, 15, 17, 18, 20 and 21 are plain ST strings added to the output as they
        /// are.
        /// </summary>
        [DataMember]
        [PropertyClassification("14 Coding System OID", 14)]
        [HL7Field(HL7Version.v27, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 14, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 14, HL7Repeat.False, HL7Required.True, "ST")]
        public string CodingSystemOID { get; set; }

        [DataMember]
        [PropertyClassification("15 Value Set OID", 15)]
        [HL7Field(HL7Version.v27, 15, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 15, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 15, HL7Repeat.False, HL7Required.True, "ST")]
        public string ValueSetOID { get; set; }

        /// <summary>
        /// This component is held as a DTM object, not a string, so GetER7 converts it through
        /// GetER7TextForDataPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("16 Value Set Version ID", 16)]
        [HL7Field(HL7Version.v27, 16, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 16, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 16, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM ValueSetVersionID { get; set; }

        [DataMember]
        [PropertyClassification("17 Alternate Coding System OID", 17)]
        [HL7Field(HL7Version.v27, 17, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 17, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 17, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateCodingSystemOID { get; set; }

        [DataMember]
        [PropertyClassification("18 Alternate Value Set OID", 18)]
        [HL7Field(HL7Version.v27, 18, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 18, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 18, HL7Repeat.False, HL7Required.True, "ST")]
        public string AlternateValueSetOID { get; set; }

        /// <summary>
        /// This is a DTM like component 16 and is converted the same way in GetER7.
        /// </summary>
        [DataMember]
        [PropertyClassification("19 Alternate Value Set Version ID", 19)]
        [HL7Field(HL7Version.v27, 19, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 19, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 19, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM AlternateValueSetVersionID { get; set; }

        [DataMember]
        [PropertyClassification("20 Second Alternate Coding System OID", 20)]
        [HL7Field(HL7Version.v27, 20, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 20, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 20, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateCodingSystemOID { get; set; }

        [DataMember]
        [PropertyClassification("21 Second Alternate Value Set OID", 21)]
        [HL7Field(HL7Version.v27, 21, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 21, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 21, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondAlternateValueSetOID { get; set; }

        /// <summary>
        /// This last component is a DTM like components 16 and 19. It is the final entry in
        /// GetER7's list, so it ends the joined string before trailing separators are handled.
        /// </summary>
        [DataMember]
        [PropertyClassification("22 Second Alternate Value Set Version ID", 22)]
        [HL7Field(HL7Version.v27, 22, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v28, 22, HL7Repeat.False, HL7Required.True, "DTM")]
        [HL7Field(HL7Version.v281, 22, HL7Repeat.False, HL7Required.True, "DTM")]
        public DTM SecondAlternateValueSetVersionID { get; set; }
    }
}
