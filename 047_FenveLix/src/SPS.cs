/*
 * Models a composite of seven specimen-related components and writes them out as one ER7 text
 * value. Each property carries per-version HL7Field attributes giving its component position and
 * type code, and GetER7 visits the properties in that same position order. It turns the structured
 * ones into text through GetER7TextForDataPart and adds the one plain string as it is. The pieces
 * are joined with the options' component separator, and the joined text is handed to
 * CleanUpTrailingComponentSeps. No state is kept beyond the seven properties, which callers set
 * before calling GetER7.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;

namespace FenveLix
{
    [DataContract]
    public class SPS : AbstractDataType
    {
        /// <summary>
        /// Component 1. The attributes give type code CE for v231 and v24 and CWE from v25 on, yet
        /// the property is a CWE, so one object type serves every listed version.
        /// </summary>
        [DataMember]
        [PropertyClassification("1 Specimen Source Name or Code", 1)]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 1, HL7Repeat.False, HL7Required.True, "CWE")]
        public CWE SpecimenSourceNameorCode { get; set; }

        /// <summary>
        /// Component 2 is coded TX in v231 and v24 but is held as a CWE, so text for those versions
        /// is still stored in a CWE object here.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 Additives", 2)]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v25, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 2, HL7Repeat.False, HL7Required.True, "CWE")]
        [AdditivePreservative]
        public CWE Additives { get; set; }

        /// <summary>
        /// Component 3 is the only string property in this type, so GetER7 adds it directly without
        /// a GetER7TextForDataPart call.
        /// </summary>
        [DataMember]
        [PropertyClassification("3 Specimen Collection Method", 3)]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v25, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v251, 3, HL7Repeat.False, HL7Required.True, "TX")]
        [HL7Field(HL7Version.v26, 3, HL7Repeat.False, HL7Required.True, "TX")]
        public string SpecimenCollectionMethod { get; set; }

        [DataMember]
        [PropertyClassification("4 Body Site", 4)]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 4, HL7Repeat.False, HL7Required.True, "CWE")]
        [BodySite]
        public CWE BodySite { get; set; }

        [DataMember]
        [PropertyClassification("5 Site Modifier", 5)]
        [HL7Field(HL7Version.v231, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 5, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 5, HL7Repeat.False, HL7Required.True, "CWE")]
        [BodySiteModifier]
        public CWE SiteModifier { get; set; }

        [DataMember]
        [PropertyClassification("6 Collection Method Modifier Code", 6)]
        [HL7Field(HL7Version.v231, 6, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 6, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 6, HL7Repeat.False, HL7Required.True, "CWE")]
        public CWE CollectionMethodModifierCode { get; set; }

        [DataMember]
        [PropertyClassification("7 Specimen Role", 7)]
        [HL7Field(HL7Version.v231, 7, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v24, 7, HL7Repeat.False, HL7Required.True, "CE")]
        [HL7Field(HL7Version.v25, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v251, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [HL7Field(HL7Version.v26, 7, HL7Repeat.False, HL7Required.True, "CWE")]
        [SpecimenRole]
        public CWE SpecimenRole { get; set; }



        /// <inherit />
        public override string GetER7(HL7ParserOptions options)
        {
            List<string> parts = new List<string>();

            parts.Add(GetER7TextForDataPart(SpecimenSourceNameorCode, options));
            parts.Add(GetER7TextForDataPart(Additives, options));
            // A null string here joins as an empty component, because string.Join treats null
            // elements as empty, so the separators on either side of it remain.
            parts.Add(SpecimenCollectionMethod);
            parts.Add(GetER7TextForDataPart(BodySite, options));
            parts.Add(GetER7TextForDataPart(SiteModifier, options));
            parts.Add(GetER7TextForDataPart(CollectionMethodModifierCode, options));
            parts.Add(GetER7TextForDataPart(SpecimenRole, options));

            // Example: if the seven parts come back as 'A', '', 'M', '', '', '', '' and
            // ComponentSep is '^', the join gives 'A^^M^^^^', with six separators for seven parts,
            // before CleanUpTrailingComponentSeps is applied.
            return CleanUpTrailingComponentSeps(string.Join($"{options.ComponentSep}", parts.ToArray()), options);
        }
    }
}
