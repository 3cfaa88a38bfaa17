/*
 * Holds a four-component HL7 composite: nested data types at positions 1 and 4, a string at
 * position 3, and two NM properties for position 2 that split the versions. checkdigit carries the
 * v23 and v231 attributes, and checkdigitNM carries the v24 one. GetER7 writes the components in
 * position order, falls back to checkdigitNM when checkdigit is null, and joins them with the
 * options' component separator.
 */
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using WelriFen.DataTypes;
using TorveNor.Design.Properties;
using DT = WelriFen.DataTypes;

namespace FenveLix
{
    [DataContract]
    public class CK : AbstractDataType
    {
        [DataMember]
        [PropertyClassification("1 ID number NM", 1)]
        [HL7Field(HL7Version.v23, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v231, 1, HL7Repeat.False, HL7Required.True, "NM")]
        [HL7Field(HL7Version.v24, 1, HL7Repeat.False, HL7Required.True, "NM")]
        public NM IDnumberNM { get; set; }

        /// <summary>
        /// checkdigit is declared as WelriFen.DataTypes.NM and checkdigitNM as DT.NM, and the alias
        /// makes these the same type, which lets the ?? in GetER7 combine them.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 check digit", 2)]
        [HL7Field(HL7Version.v23, 2, HL7Repeat.False, HL7Required.True, "ST")]
        [HL7Field(HL7Version.v231, 2, HL7Repeat.False, HL7Required.True, "NM")]
        public WelriFen.DataTypes.NM checkdigit { get; set; }

        [DataMember]
        [PropertyClassification("3 code identifying the check digit scheme employed", 3)]
        [HL7Field(HL7Version.v23, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v231, 3, HL7Repeat.False, HL7Required.True, "ID")]
        [HL7Field(HL7Version.v24, 3, HL7Repeat.False, HL7Required.True, "ID")]
        public string codeidentifyingthecheckdigitschemeemployed { get; set; }

        /// <summary>
        /// Position 4 is a nested HD with the AssigningAuthority marker, and GetER7 turns it into
        /// text through GetER7TextForDataPart.
        /// </summary>
        [DataMember]
        [PropertyClassification("4 assigning authority", 4)]
        [HL7Field(HL7Version.v23, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v231, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [HL7Field(HL7Version.v24, 4, HL7Repeat.False, HL7Required.True, "HD")]
        [AssigningAuthority]
        public HD assigningauthority { get; set; }

        /// <summary>
        /// This is the v24-only form of position 2; GetER7 writes it at position 2 when
        /// checkdigit is null.
        /// </summary>
        [DataMember]
        [PropertyClassification("2 check digit NM", 2)]
        [HL7Field(HL7Version.v24, 2, HL7Repeat.False, HL7Required.True, "NM")]
        public DT.NM checkdigitNM { get; set; }

        public override string GetER7(HL7ParserOptions options)
        {
            var items = new List<string>();
            items.Add(GetER7TextForDataPart(IDnumberNM, options));
            // If both properties are set, checkdigit wins and checkdigitNM is not written. Either
            // way, the result lands in slot 2.
            items.Add(GetER7TextForDataPart(checkdigit ?? checkdigitNM, options));
            // The scheme code is a plain string added as it is; string.Join writes a null here as
            // an empty component.
            items.Add(codeidentifyingthecheckdigitschemeemployed);
            items.Add(GetER7TextForDataPart(assigningauthority, options));
            return CleanUpTrailingComponentSeps(string.Join(options.ComponentSep.ToString(), items.ToArray()), options);
        }
    }
}
