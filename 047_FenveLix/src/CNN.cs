/*
 * Models a composite HL7 ID number and name as eleven string components and renders them as a
 * single ER7 component string. The attributes on each property give its component number, the HL7
 * versions from v24 to v281 where it applies, its repeat and required flags and its HL7 type code,
 * and mark it for data-contract serialization. GetER7 reads the properties in component order,
 * joins them with the component separator from the options and passes the text to the inherited
 * CleanUpTrailingComponentSeps. Unlike CNE, every component here is a plain string, so nothing is
 * converted before the join.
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
    /// Serialized through data contract attributes; every component property below is a DataMember,
    /// so all eleven take part.
    /// </summary>
    [DataContract]
    public class CNN:AbstractDataType
    {

        /// <summary>
        /// Declared for v24 through v281 with no v231 entry, as are all components of this type.
        /// Each is non-repeating and flagged required.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 ID Number", 1)]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 1, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 1, HL7Repeat.False, HL7Required.True, "ST")]
        public string IDNumber { get; set; }

        /// <summary>
        /// Position 2, ST in every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Family Name", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 2, HL7Repeat.False, HL7Required.True, "ST")]
        public string FamilyName { get; set; }

        [DataMember]
        [PropertyClassification("3 Given Name", 3)]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 3, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 3, HL7Repeat.False, HL7Required.True, "ST")]
        public string GivenName { get; set; }

        /// <summary>
        /// Position 4, ST throughout, like components 1 to 6 and 10.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 Second and Further Given Names or Initials Thereof", 4)]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 4, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 4, HL7Repeat.False, HL7Required.True, "ST")]
        public string SecondandFurtherGivenNamesorInitialsThereof { get; set; }

        [DataMember]
        [PropertyClassification("5 Suffix eg JR or III", 5)]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 5, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 5, HL7Repeat.False, HL7Required.True, "ST")]
        public string SuffixegJRorIII { get; set; }

        [DataMember]
        [PropertyClassification("6 Prefix eg DR", 6)]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 6, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 6, HL7Repeat.False, HL7Required.True, "ST")]
        public string PrefixegDR { get; set; }

        /// <summary>
        /// Components 7, 8, 9 and 11 use coded types, IS or ID, and each carries one extra
        /// attribute; here it is DegreeLicenseCertificateAttribute. The other seven components are
        /// ST.
        /// </summary>
        [DataMember]
        [PropertyClassification("7 Degree eg MD", 7)]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v28, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v281, 7, HL7Repeat.False, HL7Required.True, "IS")]
        [DegreeLicenseCertificateAttribute]
        public string DegreeegMD { get; set; }

        /// <summary>
        /// Typed IS in every listed version and tagged with CNIDSourceAttribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("8 Source Table", 8)]
        [HL7Field(HL7Version.v24, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v28, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v281, 8, HL7Repeat.False, HL7Required.True, "IS")]
        [CNIDSourceAttribute]
        public string SourceTable { get; set; }

        /// <summary>
        /// Typed IS and tagged with AssigningAuthorityAttribute. Its position, 9, sits just before
        /// the two other assigning authority parts, 10 and 11.
        /// </summary>
        [DataMember]
        [PropertyClassification("9 Assigning Authority    Namespace ID", 9)]
        [HL7Field(HL7Version.v24, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v25, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v251, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v26, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v27, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v28, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [HL7Field(HL7Version.v281, 9, HL7Repeat.False, HL7Required.True, "IS")]
        [AssigningAuthorityAttribute]
        public string AssigningAuthorityNamespaceID { get; set; }

        /// <summary>
        /// This is the only assigning authority part typed ST and without an extra attribute.
        /// </summary>
        [DataMember]
        [PropertyClassification("10 Assigning Authority   Universal ID", 10)]
        [HL7Field(HL7Version.v24, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v25, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v251, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v26, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v27, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v28, 10, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v281, 10, HL7Repeat.False, HL7Required.True, "ST")]
        public string AssigningAuthorityUniversalID { get; set; }

        /// <summary>
        /// Typed ID in every listed version and tagged with UniversalIDTypeAttribute. It is the
        /// last component, so GetER7 adds it last.
        /// </summary>
        [DataMember]
        [PropertyClassification("11 Assigning Authority   Universal ID Type", 11)]
        [HL7Field(HL7Version.v24, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v25, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v251, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v26, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v27, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v28, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v281, 11, HL7Repeat.False, HL7Required.True, "ID")]
        [UniversalIDTypeAttribute]
        public string AssigningAuthorityUniversalIDType { get; set; }

        //Return the ER7 form of the CNN data type
        public override string GetER7(HL7ParserOptions options)
        {
            // The Adds must follow component numbers 1 to 11 from the HL7Field attributes, because
            // position in this list is position in the output.
            List<string> m = new List<string>();
            // Each property is added as it stands. string.Join treats a null entry as empty, so
            // unset components still hold their place.
            m.Add(IDNumber);
            m.Add(FamilyName);
            m.Add(GivenName);
            m.Add(SecondandFurtherGivenNamesorInitialsThereof);
            m.Add(SuffixegJRorIII);
            m.Add(PrefixegDR);
            m.Add(DegreeegMD);
            m.Add(SourceTable);
            m.Add(AssigningAuthorityNamespaceID);
            m.Add(AssigningAuthorityUniversalID);
            m.Add(AssigningAuthorityUniversalIDType);
            // Eleven entries give ten separators. With IDNumber "7", FamilyName "F" and the rest
            // null, the joined text is 7, S, F followed by nine S characters, where S is the
            // separator. That text is then passed to CleanUpTrailingComponentSeps.
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep + "", m.ToArray()), options);
        }

    }
}
